using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using ControlExs;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>Profiles (J29-J36, J41), restore defaults (J21), print (J37), settings (J38, J39).</summary>
    public class ProfileJobsTests : AppTest
    {
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "prof-jobs");
        const string Clear = "06 0D 09 01 02 03 00 00";
        readonly LannerioStart main = TestApp.Start();

        /// <summary>A copy of /bin/sleep named name.exe: its process is named name.</summary>
        static string Exe(string name)
        {
            string path = Path.Combine(Dir, name + ".exe");
            Directory.CreateDirectory(Dir);
            if (!File.Exists(path)) Process.Start("cp", "/bin/sleep " + path).WaitForExit();
            return path;
        }

        /// <summary>A profile linked to pjracer.exe: library 加油, G1 and G3 of mode 1, G12 of mode 2.</summary>
        static string RacerFile()
        {
            MemoryStream png = new MemoryStream();
            new Bitmap(16, 16).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            string path = Path.Combine(Dir, "Racer.xml");
            File.WriteAllText(path, "<Root IsLockApp=\"0\" RelatedAppPath=\"" + Exe("pjracer") + "\" RelatedApp=\"pjracer\" RelatedPic=\""
                + Convert.ToBase64String(png.ToArray()) + "\"><CmdDatabase>" + Cmd(0, 0, 2, "加油") + "</CmdDatabase><MOneMode>"
                + Cmd(1, 1, 2, "喊话") + Cmd(1, 3, 5, "地图") + "</MOneMode><MTwoMode>" + Cmd(2, 12, 2, "再见") + "</MTwoMode><MThreeMode/></Root>");
            return path;
        }

        static string Cmd(int mode, int g, int type, string name) =>
            $"<Cmd mode=\"{mode}\" gNumber=\"{g}\" cmdType=\"{type}\" cmdName=\"{name}\"><Content CmdDetail=\"{type}\" KeyValue=\"{type}\" Content=\"x\" Gnumber=\"{g}\" Mode=\"{mode}\" /></Cmd>";

        /// <summary>Acts once on the next visible form of that type (a dialog shown with ShowDialog).</summary>
        static void OnForm(string type, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == type);
                if (f == null) return;
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        /// <summary>Types the path into the next file dialog (mono's managed one) and presses Open/Save.</summary>
        static void AnswerFile(string path) => OnForm("DialogForm", f =>
        {
            object dialog = F<object>(f, "owner");
            F<ComboBox>(dialog, "fileNameComboBox").Text = path;
            F<Button>(dialog, "openSaveButton").PerformClick();
        });

        static T F<T>(object o, string name) => TestApp.Field<T>(o, name);
        static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
        void Run(string handler) => TestApp.Call(main, handler, null, EventArgs.Empty);
        static void Press(Form f, string control) => TestApp.Click(F<Control>(f, control));
        static string Data(string name) => new CommonClass().GetConfFileName(name);
        PictureBoxEx Slot(string name) => F<PictureBoxEx>(main, name);
        void Mouse(string slot, MouseButtons button) => TestApp.Call(main, "Config_MouseDown", Slot(slot), new MouseEventArgs(button, 1, 0, 0, 0));

        void Import(string path) { AnswerFile(path); Run("btnImport_Click"); }

        /// <summary>Imports Racer into ConfigTwo, selects it and waits for the resend to end.</summary>
        void SelectRacer()
        {
            Import(RacerFile());
            Mouse("ConfigTwo", MouseButtons.Left);
            TestApp.WaitFor(() => TestApp.Reports().Last().StartsWith("06 0D 02 8C") && !F<bool>(main, "isConfigChange"));
        }

        /// <summary>Right-click on the slot, then an item of its menu.</summary>
        void SlotMenu(string slot, string handler)
        {
            Mouse(slot, MouseButtons.Right);
            F<ContextMenuStrip>(main, "ConfigMenu").Close();
            Run(handler);
        }

        [Fact] // J30
        public void CreatesProfilesLinkedToAnExecutableOnceCopyingTheDefault()
        {
            string exe = Exe("pjsleeper");
            List<string> said = null;
            OnForm("AlvovoConfig", f =>
            {
                said = TestApp.Answer(DialogResult.OK);
                Press(f, "btnSure"); // no name yet
                F<TextBox>(f, "txtCmdName").Text = "Game1";
                AnswerFile(exe);
                Press(f, "btnOpen");
                Press(f, "btnSure");
            });
            Run("btnCreateConfig_Click");
            OnForm("AlvovoConfig", f =>
            {
                F<TextBox>(f, "txtCmdName").Text = "Game2";
                F<TextBox>(f, "txtPath").Text = exe;
                Press(f, "chkLockConfig");
                Press(f, "chkCopy"); // from 默认配置文件, dataBase.xml
                Press(f, "btnSure");
            });
            Run("btnCreateConfig_Click");
            List<string> gone = null;
            OnForm("AlvovoConfig", f =>
            {
                gone = TestApp.Answer(DialogResult.OK);
                F<TextBox>(f, "txtCmdName").Text = "Game3";
                F<TextBox>(f, "txtPath").Text = exe;
                Press(f, "chkCopy");
                F<Label>(f, "lbtext").Text = "Game1"; // chosen to copy from, then its file is gone
                File.Delete(Data("Game1.xml"));
                Press(f, "btnSure");
                Press(f, "btnCancel");
            });
            Run("btnCreateConfig_Click");

            Assert.Equal(new[] { "请输入配置文件名称！" }, said);
            Assert.Equal(new[] { "指定文件不存在！" }, gone);
            Assert.Equal(new[] { "Game1", "Game2", null }, new[] { Slot("ConfigTwo").Tag, Slot("ConfigThree").Tag, Slot("ConfigFour").Tag });
            Assert.Equal(new[] { "问候语", "打开网页" }, new CommonClass().GetCommandFromXml("Game2", true).Select(c => c.cmdName));
            Assert.Contains("IsLockApp=\"1\"", File.ReadAllText(Data("Game2.xml")));
            Assert.Equal(new[] { "pjsleeper", "pjsleeper" }, main.liConfigApp.Select(a => a.AppName));
        }

        [Fact] // J29, J41
        public void SelectingAProfileClearsTheKeyboardAndResendsEachGKeyWithProgress()
        {
            Import(RacerFile());
            List<string> progress = new List<string>();
            Label lbPro = F<Label>(main, "lbPro");
            lbPro.TextChanged += delegate { progress.Add(lbPro.Text); };
            List<bool> slotsEnabled = new List<bool>();
            Slot("ConfigOne").EnabledChanged += delegate { slotsEnabled.Add(Slot("ConfigOne").Enabled); };
            int before = TestApp.Reports().Count;

            Mouse("ConfigTwo", MouseButtons.Left);
            TestApp.WaitFor(() => progress.LastOrDefault() == "100%" && slotsEnabled.Count == 2);

            Assert.Equal(new[] { Clear, "06 0D 02 41 02 01 00 00", "06 0D 05 43 05 01 00 00", "06 0D 02 8C 02 01 00 00" }, TestApp.Reports().Skip(before));
            Assert.Equal(new[] { false, true }, slotsEnabled);
            Assert.Equal(new[] { "dataBase", "Racer" }, CommonClass.ReadDefaultConfig());
        }

        [Fact] // J31
        public void EditsTheActiveProfileRenamedRelinkedAndLocked()
        {
            SelectRacer();
            string other = Exe("pjsleeper");
            OnForm("AlvovoConfig", f =>
            {
                Assert.Equal("Racer", F<TextBox>(f, "txtCmdName").Text);
                F<TextBox>(f, "txtCmdName").Text = "Rally";
                AnswerFile(other);
                Press(f, "btnOpen");
                Press(f, "chkLockConfig");
                Press(f, "btnSure");
            });
            SlotMenu("ConfigTwo", "toolEdit_Click");

            Assert.False(File.Exists(Data("Racer.xml")));
            Assert.Contains("IsLockApp=\"1\" RelatedAppPath=\"" + other + "\" RelatedApp=\"pjsleeper\"", File.ReadAllText(Data("Rally.xml")));
            Assert.Equal(new object[] { "Rally", "pjsleeper" }, new object[] { Slot("ConfigTwo").Tag, Slot("ConfigTwo").ToolTipText });
            Assert.True(main.liConfigApp.Single().IsLock);
            // the renamed profile stays the active one
            Assert.Equal(new[] { "dataBase", "Rally" }, CommonClass.ReadDefaultConfig());
            Assert.Equal("Rally", main.sendConfig);
        }

        [Fact] // J31
        public void RenamingAProfileOntoAnExistingNameIsRefused()
        {
            Import(RacerFile());
            List<string> said = null;
            OnForm("AlvovoConfig", f =>
            {
                said = TestApp.Answer(DialogResult.OK);
                F<TextBox>(f, "txtCmdName").Text = "dataBase"; // the default profile's
                Press(f, "btnSure");
                Press(f, "btnCancel");
            });
            SlotMenu("ConfigTwo", "toolEdit_Click");

            Assert.Equal(new[] { "已存在相同名称的文件，请重新命名！" }, said);
            Assert.True(File.Exists(Data("Racer.xml")));
            Assert.Equal("Racer", Slot("ConfigTwo").Tag);
        }

        [Fact] // J32
        public void DeletingTheActiveProfileFallsBackToTheDefault()
        {
            SelectRacer();
            List<string> said = TestApp.Answer(DialogResult.OK);
            SlotMenu("ConfigTwo", "toolDelete_Click");

            Assert.Equal(new[] { "是否删除该配置文件?" }, said);
            Assert.False(File.Exists(Data("Racer.xml")));
            Assert.Same(Slot("ConfigOne"), main.picEx);
            Assert.Empty(main.liConfigApp);
            Assert.Equal(new[] { "dataBase", "dataBase" }, CommonClass.ReadDefaultConfig());
            Assert.Equal(Clear, TestApp.Reports().Last());
        }

        [Fact] // J34
        public void StartingTheLinkedApplicationSwitchesToItsProfileEachTime()
        {
            Import(RacerFile());
            for (int run = 0; run < 2; run++) // started, ended, another profile chosen, started again
            {
                Mouse("ConfigOne", MouseButtons.Left);
                Process app = Process.Start(Exe("pjracer"), "10");
                TestApp.WaitFor(() => CommonClass.ReadDefaultConfig()[1] == "Racer");
                app.Kill();
                app.WaitForExit();
                TestApp.WaitFor(() => !main.liConfigApp.Single().IsStart);
            }
            Assert.Same(Slot("ConfigTwo"), main.picEx);
            Assert.Contains(Clear, TestApp.Reports());
        }

        [Fact] // J35
        public void ImportsAProfileFileAndRefusesAnotherKind()
        {
            string notes = Path.Combine(Dir, "notes.txt");
            File.WriteAllText(notes, "not a profile");
            List<string> said = TestApp.Answer(DialogResult.OK);
            Import(notes);
            Import(RacerFile());

            Assert.Equal(new[] { "只能导入xml格式的文件！" }, said);
            Assert.Equal(File.ReadAllText(RacerFile()), File.ReadAllText(Data("Racer.xml")));
            Assert.Equal(new object[] { "Racer", "pjracer" }, new object[] { Slot("ConfigTwo").Tag, Slot("ConfigTwo").ToolTipText });
            Assert.Equal("Racer", main.liConfigApp.Single().ConfigFileName);
        }

        [Fact] // J36
        public void ExportsTheActiveProfile()
        {
            SelectRacer();
            string target = Path.Combine(Dir, "exported");
            File.Delete(target + ".xml");
            AnswerFile(target);
            Run("btnOut_Click");

            Assert.Equal(File.ReadAllText(Data("Racer.xml")), File.ReadAllText(target + ".xml"));
        }

        [Fact] // J21
        public void RestoreDefaultsClearsTheGKeysInTheFileAndOnTheKeyboard()
        {
            SelectRacer();
            List<string> said = TestApp.Answer(DialogResult.OK);
            Run("picRestore_Click");
            TestApp.Pump();

            Assert.Equal(new[] { "该操作将清空该配置文件下所有G键的命令,是否继续?" }, said);
            Assert.Equal(new[] { "加油" }, new CommonClass().GetCommandFromXml("Racer", true).Select(c => c.cmdName));
            Assert.Equal(Clear, TestApp.Reports().Last());
            // what the keyboard hands over now
            TestApp.Call(main, "SendLinkData");
            TestApp.WaitFor(() => main.hid._isSyncEnd);
            Assert.Empty(main.hid.liGCmdWholeEntity);
        }

        [Fact] // J37
        public void PrintWritesTheSheetOfTheCurrentModeAndOpensIt()
        {
            SelectRacer();
            string sheet = Path.Combine(Path.GetTempPath(), "GKeyPrint.html");
            File.Delete(sheet);
            Assert.Equal(sheet, TestApp.Opened(() => Run("btnPrint_Click"))); // in the browser

            string html = WebUtility.HtmlDecode(File.ReadAllText(sheet));
            Assert.Contains("<td>G1</td><td>喊话</td>", html);
            Assert.Contains("<td>G3</td><td>地图</td>", html);
            Assert.Equal(10, html.Split(new[] { "<td>未指派</td>" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("模式1", html);
        }

        AlvovoMySet OpenSettings()
        {
            Run("btnAlvovoMySet_Click");
            return F<AlvovoMySet>(main, "alvovoMySet");
        }

        [Fact] // J38
        public void SoundOffIsSavedAndShownAgain()
        {
            AlvovoMySet set = OpenSettings();
            int before = TestApp.Reports().Count;
            Press(set, "rbClose");
            Press(set, "btnSure");

            Assert.False(CommonClass.IsVoiceOpen);
            Assert.Contains("<VoiceStatus>0</VoiceStatus>", File.ReadAllText(Data("globalConfig.xml")));
            Assert.Equal(before, TestApp.Reports().Count); // the backlight did not change
            Assert.True(F<RadioButton>(OpenSettings(), "rbClose").Checked);
        }

        [Fact] // J39
        public void BacklightPerModeIsSentSavedAndShownAgain()
        {
            AlvovoMySet set = OpenSettings();
            TestApp.Call(set, "plM1_MouseDown", F<Panel>(set, "plM1"), Left);
            ColorPicker picker = F<ColorPicker>(set, "colorPicker");
            TestApp.Call(picker, "panel_MouseDown", F<Panel>(picker, "plYellow"), Left);
            Press(picker, "btnSure");
            Press(set, "chkM2"); // rainbow
            F<TrackBar>(set, "tbModeThree").Value = 2;
            Press(set, "btnSure");

            Assert.Equal("06 0D 08 25 85 33 00 00", TestApp.Reports().Last());
            Assert.Contains("<ModeOne Color=\"2\" Light=\"5\">", File.ReadAllText(Data("globalConfig.xml")));
            set = OpenSettings();
            Assert.Equal(Color.Yellow, F<Panel>(set, "plM1").BackColor);
            Assert.True(F<CheckBox>(set, "chkM2").Checked);
            Assert.Equal(2, F<TrackBar>(set, "tbModeThree").Value);
        }
    }
}
