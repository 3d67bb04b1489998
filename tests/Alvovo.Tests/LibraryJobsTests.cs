using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alvovo.AlvovoChild;
using ControlExs;
using HIDClass.Entity;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>Colour modes (J11) and the command library with the editor's six pages (J12-J14, J22-J28).</summary>
    public class LibraryJobsTests : AppTest
    {
        readonly LannerioStart main = TestApp.Start();

        static T F<T>(object o, string name) => TestApp.Field<T>(o, name);

        /// <summary>Runs open, which shows the command editor modally, and fill on the editor once it is up.</summary>
        static void Editor(Action open, Action<AlvovoCommandEdit> fill)
        {
            Exception failed = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                AlvovoCommandEdit edit = Application.OpenForms.OfType<AlvovoCommandEdit>().FirstOrDefault(f => f.Visible);
                if (edit == null) return;
                timer.Dispose();
                try { fill(edit); } catch (Exception e) { failed = e; edit.Close(); }
            };
            timer.Start();
            open();
            if (failed != null) throw failed;
        }

        /// <summary>"添加", then the page's tab button, then fill.</summary>
        void Add(string tab, Action<AlvovoCommandEdit> fill) =>
            Editor(() => TestApp.Click(F<ImageButton>(main, "btnCommandAdd")), e => { TestApp.Click(F<ImageButton>(e, tab)); fill(e); });

        /// <summary>The page's OK, which must lie inside the page's visible area.</summary>
        static void Sure(Control page)
        {
            ImageButton sure = F<ImageButton>(page, "btnSure");
            Assert.True(sure.Bottom <= page.Height, "OK is hidden below the page");
            TestApp.Click(sure);
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>The library as the active profile file holds it.</summary>
        List<CmdWholeEntity> Library() => new CommonClass().GetCommandFromXml(main.picEx.Tag.ToString(), false);

        CmdWholeEntity Saved(string name) => Library().Single(c => c.cmdName == name);

        IEnumerable<ImageButton> Buttons() => F<PanelEx>(main, "plCommand").Controls.OfType<ImageButton>();

        /// <summary>A right-click on a library button selects it and opens its menu, closed again here.</summary>
        void Select(string name)
        {
            TestApp.Call(main, "imageButton_MouseDown", Buttons().Single(b => b.Text == name), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            F<ContextMenuStrip>(main, "MenuOperate").Close();
        }

        [Fact]
        public void ModeClickSendsModeReportAndModeSwitchedOnKeyboardOnlyRedraws()
        {
            TestApp.Click(F<PictureBox>(main, "btnTwo"));
            Assert.Equal(2, F<int>(main, "mode"));
            Assert.Equal("06 0D 07 02 00 00 00 00", TestApp.Reports().Last());
            TestApp.Keyboard("06 01 07 C0 00 00 00 00"); // M3 chosen on the keyboard
            TestApp.WaitFor(() => F<Control>(main, "animatePicture").Location == new Point(139, 458));
            Assert.Equal(3, F<int>(main, "mode"));
            Assert.DoesNotContain("06 0D 07 03 00 00 00 00", TestApp.Reports());
        }

        [Fact]
        public void MacroPageRecordsHookKeysAndSavesAnEditedDelay()
        {
            Add("btnHong", e =>
            {
                AlvovoGrand page = F<AlvovoGrand>(e, "alvovoGrand");
                ListBoxExx list = F<ListBoxExx>(page, "listBoxEx");
                F<TextBox>(page, "txtCmdName").Text = "Macro";
                TestApp.Click(F<ImageButton>(page, "btnBegin"));
                TestApp.Click(F<ImageButton>(page, "btnStop")); // no key pressed: the recording ends all the same
                Assert.Equal(IntPtr.Zero, F<IntPtr>(main.hid, "hookHandle"));
                TestApp.Click(F<ImageButton>(page, "btnBegin"));
                TestApp.Keyboard("keydown 65");
                TestApp.WaitFor(() => list.Items.Count == 1);
                TestApp.Keyboard("keyup 65");
                TestApp.WaitFor(() => list.Items.Count == 3);
                TestApp.Click(F<ImageButton>(page, "btnStop")); // A down, delay, A up, delay
                Rectangle row = list.GetItemRectangle(1);
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, row.X + 30, row.Y + 2, 0) });
                TextBox delay = F<TextBox>(list, "edit");
                delay.Text = "1234";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(delay, new object[] { new KeyEventArgs(Keys.Enter) });
                Sure(page);
            });
            List<CmdContentEntity> events = Saved("Macro").CmdContent;
            Assert.Equal(new[] { 65, 1, 1234 }, new[] { events[0].KeyValue, events[0].EventStatus, events[0].EventTime });
            Assert.Equal(new[] { 65, 0 }, new[] { events[1].KeyValue, events[1].EventStatus });
            Assert.Equal(1, (int)Buttons().Single(b => b.Text == "Macro").Tag);
        }

        [Fact]
        public void TextPageAsksForANameThenSavesTheText()
        {
            List<string> messages = TestApp.Answer(DialogResult.OK);
            Add("btnText", e =>
            {
                AlvovoText page = F<AlvovoText>(e, "alvovoText");
                F<TextEx>(page, "txtContent").Text = "hello";
                Sure(page);
                F<TextBox>(page, "txtCmdName").Text = "Greeting";
                Sure(page);
            });
            Assert.Equal(new[] { "请输入命令名称！" }, messages);
            Assert.Equal("hello", Saved("Greeting").CmdContent[0].Content);
            Assert.Contains(Buttons(), b => b.Text == "Greeting");
        }

        [Theory]
        [InlineData("btnMouse", "alvovoMouse", 3, 1, "右键单击")]
        [InlineData("btnMedia", "alvovoMedia", 4, 2, "静音")]
        [InlineData("btnHotKey", "alvovoHotKey", 6, 6, "复制")]
        public void ChoicePagesSaveTheChosenCodeUnderItsName(string tab, string field, int type, int code, string name)
        {
            Add(tab, e =>
            {
                UserControl page = F<UserControl>(e, field);
                TestApp.Click(All(page).OfType<QQRadioButton>().Single(r => (string)r.Tag == code.ToString()));
                Sure(page);
            });
            CmdWholeEntity saved = Saved(name);
            Assert.Equal(new[] { type, type, code }, new[] { saved.cmdType, saved.CmdContent[0].CmdDetail, saved.CmdContent[0].KeyValue });
            Assert.Equal(type, (int)Buttons().Single(b => b.Text == name).Tag);
        }

        [Fact]
        public void ShortcutPageSavesAFileAndAWebAddress()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Alvovo.exe");
            Add("btnFastKey", e =>
            {
                AlvovoShortcuts page = F<AlvovoShortcuts>(e, "alvovoShortcuts");
                F<TextBox>(page, "txtCmdName").Text = "Tool";
                F<TextBox>(page, "txtPath").Text = file;
                Sure(page);
            });
            Add("btnFastKey", e =>
            {
                AlvovoShortcuts page = F<AlvovoShortcuts>(e, "alvovoShortcuts");
                F<TextBox>(page, "txtCmdName").Text = "Site";
                TestApp.Click(F<QQRadioButton>(page, "chkWayTwo"));
                F<TextBox>(page, "txtAddress").Text = "www.example.org";
                Sure(page);
            });
            CmdContentEntity tool = Saved("Tool").CmdContent[0], site = Saved("Site").CmdContent[0];
            Assert.Equal(new object[] { 1, file, 2, "www.example.org" }, new object[] { tool.KeyValue, tool.Content, site.KeyValue, site.Content });
        }

        [Fact]
        public void EditOpensTheCommandsPageAndRenamesItInFileAndButton()
        {
            Select("问候语");
            Editor(() => F<ToolStripMenuItem>(main, "toolStripEdit").PerformClick(), e =>
            {
                AlvovoText page = F<AlvovoText>(e, "alvovoText");
                Assert.Equal("您好！", F<TextEx>(page, "txtContent").Text);
                F<TextBox>(page, "txtCmdName").Text = "Hi";
                F<TextEx>(page, "txtContent").Text = "Hello";
                Sure(page);
            });
            Assert.Equal(new[] { "Hi", "打开网页" }, Buttons().Select(b => b.Text));
            Assert.Equal(new[] { "Hi", "打开网页" }, Library().Select(c => c.cmdName));
            Assert.Equal("Hello", Saved("Hi").CmdContent[0].Content);
        }

        [Fact]
        public void DeleteWarnsWithNothingSelectedElseAsksAndRemoves()
        {
            List<string> messages = TestApp.Answer(DialogResult.OK, DialogResult.OK);
            ImageButton delete = F<ImageButton>(main, "btnCommandDelete");
            TestApp.Click(delete);
            Select("问候语");
            TestApp.Click(delete);
            Assert.Equal(new[] { "请选择要删除的命令！", "是否删除该命令?" }, messages);
            Assert.Equal(new[] { "打开网页" }, Library().Select(c => c.cmdName));
            Assert.Equal(new Point(9, 10), Buttons().Single().Location); // the grid closes the gap
        }
    }
}
