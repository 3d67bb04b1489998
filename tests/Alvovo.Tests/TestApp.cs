using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControlExs;
using GenericHid;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does: LannerioStart is shown, its Load finds the emulated
    /// keyboard (stubs/win32) and the sync with it runs. Reports the program writes to the keyboard
    /// are logged (WIN32STUB_LOG); lines written to the FIFO (WIN32STUB_INPUT) act as the keyboard.
    /// The main form is never closed: its FormClosed ends the process.
    /// </summary>
    static class TestApp
    {
        public static readonly string Log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports.log");
        public static readonly string Fifo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "input.fifo");
        static readonly string Memory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keyboard.memory");
        static readonly string Data = new CommonClass().GetConfFileName("");
        static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataBase.shipped");
        static LannerioStart current;
        static readonly List<System.Windows.Forms.Timer> answering = new List<System.Windows.Forms.Timer>();

        static TestApp()
        {
            if (!File.Exists(Fifo)) System.Diagnostics.Process.Start("mkfifo", Fifo).WaitForExit();
            Environment.SetEnvironmentVariable("WIN32STUB_INPUT", Fifo);
            Environment.SetEnvironmentVariable("WIN32STUB_LOG", Log);
            File.Delete(Memory); // the keyboard starts blank in every test run
            Environment.SetEnvironmentVariable("WIN32STUB_MEMORY", Memory);
            // mono's file dialog falls back to the desktop folder and stops on a message box when it is missing
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // the shipped profile folder, to start every test from
            if (!Directory.Exists(Shipped))
            {
                Directory.CreateDirectory(Shipped);
                foreach (string f in Directory.GetFiles(Data)) File.Copy(f, Path.Combine(Shipped, Path.GetFileName(f)));
            }
        }

        /// <summary>Shows the main window with the shipped profiles; with a device, waits for the sync's end.</summary>
        public static LannerioStart Start(bool device = true)
        {
            Stop();
            Environment.SetEnvironmentVariable("WIN32STUB_NODEVICE", device ? null : "1");
            ClearDevice();
            File.Delete(Log);
            current = new LannerioStart();
            current.Show();
            if (device)
            {
                WaitFor(() => Field<bool>(current, "haveReceive") == false && Field<Thread>(current, "watcherThread") != null);
                Thread watcher = Field<Thread>(current, "watcherThread");
                watcher.IsBackground = true; // the app watcher must not keep the test run alive
                WaitFor(() => (watcher.ThreadState & ThreadState.WaitSleepJoin) != 0);
                Application.DoEvents(); // it has shown the synced mode, or waits for the UI thread to show it
            }
            return current;
        }

        /// <summary>The keyboard forgets its G keys and is in mode 1 (through a connection of its own, then closed).</summary>
        static void ClearDevice()
        {
            HIDCommonClass hid = new HIDCommonClass();
            hid.FindMyDevice();
            if (!hid.isDeviceDetected) return;
            hid.SetDataOut(new byte[8] { 6, 0x0D, 9, 1, 2, 3, 0, 0 });
            hid.SetDataOut(new byte[8] { 6, 0x0D, 7, 1, 0, 0, 0, 0 });
            Unplug(hid);
        }

        /// <summary>
        /// Closes the device handles of the last started window and hides it; the profile folder
        /// is the shipped one again.
        /// </summary>
        public static void Stop()
        {
            answering.ForEach(t => t.Dispose());
            answering.Clear();
            if (current != null)
            {
                typeof(LannerioStart).GetField("endThread", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(current, true);
                typeof(LannerioStart).GetField("_openFlag", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(current, false);
                Unplug(current.hid);
                current.Hide();
                Pump(); // side panels re-shown on a thread of their own wait for the UI thread
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f != current) f.Dispose();
                current = null;
            }
            foreach (string f in Directory.GetFiles(Data)) File.Delete(f);
            foreach (string f in Directory.GetFiles(Shipped)) File.Copy(f, Path.Combine(Data, Path.GetFileName(f)));
        }

        /// <summary>The keyboard is unplugged for this connection: its handles close.</summary>
        public static void Unplug(HIDCommonClass hid)
        {
            string was = Environment.GetEnvironmentVariable("WIN32STUB_NODEVICE");
            Environment.SetEnvironmentVariable("WIN32STUB_NODEVICE", "1");
            hid.OnDeviceChange(new Message());
            Environment.SetEnvironmentVariable("WIN32STUB_NODEVICE", was);
        }

        /// <summary>Runs the message loop until the condition holds (fails after 10 s).</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the action with a stand-in xdg-open (the system's handler) first on PATH and returns
        /// what it was asked to open. Not in the working folder, where mono looks first.
        /// </summary>
        public static string Opened(Action action)
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "alvovo-xdg-open")).FullName, opened = Path.Combine(dir, "opened"), path = Environment.GetEnvironmentVariable("PATH");
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            File.Delete(opened);
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                action();
                WaitFor(() => File.Exists(opened));
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            return File.ReadAllText(opened).Trim();
        }

        /// <summary>Lets pending UI work run for a moment.</summary>
        public static void Pump(int ms = 300) { DateTime end = DateTime.Now.AddMilliseconds(ms); while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); } }

        /// <summary>The reports the keyboard received since Start, as "06 0D 07 02 00 00 00 00" lines.</summary>
        public static List<string> Reports() => File.Exists(Log) ? File.ReadAllLines(Log).ToList() : new List<string>();

        /// <summary>A line the keyboard sends: 8 hex bytes, or "keydown VK" / "keyup VK".</summary>
        public static void Keyboard(string line)
        {
            using (StreamWriter input = new StreamWriter(Fifo))
                input.WriteLine(line);
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a private handler, as the event it is wired to would.</summary>
        public static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        public static void Click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// The next message boxes that open are answered in turn; returns the list their texts go into.
        /// </summary>
        public static List<string> Answer(params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            Queue<DialogResult> left = new Queue<DialogResult>(answers);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            answering.Add(timer);
            timer.Tick += delegate
            {
                QQMessageBox box = Application.OpenForms.OfType<QQMessageBox>().FirstOrDefault(b => b.Visible);
                if (box == null) return;
                texts.Add(Field<string>(box, "message"));
                box.DialogResult = left.Dequeue();
                if (left.Count == 0) timer.Dispose();
            };
            timer.Start();
            return texts;
        }
    }

    /// <summary>A test of a job started from the main window; the window is stopped after each test.</summary>
    public abstract class AppTest : IDisposable
    {
        public void Dispose() => TestApp.Stop();
    }
}
