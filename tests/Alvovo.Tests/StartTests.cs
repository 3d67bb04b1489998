using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlExs;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>The start of the program (J1-J9, J42) as Program joins its parts.</summary>
    public class StartTests : AppTest
    {
        [Fact]
        public void StartsAndSyncsWithTheKeyboard()
        {
            LannerioStart main = TestApp.Start();
            Assert.Equal(new[] { "问候语", "打开网页" }, main.liCmdWholeEntity.Where(c => c.mode == 0).Select(c => c.cmdName));
            Assert.StartsWith("06 04 01", TestApp.Reports().First());
            // in the tray, the default profile's slot chosen, its library drawn, the memory timer running
            Assert.False(main.Visible);
            Assert.Same(TestApp.Field<PictureBoxEx>(main, "ConfigOne"), main.picEx);
            Assert.Equal("dataBase", main.picEx.Tag);
            Assert.Equal(new[] { "问候语", "打开网页" }, TestApp.Field<PanelEx>(main, "plCommand").Controls.Cast<Control>().Select(c => c.Text));
            Assert.True(TestApp.Field<Timer>(main, "timerClear").Enabled);
        }

        [Fact]
        public void WithoutAKeyboardTheNoDevicePictureCoversTheForm()
        {
            LannerioStart main = TestApp.Start(device: false);
            TestApp.Pump();
            Assert.Equal(3, main.Controls.GetChildIndex(TestApp.Field<PictureBox>(main, "picBackImage"))); // under help, close and minimize only
            Assert.Empty(main.liCmdWholeEntity);
            Assert.Empty(TestApp.Field<PanelEx>(main, "plCommand").Controls);
            Assert.Empty(TestApp.Reports());
        }

        [Fact]
        public void UnpluggedTheNoDevicePictureComesPluggedInTheSyncRunsAgain()
        {
            LannerioStart main = TestApp.Start();
            PictureBox picture = TestApp.Field<PictureBox>(main, "picBackImage");
            System.Threading.Thread watcher = TestApp.Field<System.Threading.Thread>(main, "watcherThread");
            List<int> threads = new List<int>();
            main.BackgroundImageChanged += delegate { threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId); };
            TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btnTopSetCommand"));
            DeviceChange(main, "1");
            Assert.Equal(3, main.Controls.GetChildIndex(picture));
            Assert.False(TestApp.Field<Form>(main, "alvovoLeft").Visible);
            main.liCmdWholeEntity.Clear();
            DeviceChange(main, null);
            Assert.Equal(main.Controls.Count - 1, main.Controls.GetChildIndex(picture));
            TestApp.WaitFor(() => main.liCmdWholeEntity.Count == 2);
            Assert.Equal(2, TestApp.Reports().Count(r => r.StartsWith("06 04 01")));
            // the new watcher shows the synced mode on the UI thread, and the one before it ends
            TestApp.WaitFor(() => threads.Count > 0 && !watcher.IsAlive);
            Assert.Equal(new[] { System.Threading.Thread.CurrentThread.ManagedThreadId }, threads.Distinct());
        }

        /// <summary>WM_DEVICECHANGE, which mono never sends, with the keyboard gone (WIN32STUB_NODEVICE=1) or back.</summary>
        static void DeviceChange(LannerioStart main, string noDevice)
        {
            Environment.SetEnvironmentVariable("WIN32STUB_NODEVICE", noDevice);
            TestApp.Call(main, "WndProc", Message.Create(main.Handle, 0x0219, IntPtr.Zero, IntPtr.Zero));
        }

        [Fact]
        public void TrayIconBringsTheWindowBackAndTheCloseOrMinimizeButtonSendsItThereWithTheSidePanels()
        {
            LannerioStart main = TestApp.Start();
            TestApp.Call(main, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(main.Visible);
            TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btnTopSetCommand"));
            Form left = TestApp.Field<Form>(main, "alvovoLeft");
            TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btn_close"));
            TestApp.Call(main, "ShowChildForm"); // as each read of CreateParams does 30 ms later
            Assert.False(main.Visible || left.Visible);
            TestApp.Call(main, "ToolStripMenuItemMax_Click", null, EventArgs.Empty);
            Assert.True(main.Visible);
            TestApp.WaitFor(() => left.Visible);
            // minimized: a window manager reports it a moment later, and without one (here) never
            TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btn_mini"));
            TestApp.Call(main, "ShowChildForm");
            Assert.False(left.Visible);
            TestApp.Call(main, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            TestApp.WaitFor(() => left.Visible);
        }

        [Fact]
        public void TopMenuOpensTheSidePanelsThatFollowTheWindow()
        {
            LannerioStart main = TestApp.Start();
            main.Show();
            TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btnTopSetCommand"));
            Form left = TestApp.Field<Form>(main, "alvovoLeft"), right = TestApp.Field<Form>(main, "alvovoRight");
            Assert.True(left.Visible && right.Visible);
            main.Location = new Point(150, 60);
            Assert.Equal(new Point(41, 203), left.Location);
            Assert.Equal(new Point(890, 203), right.Location);
            Form leftChild = TestApp.Field<Form>(left, "childLeftForm"), rightChild = TestApp.Field<Form>(right, "childRightForm");
            Assert.Equal(new Point(41, 203), leftChild.Location);
            Assert.Equal(new Point(890, 203), rightChild.Location);
            // Mono reads a frame at (0,0) while the window manager frames it: the G keys stay put.
            left.Location = right.Location = Point.Empty;
            Assert.Equal(new Point(41, 203), leftChild.Location);
            Assert.Equal(new Point(890, 203), rightChild.Location);
            TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btnHome"));
            Assert.False(left.Visible || right.Visible);
            TestApp.Click(TestApp.Field<PictureBoxEx>(main, "btnAlvovoMySet"));
            Assert.True(Application.OpenForms.OfType<AlvovoMySet>().Single().Visible);
        }

        /// <summary>Program.Main started as its users start it, with no language file: the error is logged.</summary>
        [Fact]
        public void AnErrorInAHandlerIsWrittenToTheLog()
        {
            string dir = Path.Combine(Path.GetTempPath(), "alvovo-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (new[] { ".exe", ".dll", ".config", ".so" }.Contains(Path.GetExtension(f)))
                    File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            ProcessStartInfo start = new ProcessStartInfo("mono", "Alvovo.exe") { WorkingDirectory = dir, UseShellExecute = false };
            start.EnvironmentVariables["WIN32STUB_NODEVICE"] = "1";
            start.EnvironmentVariables.Remove("WIN32STUB_INPUT");
            Process app = Process.Start(start);
            string logs = Path.Combine(dir, "log");
            for (DateTime end = DateTime.Now.AddSeconds(30); DateTime.Now < end && !(Directory.Exists(logs) && Directory.GetFiles(logs).Any(f => File.ReadAllText(f).Contains("zh-CN.txt")));)
                System.Threading.Thread.Sleep(100);
            app.Kill(); // it waits on the error box
            string log = File.ReadAllText(Directory.GetFiles(logs).Single());
            Assert.Contains("[Error] 程序发生了未知的错误:", log);
            Assert.Contains("zh-CN.txt", log);
            Directory.Delete(dir, true);
        }
    }
}
