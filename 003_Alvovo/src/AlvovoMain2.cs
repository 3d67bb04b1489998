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
    /// <summary>
    /// Main window of the setup utility: borderless, dragged by its background, switches among red,
    /// blue and green presets and follows the device's connection state.
    /// </summary>
    public class AlvovoMain2 : Form
    {
        #region 变量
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

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        private AlvovoLeft alvovoLeft = null;
        private AlvovoRight alvovoRight = null;
        private bool _openFlag = false;
        private ImageButton imageButtonCommand = null;
        /// <summary>
        /// Current preset: 1 red, 2 blue, 3 green.
        /// </summary>
        private int mode = 1;


        private const int WS_CLIPCHILDREN = 0x02000000;
        private const int WS_MINIMIZEBOX = 0x00020000;
        private const int WS_MAXIMIZEBOX = 0x00010000;
        private const int WS_SYSMENU = 0x00080000;
        private const int CS_DBLCLKS = 8;

        private int index;
        /// <summary>
        /// Connection state last acted on in WndProc; compared with hid.isDeviceDetected to find
        /// changes.
        /// </summary>
        private bool isHaveDevice = false;
        private int mainMemu = 0;

        public bool IsHighSystemVersion = false;
        private object lockTime = new object();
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


        private NotifyIcon notifyIcon;
        private CRD.WinUI.Misc.ContextMenuStrip contextMenu;
        private ToolStripMenuItem 简体中文ToolStripMenuItem;
        private CRD.WinUI.Misc.ContextMenuStrip contextMenuMain;
        private ToolStripMenuItem ToolStripMenuItemMax;
        private ToolStripMenuItem ToolStripMenuItemMin;
        private ToolStripMenuItem ToolStripMenuItemClose;
        private CRD.WinUI.Misc.ContextMenuStrip MenuOperate;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripEdit;
        private PictureBoxEx btn_close;
        private CRD.WinUI.Misc.ContextMenuStrip ConfigMeun;
        private ToolStripMenuItem toolEdit;
        private ToolStripMenuItem toolDefualt;
        private ToolStripMenuItem toolDelete;
        private System.Windows.Forms.Timer timerClear;
        private ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Label label4;
        private AnimatePicture animatePicture;
        private AnimatePicture btnSetCommand;
        private AnimatePicture btnOne;
        private AnimatePicture btnTwo;
        private AnimatePicture btnThree;
        private AnimatePicture btnSetCommandOther;
        private System.Windows.Forms.PictureBox picBackImage;

        public CmdEntity cmdType { get; set; }

        public Image nowImage { get; set; }

        public string nowConfigName { get; set; }

        public string relateApp { get; set; }

        public bool isLock { get; set; }

        private bool cmdMove = false;

        public CommonClass commonClass = new CommonClass();

        public GenericHid.HIDCommonClass hid = new GenericHid.HIDCommonClass();

        public List<CmdWholeEntity> liCmdWholeEntity = new List<CmdWholeEntity>();

        public PictureBoxEx picEx = null;

        public string defaultConfig = string.Empty;

        public string sendConfig = string.Empty;

        public List<ConfigAppEntity> liCongfigApp = new List<ConfigAppEntity>();

        private Thread t = null;

        private bool endThread = false;

        private bool haveReceive = true;

        public bool CanSendData = true;

        /// <summary>
        /// Frame lists are shared with the animation controls by reference and refilled in place by
        /// GetGif.
        /// </summary>
        private List<Image> liImg = new List<Image>();

        private List<Image> liImg1 = new List<Image>();

        private List<Image> liImg2 = new List<Image>();
        /// <summary>
        /// The first inner list holds the active language's interface text and background image
        /// resource names.
        /// </summary>
        public List<List<string>> liLanArr = null;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        public AlvovoMain2()
        {
            // Style flags are set after the controls exist; double buffering with all painting in
            // WM_PAINT keeps the full-window background from flickering when presets change it.
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        #endregion

        #region 加载界面 FormLoad
        /// <summary>
        /// 加载界面
        /// </summary>
        private void LannerioStart_Load(object sender, EventArgs e)
        {
            // Must run before any image is chosen, because background resource names are read from
            // liLanArr.
            LoadLauguage();
            if (liLanArr != null && liLanArr.Count != 0)
            {
                // liLanArr[0][4] names the red background resource; [5] is blue, [6] green and [0]
                // the not-found image.
                this.BackgroundImage = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
            }
            animatePicture.animateImage = new AnimateImage(global::Alvovo.Properties.Resources.RedGif);
            // The control keeps this same list instance, and GetGif clears and refills it in
            // place, so btnOne_Click below gives the animation its red frames.
            animatePicture.liImg = liImg;
            animatePicture.setEventAndStart();

            btnSetCommand.animateImage = new AnimateImage(global::Alvovo.Properties.Resources.G键闪烁);
            btnSetCommand.liImg = liImg1;
            btnSetCommand.setEventAndStart();

            btnSetCommandOther.animateImage = new AnimateImage(global::Alvovo.Properties.Resources.G键闪烁);
            btnSetCommandOther.liImg = liImg2;
            btnSetCommandOther.setEventAndStart();
            // Applies the red preset at startup, which fills the frame lists and sends the red
            // report to the device.
            btnOne_Click(null, null);
        }

        /// <summary>
        /// Reapplies the stored preset, then polls the running processes once a second until
        /// endThread is set, marking each configured app whose process name matches.
        /// </summary>
        private void FindStartAppAfter()
        {
            endThread = false;
            if (mode == 3)
                btnThree_Click(null, null);
            if (mode == 2)
                btnTwo_Click(null, null);
            if (mode == 1)
                btnOne_Click(null, null);
            try
            {
                while (!endThread)
                {
                    foreach (Process p in Process.GetProcesses())
                    {
                        foreach (ConfigAppEntity cae in liCongfigApp)
                        {
                            // IsStart is only ever set to true here; nothing in this loop clears
                            // it when the process exits.
                            if (p.ProcessName == cae.AppName && !cae.IsStart)
                            {
                                cae.IsStart = true;
                            }
                        }
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (Exception) { }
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
                // The style change is skipped in the designer.
                if (!this.DesignMode)
                {
                    if (this.MinimizeBox)
                    {
                        if (alvovoLeft != null && alvovoRight != null)
                        {
                        }
                    }
                    cp.ExStyle = cp.ExStyle | WS_CLIPCHILDREN;
                }
                return cp;
            }
        }
        #endregion

        #region 主界面拖动事件 MouseDown MouseUp
        /// <summary>
        /// 主界面拖动事件
        /// </summary>
        private void LannerioStart_MouseDown(object sender, MouseEventArgs e)
        {
            // The mouse capture is released first so the system move loop can take the mouse;
            // without it the form keeps the capture and does not move.
            ReleaseCapture();
            // 0x112 is WM_SYSCOMMAND with a move request; SendMessage blocks inside the system
            // move loop until the drag ends, and the window follows the mouse.
            SendMessage(this.Handle, 0x112, 0xf011, 0);
            // 0x202 is WM_LBUTTONUP, sent after the move loop returns so the form sees the button
            // as released.
            SendMessage(this.Handle, 0x202, 0, 0);
        }

        private void LannerioStart_MouseUp(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region 关闭按钮 ClickEvent
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Kill skips normal disposal, so the tray icon is hidden first to keep it from staying
            // in the tray after exit.
            notifyIcon.Visible = false;
            // Ends the process at once, including any threads still running; no form closing
            // events follow.
            Process.GetCurrentProcess().Kill();
        }
        #endregion

        #region 最小化按钮 MouseMove MouseDown MouseUp
        /// <summary>
        /// 最小化按钮
        /// </summary>
        private void btn_mini_Click(object sender, EventArgs e)
        {
            // The side panels are hidden here because the state change below applies only to this
            // form.
            if (alvovoLeft != null)
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();
            }
            WindowState = FormWindowState.Minimized;

        }
        #endregion

        #region 退到系统托盘 ClickEvent
        /// <summary>
        /// 退到系统托盘
        /// </summary>
        private void btn_Minclose_Click(object sender, EventArgs e)
        {
            if (alvovoLeft != null && alvovoRight != null)
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();
            }
            this.Hide();
        }
        #endregion

        #region 窗体关闭后
        private void LannerioStart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Kill also stops any thread still running, such as the process polling loop.
            Process.GetCurrentProcess().Kill();
        }
        #endregion

        #region 获取Gif图
        private void GetGif(int flag)
        {
            // Both lists are cleared before refilling because the animation controls hold these
            // exact instances; replacing them with new lists would leave the controls playing old
            // frames.
            liImg.Clear();
            liImg1.Clear();
            // flag 1 is red, 2 blue and 3 green; any other value leaves both lists empty.
            if (flag == 1)
            {
                liImg.Add(global::Alvovo.Properties.Resources.Red帧1);
                liImg.Add(global::Alvovo.Properties.Resources.Red帧2);
                liImg.Add(global::Alvovo.Properties.Resources.Red帧3);
                liImg.Add(global::Alvovo.Properties.Resources.Red帧4);
                liImg.Add(global::Alvovo.Properties.Resources.Red帧5);
                liImg.Add(global::Alvovo.Properties.Resources.Red帧6);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧1);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧2);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧3);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧4);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧5);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧6);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧7);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧8);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧9);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光红帧10);

                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧1);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧2);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧3);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧4);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧5);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧6);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧7);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧8);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧9);
                liImg2.Add(global::Alvovo.Properties.Resources.G发光蓝帧10);
            }
            if (flag == 2)
            {
                liImg.Add(global::Alvovo.Properties.Resources.Blue帧1);
                liImg.Add(global::Alvovo.Properties.Resources.Blue帧2);
                liImg.Add(global::Alvovo.Properties.Resources.Blue帧3);
                liImg.Add(global::Alvovo.Properties.Resources.Blue帧4);
                liImg.Add(global::Alvovo.Properties.Resources.Blue帧5);
                liImg.Add(global::Alvovo.Properties.Resources.Blue帧6);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧1);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧2);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧3);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧4);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧5);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧6);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧7);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧8);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧9);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光蓝帧10);
            }
            if (flag == 3)
            {
                liImg.Add(global::Alvovo.Properties.Resources.Green帧1);
                liImg.Add(global::Alvovo.Properties.Resources.Green帧2);
                liImg.Add(global::Alvovo.Properties.Resources.Green帧3);
                liImg.Add(global::Alvovo.Properties.Resources.Green帧4);
                liImg.Add(global::Alvovo.Properties.Resources.Green帧5);
                liImg.Add(global::Alvovo.Properties.Resources.Green帧6);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧1);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧2);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧3);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧4);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧5);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧6);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧7);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧8);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧9);
                liImg1.Add(global::Alvovo.Properties.Resources.G发光绿帧10);
            }
        }
        #endregion

        #region 单击按钮事件
        /// <summary>
        /// 红色预置
        /// </summary>
        private void btnOne_Click(object sender, EventArgs e)
        {
            GetGif(1);
            // Without a language list the fixed red resource is used; otherwise the language's own
            // red image.
            if (liLanArr == null || liLanArr.Count == 0)
            {
                this.BackgroundImage = global::Alvovo.Properties.Resources.ResourceManager.GetObject("redMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject("redMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
            }
            else
            {
                this.BackgroundImage = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
            }
            // mode is stored so a later device arrival in WndProc redraws the background for this
            // preset.
            mode = 1;
            // The side panels are updated only when both exist and both are showing.
            if (alvovoLeft != null && alvovoRight != null)
            {
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    alvovoLeft.mode = 1;
                    alvovoRight.mode = 1;
                    alvovoLeft.ChangeBack();
                    alvovoRight.ChangeBack();
                }
            }
            // The preset reports are eight bytes and differ only in the fourth byte, which matches
            // mode: 1 red, 2 blue, 3 green.
            byte[] data = new byte[] { 0x06, (byte)0x0D, (byte)0x07, (byte)0x01, (byte)0x00, (byte)00, (byte)00, (byte)00 };
            hid.SetDataOut(data);
        }

        /// <summary>
        /// 蓝色预置
        /// </summary>
        private void btnTwo_Click(object sender, EventArgs e)
        {
            GetGif(2);
            if (liLanArr == null || liLanArr.Count == 0)
            {
                this.BackgroundImage = global::Alvovo.Properties.Resources.ResourceManager.GetObject("blueMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject("blueMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
            }
            else
            {
                this.BackgroundImage = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][5], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][5], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
            }
            mode = 2;
            if (alvovoLeft != null && alvovoRight != null)
            {
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    alvovoLeft.mode = 2;
                    alvovoRight.mode = 2;
                    alvovoLeft.ChangeBack();
                    alvovoRight.ChangeBack();
                }
            }
            byte[] data = new byte[] { 0x06, (byte)0x0D, (byte)0x07, (byte)0x02, (byte)0x00, (byte)00, (byte)00, (byte)00 };
            hid.SetDataOut(data);
        }

        /// <summary>
        /// 绿色预置
        /// </summary>
        private void btnThree_Click(object sender, EventArgs e)
        {
            GetGif(3);
            if (liLanArr == null || liLanArr.Count == 0)
            {
                this.BackgroundImage = global::Alvovo.Properties.Resources.ResourceManager.GetObject("greenMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject("greenMain", global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
            }
            else
            {
                this.BackgroundImage = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][6], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
                picBackImage.Image = global::Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][6], global::Alvovo.Properties.Resources.Culture) as System.Drawing.Image;
            }
            mode = 3;
            if (alvovoLeft != null && alvovoRight != null)
            {
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    alvovoLeft.mode = 3;
                    alvovoRight.mode = 3;
                    alvovoLeft.ChangeBack();
                    alvovoRight.ChangeBack();
                }
            }
            byte[] data = new byte[] { 0x06, (byte)0x0D, (byte)0x07, (byte)0x03, (byte)0x00, (byte)00, (byte)00, (byte)00 };
            hid.SetDataOut(data);
        }
        #endregion

        #region 光标移入移出事件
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
                // 0x219 is WM_DEVICECHANGE and 0x218 is WM_POWERBROADCAST; both go to hid, which
                // refreshes isDeviceDetected.
                if (m.Msg == 0x219 || m.Msg == 0x218)
                {
                    hid.OnDeviceChange(m);
                    // Acts only when the detected state differs from the last one recorded, so
                    // repeated arrival messages for the same device are ignored.
                    if (hid.isDeviceDetected != this.isHaveDevice)
                    {
                        this.haveReceive = true;
                        if (hid.isDeviceDetected)
                        {
                            isHaveDevice = hid.isDeviceDetected;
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
                            // On arrival the background goes behind the buttons and animations so
                            // they can be clicked and seen again.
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
                            // With no device, the not-found image covers every other control,
                            // which blocks preset changes until the device returns.
                            picBackImage.BringToFront();

                            // The side panels are closed and rebuilt as new, unopened instances,
                            // each shaped from its left or right image, so a later reconnect
                            // starts from a fresh pair.
                            if (alvovoLeft != null)
                            {
                                alvovoLeft.Close();
                                alvovoRight.Close();
                                alvovoLeft = null;
                                alvovoRight = null;
                                _openFlag = false;
                                alvovoRight = new Alvovo.AlvovoRight();
                                alvovoLeft = new Alvovo.AlvovoLeft();
                                Alvovo.CommonClass.CreateControlRegion(alvovoLeft, global::Alvovo.Properties.Resources.left, true);
                                Alvovo.CommonClass.CreateControlRegion(alvovoRight, global::Alvovo.Properties.Resources.right, true);
                            }
                        }
                    }
                }
                // The tray icon's custom message; its lParam chooses the action: 101 restores the
                // window and 100 ends the process.
                if (m.Msg == 1125)
                {
                    if (m.LParam.ToInt32() == 101) //左键
                    {
                        ShowInTaskbar = true;
                        WindowState = System.Windows.Forms.FormWindowState.Normal;

                        BringToFront();
                        Activate();
                        IntPtr foreWindow = FileIO.GetForegroundWindow();
                        int mainThreadFore = FileIO.GetCurrentThreadId();
                        int foreWindowThreadForeground = FileIO.GetWindowThreadProcessId(foreWindow, IntPtr.Zero);
                        // Windows lets a thread bring a window to the top only while it shares
                        // input with the foreground thread, so input is attached to that thread
                        // for this one call and detached again at once.
                        FileIO.AttachThreadInput(mainThreadFore, foreWindowThreadForeground, true);
                        FileIO.BringWindowToTop(Handle);
                        FileIO.AttachThreadInput(mainThreadFore, foreWindowThreadForeground, false);
                    }
                    if (m.LParam.ToInt32() == 100) //右键
                    {
                        notifyIcon.Visible = false;
                        Process.GetCurrentProcess().Kill();
                    }
                }
                base.WndProc(ref m);
            }
            catch (Exception) { }
        }
        #endregion

        private void timerClear_Tick(object sender, EventArgs e)
        {
            // Runs on each timerClear tick, which fires every 5000 ms.
            CommonClass.ClearMemory();
        }
        #region 设置语言
        /// <summary>
        /// Default captions are set first so dialogs still have text when the first language entry
        /// is empty.
        /// </summary>
        private void LoadLauguage()
        {
            QQMessageBox.SureName = "确定";
            QQMessageBox.CanelName = "取消";
            FormEx.closeName = "关闭";
            liLanArr = commonClass.GetLanguageList();
            // A non-empty entry must hold at least 32 strings, because indexes up to 31 are read
            // below.
            List<string> language = liLanArr[0];
            if (language != null && language.Count != 0)
            {
                // Entry 19 labels both edit items.
                toolStripEdit.Text = language[19];
                QQMessageBox.SureName = language[26];
                QQMessageBox.CanelName = language[27];
                FormEx.closeName = language[28];
                toolDelete.Text = language[17];
                toolEdit.Text = language[19];
                ToolStripMenuItemMax.Text = language[29];
                ToolStripMenuItemMin.Text = language[30];
                ToolStripMenuItemClose.Text = language[31];
            }
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体加载样式
        /// <summary>
        /// picBackImage fills the form and is added last, so it starts at the back of the z-order;
        /// its MouseDown shares the form's drag handler because it covers the whole form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerClear = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuMain = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.ToolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMin = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.简体中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOperate = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigMeun = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDefualt = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSetCommand = new ControlExs.AnimatePicture();
            this.animatePicture = new ControlExs.AnimatePicture();
            this.btnTwo = new ControlExs.AnimatePicture();
            this.btnSetCommandOther = new ControlExs.AnimatePicture();
            this.btnOne = new ControlExs.AnimatePicture();
            this.btn_close = new ControlExs.PictureBoxEx();
            this.btnThree = new ControlExs.AnimatePicture();
            this.picBackImage = new System.Windows.Forms.PictureBox();
            this.contextMenuMain.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.MenuOperate.SuspendLayout();
            this.ConfigMeun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animatePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommandOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackImage)).BeginInit();
            this.SuspendLayout();
            //
            // timerClear
            //
            this.timerClear.Interval = 5000;
            this.timerClear.Tick += new System.EventHandler(this.timerClear_Tick);
            //
            // notifyIcon
            //
            this.notifyIcon.ContextMenuStrip = this.contextMenuMain;
            this.notifyIcon.Text = "G10";
            this.notifyIcon.Visible = true;
            //
            // contextMenuMain
            //
            this.contextMenuMain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuMain.IsMarginColor = false;
            this.contextMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemMax,
            this.ToolStripMenuItemMin,
            this.ToolStripMenuItemClose});
            this.contextMenuMain.Name = "contextMenuMain";
            this.contextMenuMain.Size = new System.Drawing.Size(107, 70);
            //
            // ToolStripMenuItemMax
            //
            this.ToolStripMenuItemMax.ForeColor = System.Drawing.Color.White;
            this.ToolStripMenuItemMax.Name = "ToolStripMenuItemMax";
            this.ToolStripMenuItemMax.Size = new System.Drawing.Size(106, 22);
            this.ToolStripMenuItemMax.Text = "最大化";
            //
            // ToolStripMenuItemMin
            //
            this.ToolStripMenuItemMin.ForeColor = System.Drawing.Color.White;
            this.ToolStripMenuItemMin.Name = "ToolStripMenuItemMin";
            this.ToolStripMenuItemMin.Size = new System.Drawing.Size(106, 22);
            this.ToolStripMenuItemMin.Text = "最小化";
            this.ToolStripMenuItemMin.Click += new System.EventHandler(this.btn_mini_Click);
            //
            // ToolStripMenuItemClose
            //
            this.ToolStripMenuItemClose.ForeColor = System.Drawing.Color.White;
            this.ToolStripMenuItemClose.Name = "ToolStripMenuItemClose";
            this.ToolStripMenuItemClose.Size = new System.Drawing.Size(106, 22);
            this.ToolStripMenuItemClose.Text = "退出";
            this.ToolStripMenuItemClose.Click += new System.EventHandler(this.btn_close_Click);
            //
            // contextMenu
            //
            this.contextMenu.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenu.IsMarginColor = false;
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.简体中文ToolStripMenuItem,
            this.toolStripMenuItem2});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.Size = new System.Drawing.Size(112, 48);
            //
            // 简体中文ToolStripMenuItem
            //
            this.简体中文ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.简体中文ToolStripMenuItem.Name = "简体中文ToolStripMenuItem";
            this.简体中文ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.简体中文ToolStripMenuItem.Text = "简体中文   ";
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(111, 22);
            this.toolStripMenuItem2.Text = "English";
            //
            // MenuOperate
            //
            this.MenuOperate.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MenuOperate.IsMarginColor = false;
            this.MenuOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripEdit});
            this.MenuOperate.Name = "contextMenu";
            this.MenuOperate.Size = new System.Drawing.Size(66, 48);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(65, 22);
            //
            // toolStripEdit
            //
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Size = new System.Drawing.Size(65, 22);
            //
            // ConfigMeun
            //
            this.ConfigMeun.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConfigMeun.IsMarginColor = true;
            this.ConfigMeun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolEdit,
            this.toolDelete,
            this.toolDefualt});
            this.ConfigMeun.Name = "contextMenu";
            this.ConfigMeun.ShowCheckMargin = true;
            this.ConfigMeun.ShowImageMargin = false;
            this.ConfigMeun.Size = new System.Drawing.Size(66, 70);
            //
            // toolEdit
            //
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(65, 22);
            //
            // toolDelete
            //
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(65, 22);
            //
            // toolDefualt
            //
            this.toolDefualt.Name = "toolDefualt";
            this.toolDefualt.Size = new System.Drawing.Size(65, 22);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(198)))), ((int)(((byte)(63)))));
            this.label4.Location = new System.Drawing.Point(167, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 12);
            this.label4.TabIndex = 95;
            this.label4.Text = "V1.0";
            //
            // btnSetCommand
            //
            this.btnSetCommand.animateImage = null;
            this.btnSetCommand.BackColor = System.Drawing.Color.Transparent;
            this.btnSetCommand.liImg = null;
            this.btnSetCommand.Location = new System.Drawing.Point(86, 195);
            this.btnSetCommand.Name = "btnSetCommand";
            this.btnSetCommand.Size = new System.Drawing.Size(40, 142);
            this.btnSetCommand.TabIndex = 100;
            this.btnSetCommand.TabStop = false;
            this.btnSetCommand.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnSetCommand.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            //
            // animatePicture
            //
            this.animatePicture.animateImage = null;
            this.animatePicture.BackColor = System.Drawing.Color.Transparent;
            this.animatePicture.liImg = null;
            this.animatePicture.Location = new System.Drawing.Point(247, 458);
            this.animatePicture.Name = "animatePicture";
            this.animatePicture.Size = new System.Drawing.Size(65, 61);
            this.animatePicture.TabIndex = 99;
            this.animatePicture.TabStop = false;
            //
            // btnTwo
            //
            this.btnTwo.animateImage = null;
            this.btnTwo.BackColor = System.Drawing.Color.Transparent;
            this.btnTwo.liImg = null;
            this.btnTwo.Location = new System.Drawing.Point(72, 458);
            this.btnTwo.Name = "btnTwo";
            this.btnTwo.Size = new System.Drawing.Size(65, 61);
            this.btnTwo.TabIndex = 97;
            this.btnTwo.TabStop = false;
            this.btnTwo.Visible = false;
            this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
            this.btnTwo.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnTwo.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            //
            // btnSetCommandOther
            //
            this.btnSetCommandOther.animateImage = null;
            this.btnSetCommandOther.BackColor = System.Drawing.Color.Transparent;
            this.btnSetCommandOther.liImg = null;
            this.btnSetCommandOther.Location = new System.Drawing.Point(712, 195);
            this.btnSetCommandOther.Name = "btnSetCommandOther";
            this.btnSetCommandOther.Size = new System.Drawing.Size(40, 142);
            this.btnSetCommandOther.TabIndex = 101;
            this.btnSetCommandOther.TabStop = false;
            this.btnSetCommandOther.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnSetCommandOther.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            //
            // btnOne
            //
            this.btnOne.animateImage = null;
            this.btnOne.BackColor = System.Drawing.Color.Transparent;
            this.btnOne.liImg = null;
            this.btnOne.Location = new System.Drawing.Point(9, 458);
            this.btnOne.Name = "btnOne";
            this.btnOne.Size = new System.Drawing.Size(65, 61);
            this.btnOne.TabIndex = 96;
            this.btnOne.TabStop = false;
            this.btnOne.Visible = false;
            this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
            this.btnOne.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnOne.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            //
            // btn_close
            //
            this.btn_close.DownImage = null;
            this.btn_close.HoverBackColor = System.Drawing.Color.Empty;
            this.btn_close.HoverImage = global::Alvovo.Properties.Resources.maxBack;
            this.btn_close.Image = global::Alvovo.Properties.Resources.maxHead;
            this.btn_close.IsSmall = false;
            this.btn_close.LeaveBackColor = System.Drawing.Color.Empty;
            this.btn_close.Location = new System.Drawing.Point(803, 10);
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = global::Alvovo.Properties.Resources.maxHead;
            this.btn_close.Size = new System.Drawing.Size(30, 30);
            this.btn_close.TabIndex = 85;
            this.btn_close.TabStop = false;
            this.btn_close.ToolTipText = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_Minclose_Click);
            //
            // btnThree
            //
            this.btnThree.animateImage = null;
            this.btnThree.BackColor = System.Drawing.Color.Transparent;
            this.btnThree.liImg = null;
            this.btnThree.Location = new System.Drawing.Point(143, 448);
            this.btnThree.Name = "btnThree";
            this.btnThree.Size = new System.Drawing.Size(65, 61);
            this.btnThree.TabIndex = 98;
            this.btnThree.TabStop = false;
            this.btnThree.Visible = false;
            this.btnThree.Click += new System.EventHandler(this.btnThree_Click);
            this.btnThree.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnThree.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            //
            // picBackImage
            //
            this.picBackImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBackImage.Image = global::Alvovo.Properties.Resources.redMain;
            this.picBackImage.Location = new System.Drawing.Point(0, 0);
            this.picBackImage.Name = "picBackImage";
            this.picBackImage.Size = new System.Drawing.Size(838, 710);
            this.picBackImage.TabIndex = 102;
            this.picBackImage.TabStop = false;
            this.picBackImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseDown);
            //
            // AlvovoMain2
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BackgroundImage = global::Alvovo.Properties.Resources.redMainEn;
            this.ClientSize = new System.Drawing.Size(838, 710);
            this.Controls.Add(this.btnSetCommand);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnTwo);
            this.Controls.Add(this.btnSetCommandOther);
            this.Controls.Add(this.btnOne);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.animatePicture);
            this.Controls.Add(this.btnThree);
            this.Controls.Add(this.picBackImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlvovoMain2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "G10驱动设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LannerioStart_FormClosed);
            this.Load += new System.EventHandler(this.LannerioStart_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseUp);
            this.contextMenuMain.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.MenuOperate.ResumeLayout(false);
            this.ConfigMeun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animatePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommandOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }
        #endregion
    }
}
