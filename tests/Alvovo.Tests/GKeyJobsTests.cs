using System;
using System.Linq;
using System.Windows.Forms;
using ControlExs;
using HIDClass.Entity;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>G keys: a library command dragged onto a key (J16), deleted from the key's menu (J18), pressed on the keyboard (J7 events).</summary>
    public class GKeyJobsTests : AppTest
    {
        readonly LannerioStart main = TestApp.Start();

        /// <summary>The side panels' child forms, as the top "自定义" button shows them.</summary>
        Form Panel<T>() where T : Form
        {
            if (!Application.OpenForms.OfType<T>().Any(f => f.Visible))
                TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btnTopSetCommand"));
            TestApp.WaitFor(() => Application.OpenForms.OfType<T>().Any(f => f.Visible));
            return Application.OpenForms.OfType<T>().First(f => f.Visible);
        }

        /// <summary>Presses a library button, leaves it with the mouse held, and enters the key.</summary>
        void Drag(string command, Form panel, string key, string enter)
        {
            ImageButton button = TestApp.Field<Panel>(main, "plCommand").Controls.OfType<ImageButton>().Single(b => b.Text == command);
            TestApp.Call(main, "imageButton_MouseDown", button, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            TestApp.Call(main, "imageButton_MouseMove", button, new MouseEventArgs(MouseButtons.Left, 0, 5, -200, 0));
            TestApp.Call(main, "imageButton_MouseUp", button, new MouseEventArgs(MouseButtons.Left, 1, 5, -200, 0));
            TestApp.Call(panel, enter, TestApp.Field<ImageButton>(panel, key), EventArgs.Empty);
        }

        CmdWholeEntity Saved(int mode, int g) =>
            new CommonClass().GetCommandFromXml("dataBase", true).SingleOrDefault(c => c.mode == mode && c.gNumber == g);

        [Fact]
        public void DraggingOntoAKeyOfEachPanelSavesAndSendsTheCommand()
        {
            Drag("问候语", Panel<AlvovoLeftChild>(), "btnGOne", "btnGCommon_MouseEnter");
            Drag("打开网页", Panel<AlvovoRightChild>(), "btnGtwelven", "BtnCommon_MouseEnter");
            Assert.Equal("问候语", Saved(1, 1).cmdName);
            Assert.Equal("http://www.example.com", Saved(1, 12).CmdContent[0].Content);
            Assert.Equal("问候语", TestApp.Field<ImageButton>(Panel<AlvovoLeftChild>(), "btnGOne").Text);
            Assert.Contains(TestApp.Reports(), r => r.StartsWith("06 0D 02 41"));
            Assert.Contains(TestApp.Reports(), r => r.StartsWith("06 0D 85 4C"));
        }

        [Fact]
        public void DeletingFromTheKeysMenuRemovesItAndSendsTheKeyWith0x30Added()
        {
            Form left = Panel<AlvovoLeftChild>();
            Drag("问候语", left, "btnGTwo", "btnGCommon_MouseEnter");
            TestApp.Call(left, "btnGCommon_Click", TestApp.Field<ImageButton>(left, "btnGTwo"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            TestApp.Answer(DialogResult.OK);
            TestApp.Call(left, "toolStripDelete_Click", null, EventArgs.Empty);
            Assert.Null(Saved(1, 2));
            Assert.Equal("06 0D 02 72 00 00 00 00", TestApp.Reports().Last());
        }

        [Fact]
        public void PressingATextKeyOnTheKeyboardPastesItsText()
        {
            Drag("问候语", Panel<AlvovoLeftChild>(), "btnGOne", "btnGCommon_MouseEnter");
            Clipboard.Clear();
            TestApp.Keyboard("06 01 02 41 00 00 00 00"); // M1 G1 pressed
            TestApp.WaitFor(() => Clipboard.GetText() == "您好！");
        }

        [Fact]
        public void AMacroRecordedAndOneDeletedOnTheKeyboardAreSavedAndShown()
        {
            Form left = Panel<AlvovoLeftChild>();
            TestApp.Keyboard("06 01 81 43 41 01 78 00"); // M1 G3: macro event 1, key A down, 120 ms
            TestApp.Keyboard("06 01 01 43 41 02 00 00"); // event 2, key A up
            TestApp.WaitFor(() => Saved(1, 3)?.CmdContent.Count == 2);
            Assert.Equal(new[] { 1, 120, 0 }, new[] { Saved(1, 3).cmdType, Saved(1, 3).CmdContent[0].EventTime, Saved(1, 3).CmdContent[1].EventStatus });
            TestApp.WaitFor(() => TestApp.Field<ImageButton>(left, "btnGThree").Text == "G3命令");
            TestApp.Keyboard("06 01 01 43 FF 00 00 00"); // G3's command deleted on the keyboard
            TestApp.WaitFor(() => Saved(1, 3) == null);
        }
    }
}
