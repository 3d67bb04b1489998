/*
 * Starts the Windows Forms application as a single instance. Main first installs handlers for
 * UI-thread and AppDomain exceptions. If another process with the same name and executable path is
 * running, it posts a message to the window titled "PX-3200" and ends instead of opening a form.
 * Both handlers log the error, show an error box (using the form's localized strings when the form
 * exists), and then exit and kill the process. HandleRunningInstance restores another instance's
 * window and raises it by briefly attaching to the foreground thread's input.
 */
using System;
using System.Windows.Forms;
using ControlExs;

namespace Alvovo
{
    internal static class Program
    {
        /// <summary>
        /// Set only in Main before Application.Run. The exception handlers read it to pick
        /// localized text, and fall back to built-in strings while it or its language table is
        /// null.
        /// </summary>
        static LannerioStart lannerioStart = null;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // CatchException sends UI-thread exceptions to ThreadException instead of letting them
            // reach the AppDomain handler. The mode must be set before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += AppDomain_UnhandledException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A null result means no other copy of this executable was found.
            System.Diagnostics.Process myInstance = RunningInstance();
            if (myInstance == null)
            {
                lannerioStart = new LannerioStart();
                Application.Run(lannerioStart);
            }
            else
            {
                // A copy is already running, so the message is queued to its window without
                // waiting, and this process then returns from Main and ends.
                IntPtr hWnd = GenericHid.FileIO.FindWindow(null, "PX-3200");
                GenericHid.FileIO.PostMessage(hWnd, 1125, 0, 101);
            }

        }

        private static void AppDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed object; a non-Exception value makes the cast yield null,
            // and then nothing is done.
            Exception unhandled = e.ExceptionObject as Exception;
            if (unhandled == null)
            {
            }
            else
            {
                GenericHid.HIDCommonClass.WriteInLog("程序发生了未知的错误:" + unhandled.ToString(), (int)GenericHid.eumWriteType.Error);
                string caption, text;
                if (lannerioStart != null && lannerioStart.liLanArr != null)
                {
                    // The outer index selects the common-forms language group, and the inner index
                    // selects the string within it.
                    caption = lannerioStart.liLanArr[(int)GenericHid.eumLanguage.CommonForms][(int)GenericHid.eumCommonFormLan.Com_Prompt];//提示
                    text = lannerioStart.liLanArr[(int)GenericHid.eumLanguage.CommonForms][(int)GenericHid.eumCommonFormLan.Com_UnknownWrongEndProgram];//程序发生了未知的错误导致需要结束，单击确定退出！
                }
                else
                {
                    caption = "错误";
                    text = "程序发生了未知的错误，单击确定退出！";
                }

                // The box is modal and has no owner, so Exit runs only after the user clicks OK.
                QQMessageBox.Show(null, text, caption, QQMessageBoxIcon.Error, QQMessageBoxButtons.OK);
                Application.Exit();
                // Exit only asks message loops to close, whereas Kill ends the process at once.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Follows the same steps as AppDomain_UnhandledException, for exceptions raised on the UI
        /// thread.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Exception unhandled = e.Exception;
            if (unhandled == null)
            {
            }
            else
            {
                GenericHid.HIDCommonClass.WriteInLog("程序发生了未知的错误:" + unhandled.ToString(), (int)GenericHid.eumWriteType.Error);
                string caption, text;
                if (lannerioStart != null && lannerioStart.liLanArr != null)
                {
                    caption = lannerioStart.liLanArr[(int)GenericHid.eumLanguage.CommonForms][(int)GenericHid.eumCommonFormLan.Com_Prompt];//提示
                    text = lannerioStart.liLanArr[(int)GenericHid.eumLanguage.CommonForms][(int)GenericHid.eumCommonFormLan.Com_UnknownWrongEndProgram];//程序发生了未知的错误导致需要结束，单击确定退出！
                }
                else
                {
                    caption = "错误";
                    text = "程序发生了未知的错误，单击确定退出！";
                }

                QQMessageBox.Show(null, text, caption, QQMessageBoxIcon.Error, QQMessageBoxButtons.OK);
                Application.Exit();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        ///     Returns the Process instance for the current process if there is already a running process.
        ///     Otherwise returns null.
        /// </summary>
        public static System.Diagnostics.Process RunningInstance()
        {
            try
            {
                System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(current.ProcessName);

                //查找相同名称的进程
                foreach (System.Diagnostics.Process process in processes)
                {
                    //忽略掉当前进程
                    if (process.Id != current.Id)
                    {
                        // Comparing only by name could match an unrelated program, so the full
                        // path of this assembly, with forward slashes turned into backslashes, is
                        // compared to the other process's main module path.
                        if (System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == process.MainModule.FileName)
                        {
                            return process;
                        }
                    }
                }
                return null; //没有运行实例
            }
            catch (Exception)
            {
                // Any failure, such as MainModule being unreadable for another user's process,
                // counts as no instance running, so startup continues.
                return null;
            }
        }

        /// <summary>
        ///     Make sure we are running a single instance.
        /// </summary>
        public static void HandleRunningInstance(System.Diagnostics.Process instance)
        {
            //确保窗口没被最小化或最大化
            GenericHid.FileIO.ShowWindowAsync(instance.MainWindowHandle, 1);

            // Attaching this thread's input to the foreground thread lets BringWindowToTop take
            // effect. The attachment is undone after the call.
            IntPtr foregroundWindow = GenericHid.FileIO.GetForegroundWindow();
            int currentThreadId = GenericHid.FileIO.GetCurrentThreadId();
            int foregroundThreadId = GenericHid.FileIO.GetWindowThreadProcessId(foregroundWindow, IntPtr.Zero);
            GenericHid.FileIO.AttachThreadInput(currentThreadId, foregroundThreadId, true);

            //设置真实进程到最前  
            GenericHid.FileIO.BringWindowToTop(instance.MainWindowHandle);
            GenericHid.FileIO.AttachThreadInput(currentThreadId, foregroundThreadId, false);
        }
    }
}
