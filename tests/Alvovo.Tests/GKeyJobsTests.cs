using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlExs;
using HIDClass.Entity;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>The G keys of the side panels (J15-J20) and what the keyboard reports (J40, key presses).</summary>
    public class GKeyJobsTests : AppTest, IDisposable
    {
        LannerioStart main;
        Form left, right;
        Timer editor;

        /// <summary>Starts the program and opens the side panels with the top "自定义" button.</summary>
        void Open()
        {
            main = main ?? Mode1(TestApp.Start());
            TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btnTopSetCommand"));
            left = TestApp.Field<Form>(TestApp.Field<Form>(main, "alvovoLeft"), "childLeftForm");
            right = TestApp.Field<Form>(TestApp.Field<Form>(main, "alvovoRight"), "childRightForm");
        }

        /// <summary>Mode 1 (the keyboard may keep another from an earlier test); the report log emptied.</summary>
        static LannerioStart Mode1(LannerioStart main)
        {
            if (TestApp.Field<int>(main, "mode") != 1) TestApp.Call(main, "btnOne_Click", main, EventArgs.Empty);
            File.WriteAllText(TestApp.Log, "");
            return main;
        }

        /// <summary>Closes the panels ("自定义") before TestApp.Stop disposes them: a later ShowChildAfter would show them.</summary>
        public new void Dispose()
        {
            if (main != null && TestApp.Field<bool>(main, "_openFlag")) TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btnTopSetCommand"));
            base.Dispose();
        }

        ImageButton Key(Form panel, string name) => TestApp.Field<ImageButton>(panel, name);

        /// <summary>Drags a library button out of its bounds, lets it go and enters the key (the drop).</summary>
        void Drag(string command, Form panel, string key)
        {
            ImageButton b = TestApp.Field<Control>(main, "plCommand").Controls.OfType<ImageButton>().First(c => c.Text == command);
            foreach (string handler in new[] { "MouseDown", "MouseMove", "MouseUp" })
                TestApp.Call(main, "imageButton_" + handler, b, new MouseEventArgs(MouseButtons.Left, 1, 5, handler == "MouseDown" ? 5 : -150, 0));
            TestApp.Call(panel, panel == left ? "btnGCommon_MouseEnter" : "BtnCommon_MouseEnter", Key(panel, key), EventArgs.Empty);
        }

        void Press(Form panel, string key, MouseButtons button) =>
            TestApp.Call(panel, "btnGCommon_Click", Key(panel, key), new MouseEventArgs(button, 1, 5, 5, 0));

        /// <summary>When the command editor opens, fill acts on it.</summary>
        void OnEditor(Action<AlvovoCommandEdit> fill)
        {
            Timer timer = editor = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                AlvovoCommandEdit edit = Application.OpenForms.OfType<AlvovoCommandEdit>().FirstOrDefault(f => f.Visible);
                if (edit == null) return;
                timer.Dispose();
                fill(edit);
            };
            timer.Start();
        }

        /// <summary>When the command editor opens, its text page gets name and text and is confirmed.</summary>
        List<string> Editor(string name, string text)
        {
            List<string> opened = new List<string>();
            OnEditor(edit =>
            {
                Control page = TestApp.Field<Control>(edit, "alvovoText");
                opened.Add(TestApp.Field<TextBox>(page, "txtCmdName").Text);
                TestApp.Call(edit, "btnText_Click", null, EventArgs.Empty);
                TestApp.Field<TextBox>(page, "txtCmdName").Text = name;
                TestApp.Field<TextBox>(page, "txtContent").Text = text;
                TestApp.Call(page, "btnSure_Click", null, EventArgs.Empty);
            });
            return opened;
        }

        /// <summary>The G-key commands of the default profile file.</summary>
        static List<CmdWholeEntity> Saved() => new CommonClass().GetCommandFromXml("dataBase", true).Where(c => c.gNumber > 0).ToList();

        /// <summary>"mode/g/type/name/key value/content" of each saved G-key command (first packet).</summary>
        static string SavedKeys() => string.Join(" ", Saved().Select(c =>
            string.Join("/", c.mode, c.gNumber, c.cmdType, c.cmdName, c.CmdContent[0].KeyValue, c.CmdContent[0].Content)));

        [Fact]
        public void DraggedLibraryCommandsLandOnKeysOfBothPanels()
        {
            Open();
            Drag("问候语", left, "btnGTwo");
            Drag("打开网页", right, "btnGnine");
            Drag("打开网页", left, "btnGTwo");
            Assert.Equal("打开网页", Key(left, "btnGTwo").Text);
            Assert.Equal("打开网页", Key(right, "btnGnine").Text);
            Assert.Equal("1/2/5/打开网页/2/http://www.example.com 1/9/5/打开网页/2/http://www.example.com", SavedKeys());
            Assert.Equal(2, main.hid.liGCmdWholeEntity.Count);
            Assert.Equal(new[] { "06 0D 02 42 00 01 00 00", "06 0D 85 49 02 01 00 00", "06 0D 85 42 02 01 00 00" }, TestApp.Reports());
        }

        [Fact]
        public void ClickingAKeyCreatesThenEditsItsCommand()
        {
            Open();
            Editor("Sig", "Best regards");
            Press(right, "btnGeight", MouseButtons.Left);
            Assert.Equal("Sig", Key(right, "btnGeight").Text);
            Assert.Equal("Sig", main.hid.liGCmdWholeEntity.Single().cmdName);
            Assert.Equal("1/8/2/Sig/0/Best regards", SavedKeys());
            List<string> opened = Editor("Sign", "Kind regards");
            Press(right, "btnGeight", MouseButtons.Left);
            Assert.Equal(new[] { "Sig" }, opened);
            Assert.Equal("Sign", Key(right, "btnGeight").Text);
            Assert.Equal("1/8/2/Sign/0/Kind regards", SavedKeys());
            Assert.Equal(new[] { "06 0D 02 48 00 00 00 00", "06 0D 02 48 00 00 00 00" }, TestApp.Reports());
        }

        [Fact]
        public void EditingAShortcutKeyChangesThatKeyAloneWhenAnotherHoldsOneOfTheSameName()
        {
            Open();
            Drag("打开网页", left, "btnGOne");
            Drag("打开网页", left, "btnGTwo");
            OnEditor(edit =>
            {
                Control page = TestApp.Field<Control>(edit, "alvovoShortcuts");
                TestApp.Field<TextBox>(page, "txtAddress").Text = "www.example.org";
                TestApp.Call(page, "btnSure_Click", null, EventArgs.Empty);
            });
            Press(left, "btnGTwo", MouseButtons.Left);
            Assert.Equal("1/1/5/打开网页/2/http://www.example.com 1/2/5/打开网页/2/www.example.org", SavedKeys());
        }

        [Fact]
        public void TheMenusEditChangesTheKeysCommand()
        {
            Open();
            Drag("问候语", left, "btnGThree");
            Press(left, "btnGThree", MouseButtons.Right);
            List<string> opened = Editor("Hi", "Hello");
            TestApp.Call(left, "toolStripEdit_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "问候语" }, opened);
            Assert.Equal("Hi", Key(left, "btnGThree").Text);
            Assert.Equal("1/3/2/Hi/0/Hello", SavedKeys());
        }

        [Fact]
        public void TheMenusDeleteClearsTheKeyAndTellsTheKeyboardWith0x30Added()
        {
            main = Mode1(TestApp.Start());
            TestApp.Call(main, "btnTwo_Click", main, EventArgs.Empty);
            Open();
            Drag("问候语", left, "btnGTwo");
            Drag("打开网页", right, "btnGnine");
            TestApp.Answer(DialogResult.OK, DialogResult.OK);
            Press(left, "btnGTwo", MouseButtons.Right);
            TestApp.Call(left, "toolStripDelete_Click", null, EventArgs.Empty);
            Press(right, "btnGnine", MouseButtons.Right);
            TestApp.Call(right, "toolStripDelete_Click", null, EventArgs.Empty);
            Assert.Equal("", Key(left, "btnGTwo").Text + Key(right, "btnGnine").Text);
            Assert.Equal("", SavedKeys());
            Assert.Empty(main.hid.liGCmdWholeEntity);
            Assert.Equal(new[] { "06 0D 02 B2 00 00 00 00", "06 0D 05 B9 00 00 00 00" }, TestApp.Reports().Skip(3));
            TestApp.Call(main, "btnOne_Click", main, EventArgs.Empty); // the keyboard back in mode 1
        }

        [Fact]
        public void ALockedProfileWhoseApplicationRunsRefusesEdits()
        {
            main = Mode1(TestApp.Start());
            CommonClass common = new CommonClass();
            string game = common.GetConfFileName("Game.xml");
            File.Copy(common.GetConfFileName("dataBase.xml"), game);
            MemoryStream icon = new MemoryStream();
            new Bitmap(1, 1).Save(icon, ImageFormat.Png);
            File.WriteAllText(game, File.ReadAllText(game).Replace("<Root>", "<Root RelatedPic=\"" + Convert.ToBase64String(icon.ToArray())
                + "\" RelatedApp=\"" + Process.GetCurrentProcess().ProcessName + "\" RelatedAppPath=\"\" IsLockApp=\"1\">"));
            CommonClass.WriteDefaultConfig("dataBase|Game");
            main.liConfigApp.Clear();
            TestApp.Call(main, "LoadConfig");
            Open();
            List<string> texts = TestApp.Answer(DialogResult.OK, DialogResult.OK);
            List<string> opened = Editor("x", "x");
            Press(left, "btnGOne", MouseButtons.Left);
            Drag("问候语", right, "btnGseven");
            string locked = "该配置文件相应的应用程序正在运行，配置文件已被锁定！";
            Assert.Equal(new[] { locked, locked }, texts);
            editor.Dispose();
            Assert.Empty(opened);
            Assert.Equal("", Key(left, "btnGOne").Text + Key(right, "btnGseven").Text);
            Assert.Empty(TestApp.Reports());
        }

        [Fact]
        public void KeysTheKeyboardHoldsShowOnThePanelsOfTheirModeAndGoIntoTheProfile()
        {
            main = Mode1(TestApp.Start());
            main.hid.SetDataOut(new byte[] { 6, 0x0D, 4, 0x48, 3, 1, 0, 0 }); // the keyboard holds a media command on G8
            TestApp.Call(main, "SendLinkData"); // and hands it over, as after a connection
            TestApp.WaitFor(() => main.hid.liGCmdWholeEntity.Count == 1);
            Open();
            Assert.Equal("G8命令", Key(right, "btnGeight").Text);
            Assert.Equal("1/8/4/G8命令/3/", SavedKeys());
            TestApp.Call(main, "btnTwo_Click", main, EventArgs.Empty);
            Assert.Equal("", Key(right, "btnGeight").Text);
            TestApp.Call(main, "btnOne_Click", main, EventArgs.Empty);
            Assert.Equal("G8命令", Key(right, "btnGeight").Text);
        }

        [Fact]
        public void ATextKeyPressedOnTheKeyboardPutsItsTextOnTheClipboardToPaste()
        {
            Open();
            Drag("问候语", left, "btnGTwo");
            Clipboard.SetText("-");
            TestApp.Keyboard("06 01 02 42 00 00 00 00");
            // Ctrl+V goes to the active window: there is none without a window manager (seen pasting in one)
            TestApp.WaitFor(() => Clipboard.GetText() == "您好！");
        }

        [Fact]
        public void AShortcutKeyPressedOnTheKeyboardStartsItsProgramOrOpensItsDocument()
        {
            main = Mode1(TestApp.Start());
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gkey.sh"), mark = script + ".ran";
            File.WriteAllText(script, "#!/bin/sh\ntouch " + mark + "\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            File.Delete(mark);
            main.liCmdWholeEntity.Add(new CmdWholeEntity { mode = 1, gNumber = 5, cmdType = 5, cmdName = "Run", CmdContent = new List<CmdContentEntity>
                { new CmdContentEntity { CmdDetail = 5, KeyValue = 1, EventStatus = 1, Content = script } } });
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;
            TestApp.Keyboard("06 01 05 45 00 00 00 00");
            TestApp.WaitFor(() => File.Exists(mark));
            TestApp.WaitFor(() => // read while the device thread may append
            {
                using (FileStream f = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    f.Position = start;
                    return new StreamReader(f).ReadToEnd().Contains("快捷键:5,1,5");
                }
            });
            // a document goes to the system's handler
            main.liCmdWholeEntity.Last().CmdContent[0].Content = mark;
            Assert.Equal(mark, TestApp.Opened(() => TestApp.Keyboard("06 01 05 45 00 00 00 00")));
        }

        [Fact]
        public void AMacroRecordedOrDeletedOnTheKeyboardGoesIntoTheProfileAndThePanels()
        {
            Open();
            var threads = new List<int>();
            Key(left, "btnGFive").TextChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
            TestApp.Keyboard("06 01 01 44 04 01 00 00");
            TestApp.Keyboard("06 01 81 44 04 02 64 00");
            TestApp.Keyboard("06 01 01 45 05 01 00 00");
            // the device thread writes the file, then the panels: the file is read once the last key shows
            TestApp.WaitFor(() => Key(left, "btnGFive").Text == "G5命令");
            Assert.Equal("G4命令", Key(left, "btnGFour").Text);
            Assert.Equal("1/4/1/G4命令/4/ 1/5/1/G5命令/5/", SavedKeys());
            CmdContentEntity up = Saved()[0].CmdContent[1];
            Assert.Equal("4/1/2/100", string.Join("/", up.KeyValue, up.EventStatus, up.EventNumber, up.EventTime));
            TestApp.Keyboard("06 01 01 44 FF 00 00 00");
            TestApp.WaitFor(() => Key(left, "btnGFour").Text == "");
            Assert.Equal("1/5/1/G5命令/5/", SavedKeys());
            Assert.Equal(5, main.hid.liGCmdWholeEntity.Single().gNumber);
            // on the UI thread: changed from the device thread, the keys raced their painting (libgdiplus crashed)
            Assert.Equal(new[] { System.Threading.Thread.CurrentThread.ManagedThreadId }, threads.Distinct());
        }
    }
}
