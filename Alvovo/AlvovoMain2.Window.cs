/*
 * Runs the main window's shell behaviour: on load it picks a localized background and starts the
 * flashing animations on three controls. Pressing the mouse on the borderless form hands dragging
 * to Windows. WndProc watches device-change messages and swaps the background image to match the
 * current mode and whether the device is detected. When the device disappears it also rebuilds the
 * left and right companion forms. A private message 1125 either restores the window to the front
 * or ends the process, and a timer periodically calls the shared memory-clearing routine.
 */
using ControlExs;
using CRD.WinUI.Misc;
using Alvovo.Entity;
using GenericHid;
using HIDClass.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Alvovo
{
    public partial class AlvovoMain2 : Form
    {
        #region 变量
        /// <summary>
        /// Imported from GDI; the region handle comes back as an int so it can be passed straight
        /// to SetWindowRgn below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        public static extern int CreateRoundRectRgn
        (
             int x1, // x-coordinate of upper-left corner
             int y1, // y-coordinate of upper-left corner
             int x2, // x-coordinate of lower-right corner
             int y2, // y-coordinate of lower-right corner
             int x3, // width of ellipse
             int y3 // height of ellipse
        );
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowRgn")]
        public static extern int SetWindowRgn
        (
             IntPtr hwnd, int hRgn, bool bRedraw
        );

        /// <summary>
        /// ReleaseCapture and SendMessage are used together by the drag handler to give the mouse
        /// to the system move loop.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// The left and right companion forms are closed and replaced with fresh, region-shaped
        /// instances whenever the device is removed.
        /// </summary>
        private AlvovoLeft alvovoLeft = null;
        private AlvovoRight alvovoRight = null;
        private ImageButton imageButtonCommand = null;
        private const int CS_DBLCLKS = 8;

        private int index;
        /// <summary>
        /// Last device-detection state seen, so WndProc reacts only when hid.isDeviceDetected
        /// actually changes, not on every device message.
        /// </summary>
        private bool isHaveDevice = false;
        private int mainMenu = 0;

        public bool IsHighSystemVersion = false;
        private object lockOtherTime = new object();

        private List<Bitmap> greenListImage = new List<Bitmap>();

        private List<Bitmap> redListImage = new List<Bitmap>();

        private List<Bitmap> blueListImage = new List<Bitmap>();

        private List<Bitmap> cmdGreenListImage = new List<Bitmap>();

        private List<Bitmap> cmdRedListImage = new List<Bitmap>();

        private List<Bitmap> cmdBlueListImage = new List<Bitmap>();

        private List<Bitmap> cmdOtherGreenListImage = new List<Bitmap>();

        private List<Bitmap> cmdOtherRedListImage = new List<Bitmap>();

        private List<Bitmap> cmdOtherBlueListImage = new List<Bitmap>();

        public CmdEntity cmdType { get; set; }

        public Image nowImage { get; set; }

        public string nowConfigName { get; set; }

        public string relateApp { get; set; }

        public bool isLock { get; set; }

        public GenericHid.HIDCommonClass hid = new GenericHid.HIDCommonClass();

        public List<CmdWholeEntity> liCmdWholeEntity = new List<CmdWholeEntity>();

        public List<ConfigAppEntity> liConfigApp = new List<ConfigAppEntity>();

        private Thread t = null;

        /// <summary>
        /// Set true on any detection change and false again when the device is found missing.
        /// </summary>
        private bool haveReceive = true;

        public bool CanSendData = true;

        /// <summary>
        /// Frame lists handed to the three animated controls in the Load handler, one list per
        /// control.
        /// </summary>
        private List<Image> liImg = new List<Image>();

        private List<Image> liImg1 = new List<Image>();

        private List<Image> liImg2 = new List<Image>();
        /// <summary>
        /// Language table; row 0 supplies resource names, with index 0 for the not-found image and
        /// indexes 4, 5 and 6 for the mode 1, 2 and 3 backgrounds.
        /// </summary>
        public List<List<string>> liLanArr = null;
        #endregion
        #region 构造函数
        #endregion

        #region 加载界面 FormLoad
        /// <summary>
        /// 加载界面
        /// </summary>
        private void AlvovoMain2_Load(object sender, EventArgs e)
        {
            // The language table must be loaded first, because the background lookups below read
            // liLanArr[0].
            LoadLanguage();
            // With no language rows the form keeps its designer background instead of indexing an
            // empty list.
            if (liLanArr != null && liLanArr.Count != 0)
            {
                this.BackgroundImage = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
            }
            animatePicture.animateImage = new AnimateImage(global::Alvovo.Properties.Resources.RedGif);
            animatePicture.liImg = liImg;
            // Each animated control gets its image and frame list before setEventAndStart is
            // called, since starting uses both.
            animatePicture.setEventAndStart();

            btnSetCommand.animateImage = new AnimateImage(global::Alvovo.Properties.Resources.G键闪烁);
            btnSetCommand.liImg = liImg1;
            btnSetCommand.setEventAndStart();

            btnSetCommandOther.animateImage = new AnimateImage(global::Alvovo.Properties.Resources.G键闪烁);
            btnSetCommandOther.liImg = liImg2;
            btnSetCommandOther.setEventAndStart();
            // Calls the first button's click handler directly with null sender and args, so that
            // handler must not rely on either.
            btnOne_Click(null, null);
        }
        #endregion

        #region 创建窗体 CreateParams
        /// <summary>
        /// 创建窗体
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and its children double-buffered,
                // which cuts flicker over the large background images; it is skipped in the
                // designer.
                if (!this.DesignMode)
                {
                    if (this.MinimizeBox)
                    {
                        if (alvovoLeft != null && alvovoRight != null)
                        {
                        }
                    }
                    cp.ExStyle = cp.ExStyle | WS_EX_COMPOSITED;
                }
                return cp;
            }
        }
        #endregion

        #region 主界面拖动事件 MouseDown MouseUp
        /// <summary>
        /// 主界面拖动事件
        /// </summary>
        private void AlvovoMain2_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing capture and sending a WM_SYSCOMMAND move request lets the user drag the
            // captionless form from any point. The follow-up WM_LBUTTONUP clears the button state
            // after the move loop returns.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf011, 0);
            SendMessage(this.Handle, 0x202, 0, 0);
        }

        private void AlvovoMain2_MouseUp(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region 关闭按钮 ClickEvent
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden before Kill because a killed process does not remove its own
            // notification icon. Kill also skips the FormClosing and Dispose paths.
            notifyIcon.Visible = false;
            Process.GetCurrentProcess().Kill();
        }
        #endregion
        #region 最小化按钮 MouseMove MouseDown MouseUp
        #endregion
        #region 退到系统托盘 ClickEvent
        #endregion
        #region 窗体关闭后
        #endregion
        #region 获取Gif图
        #endregion
        #region 单击按钮事件
        #endregion

        #region 光标移入移出事件
        /// <summary>
        /// Only the cursor changes on hover; the form's Cursor is set, not the button's.
        /// </summary>
        private void btnOne_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void btnOne_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region 窗体拓展事件
        /// <summary>
        /// 窗体拓展
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                // 0x219 is WM_DEVICECHANGE and 0x218 is WM_POWERBROADCAST. Both are passed to the
                // HID helper, which updates isDeviceDetected.
                if (m.Msg == 0x219 || m.Msg == 0x218)
                {
                    hid.OnDeviceChange(m);
                    // Without this comparison, every device message would reload images and
                    // rebuild the side forms even when nothing changed.
                    if (hid.isDeviceDetected != this.isHaveDevice)
                    {
                        this.haveReceive = true;
                        if (hid.isDeviceDetected)
                        {
                            isHaveDevice = hid.isDeviceDetected;
                            // The mode selects the colour background. For example, with mode 2 and
                            // a loaded language table, the image is the resource named by
                            // liLanArr[0][5], or blueMain if no table is loaded.
                            if (mode == 3)
                            {
                                if (liLanArr == null || liLanArr.Count == 0)
                                    picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject("greenMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                                else
                                    picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][6], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                            }
                            if (mode == 2)
                            {
                                if (liLanArr == null || liLanArr.Count == 0)
                                    picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject("blueMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                                else
                                    picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][5], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                            }
                            if (mode == 1)
                            {
                                if (liLanArr == null || liLanArr.Count == 0)
                                    picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject("redMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                                else
                                    picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                            }
                            // Sending the background behind the other controls makes the normal
                            // interface visible again once a device is present.
                            picBackImage.SendToBack();
                        }
                        else
                        {
                            this.haveReceive = false;
                            isHaveDevice = hid.isDeviceDetected;
                            if (liLanArr == null || liLanArr.Count == 0)
                                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject("notFind", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                            else
                                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][0], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                            // When the device is missing, the not-found image is raised above
                            // every control, covering the interface.
                            picBackImage.BringToFront();

                            // Only alvovoLeft is null-checked, so alvovoRight is assumed to exist
                            // whenever alvovoLeft does.
                            if (alvovoLeft != null)
                            {
                                alvovoLeft.Close();
                                alvovoRight.Close();
                                alvovoLeft = null;
                                alvovoRight = null;
                                _openFlag = false;
                                alvovoRight = new Alvovo.AlvovoRight();
                                alvovoLeft = new Alvovo.AlvovoLeft();
                                // The new forms are shaped from the left and right bitmaps so they
                                // match the artwork.
                                Alvovo.CommonClass.CreateControlRegion(alvovoLeft, global::Alvovo.Properties.Resources.left, true);
                                Alvovo.CommonClass.CreateControlRegion(alvovoRight, global::Alvovo.Properties.Resources.right, true);
                            }
                        }
                    }
                }
                // Message 1125 is a private message; per the existing comments, lParam 101 is a
                // left-button action and 100 a right-button action.
                if (m.Msg == 1125)
                {
                    if (m.LParam.ToInt32() == 101) //左键
                    {
                        ShowInTaskbar = true;
                        WindowState = System.Windows.Forms.FormWindowState.Normal;

                        BringToFront();
                        Activate();
                        // Attaching to the foreground window's input thread lets BringWindowToTop
                        // take effect even when another application owns the foreground. The
                        // threads are detached again straight after.
                        IntPtr foreWindow = FileIO.GetForegroundWindow();
                        int thisThreadId = FileIO.GetCurrentThreadId();
                        int foreWindowThreadId = FileIO.GetWindowThreadProcessId(foreWindow, IntPtr.Zero);
                        FileIO.AttachThreadInput(thisThreadId, foreWindowThreadId, true);
                        FileIO.BringWindowToTop(Handle);
                        FileIO.AttachThreadInput(thisThreadId, foreWindowThreadId, false);
                    }
                    if (m.LParam.ToInt32() == 100) //右键
                    {
                        notifyIcon.Visible = false;
                        Process.GetCurrentProcess().Kill();
                    }
                }
                // Every message, handled or not, still reaches the base procedure. Any exception
                // from the code above or from base.WndProc is discarded by the empty catch.
                base.WndProc(ref m);
            }
            catch (Exception) { }
        }
        #endregion

        /// <summary>
        /// Runs on the form's timer and delegates to the shared memory-clearing routine; the form
        /// keeps no state of its own here.
        /// </summary>
        private void timerClear_Tick(object sender, EventArgs e)
        {
            CommonClass.ClearMemory();
        }
        #region 设置语言
        #endregion
        #region 释放资源
        #endregion
        #region 窗体加载样式
        #endregion
    }
}
