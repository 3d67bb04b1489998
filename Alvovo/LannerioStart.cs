/*
 * Runs the main window of a driver for a HID device with G keys; the window lives in the tray and
 * comes back through the tray icon or a private window message. Load reads the language table and
 * data folders, wires the HID events and looks for the device, and WndProc follows plugging and
 * unplugging afterwards. Packets arrive on the HID thread in hid_HaveReceiveDataEvent. That
 * handler marshals UI work to this form, edits stored G-key commands through UpdateHongData and
 * starts DoAfterClearAction for a full resend gated by CanSendData. On sync end it runs
 * DoAfterSyncEnd, which reloads profiles and commands and restarts the FindStartAppAfter watcher.
 * Profile switches, whether from a click or from the watcher, go through Config_MouseDown and
 * Config_ClickCommon, which refill liCmdWholeEntity and hid.liGCmdWholeEntity in place because the
 * side forms share the first list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ControlExs;
using System.Diagnostics;
using GenericHid;
using System.Xml;
using System.IO;
using HIDClass.Entity;
using Alvovo.Entity;
using System.Threading;
using System.Security.AccessControl;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Alvovo
{
    /// <summary>
    /// Main window. It shows the colour mode, the command library (mode-0 commands in plCommand)
    /// and up to eight profile slots, with ConfigOne as the fixed default "dataBase". The side
    /// forms alvovoLeft and alvovoRight follow it. Device traffic goes through hid, and a
    /// watcher thread switches profiles when a profile's app starts.
    /// </summary>
    public class LannerioStart : Form
    {
        /// <summary>
        /// Container for the timer, the tray icon and the context menus built in
        /// InitializeComponent; Dispose releases them through it.
        /// </summary>
        private IContainer components = null;

        #region 窗体圆角化
        /// <summary>
        /// Returns the region handle as an int, or 0 if the region cannot be made; SetWindowRgn
        /// below takes that same int as its handle.
        /// </summary>
        [DllImport("gdi32.dll")]

        public static extern int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int x3, int y3);
        /// <summary>
        /// With bRedraw true the window is redrawn at once in its new shape, so no separate
        /// Invalidate is needed.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetWindowRgn(IntPtr hwnd, int hRgn, bool bRedraw);

        #endregion
        /// <summary>
        /// Created once in Load and after that only hidden and shown, so their state survives while
        /// they are closed. Most code tests them for null, because handlers such as LocationChanged
        /// can run before Load creates them.
        /// </summary>
        private AlvovoLeft alvovoLeft = null;
        private AlvovoRight alvovoRight = null;
        /// <summary>
        /// True while the side forms are meant to be open. ShowChildForm re-shows them only when it
        /// is set. btnHome_Click and device removal clear it, so a later restore from the tray
        /// leaves the side forms closed.
        /// </summary>
        private bool _openFlag = false;
        /// <summary>
        /// Reset by both tray restore paths, and by ShowChildForm once the window really reports
        /// Minimized, so it covers only the gap between asking for the minimize and the window
        /// manager doing it.
        /// </summary>
        private bool _miniFlag = false;// minimize asked for, not yet reported by the window manager
        /// <summary>
        /// The library button pressed last; delete, edit, the focus after the add dialog, and
        /// GetSelectBtn all act on it. It is set to null when its button is removed, and the delete
        /// handler reads null as nothing selected.
        /// </summary>
        private ImageButton imageButtonCommand = null;
        /// <summary>
        /// The colour mode, 1 to 3; it is sent to the device as the fourth byte of the mode packet.
        /// </summary>
        private int mode = 1;//记录当前自定义模式是哪一个
        /// <summary>
        /// The highlighted top menu: 0 home, 1 custom, 2 settings, 3 help. GetMenuNow resets that
        /// menu's icon.
        /// </summary>
        private int mainMenu = 0;//哪一个菜单在显示
        private object lockTime = new object();
        private object lockOtherTime = new object();




        //当G键鼠标经过，按下，弹出时
        private List<Bitmap> greenListImage = new List<Bitmap>();
        private List<Bitmap> redListImage = new List<Bitmap>();
        private List<Bitmap> blueListImage = new List<Bitmap>();
        //当其他键鼠标经过，按下，弹出时
        private List<Bitmap> cmdGreenListImage = new List<Bitmap>();
        private List<Bitmap> cmdRedListImage = new List<Bitmap>();
        private List<Bitmap> cmdBlueListImage = new List<Bitmap>();

        private List<Bitmap> cmdOtherGreenListImage = new List<Bitmap>();
        private List<Bitmap> cmdOtherRedListImage = new List<Bitmap>();
        private List<Bitmap> cmdOtherBlueListImage = new List<Bitmap>();
        /// <summary>
        /// Set when a pressed library button is dragged past its bounds; GetSelectBtn consumes it.
        /// </summary>
        private bool cmdMove = false;
        /// <summary>
        /// Instance helper for profile XML reads and writes, the language table, and opening links
        /// or files; its static members are called through the type name instead.
        /// </summary>
        public CommonClass commonClass = new CommonClass();
        /// <summary>
        /// Device layer. It raises both data events handled below, takes the packets this form
        /// builds, and owns liGCmdWholeEntity, the G-key list sent to the device during a resend.
        /// </summary>
        public HIDCommonClass hid = new HIDCommonClass();
        /// <summary>
        /// All commands of the active profile. Entries with mode 0 are library commands shown in
        /// plCommand; the rest are G-key commands keyed by the pair mode and gNumber. The side
        /// forms hold a reference to this list object itself.
        /// </summary>
        public List<CmdWholeEntity> liCmdWholeEntity = new List<CmdWholeEntity>();

        /// <summary>
        /// The selected profile slot. Its Tag is the profile file name without extension
        /// ("dataBase" for ConfigOne).
        /// </summary>
        public PictureBoxEx picEx = null;
        /// <summary>
        /// Default and active profile names, stored together as "default|active".
        /// </summary>
        public string defaultConfig = string.Empty;
        /// <summary>
        /// Name of the active profile. Config_ClickCommon sets it to picEx.Tag, and both the
        /// library delete and the G-key restore use it as the file to write, so it must follow the
        /// selected slot.
        /// </summary>
        public string sendConfig = string.Empty;
        /// <summary>
        /// One entry per loaded profile; the watcher thread reads this list.
        /// </summary>
        public List<ConfigAppEntity> liConfigApp = new List<ConfigAppEntity>();


        /// <summary>
        /// The watcher thread that runs FindStartAppAfter; endThread asks it to stop, and a watcher
        /// that is no longer this one stops by itself.
        /// </summary>
        private Thread watcherThread = null;
        /// <summary>
        /// DoAfterSyncEnd sets this to ask the running watcher to stop. FindStartAppAfter clears it
        /// as it starts, so a freshly started watcher is not stopped by the flag meant for the old
        /// one. The old one then stops through the watcherThread check.
        /// </summary>
        private bool endThread = false;
        /// <summary>
        /// Lets DoAfterSyncEnd run only once per device connection.
        /// </summary>
        bool haveReceive = true;
        /// <summary>
        /// Handshake flag for the resend loop; mode-0 packets from the device set and clear it.
        /// </summary>
        public bool CanSendData = true;
        /// <summary>
        /// Frames for animatePicture; the same list instance is shared with it (see GetGif).
        /// </summary>
        private List<Image> liImg = new List<Image>();
        /// <summary>
        /// Counter used in button names; it only increases.
        /// </summary>
        private int index;
        /// <summary>
        /// The device state the screen was last built for. WndProc redraws only when
        /// hid.isDeviceDetected differs from it, and while it is false btnHelp_Click leaves the top
        /// menus alone.
        /// </summary>
        private bool isHaveDevice;
        /// <summary>
        /// When true, profiles, logs and templates live under AppData\PX3200Driver instead of the
        /// install folder.
        /// </summary>
        public bool IsHighSystemVersion;
        /// <summary>
        /// Entities handled so far in the current resend; SetVisible(3) divides it by the G-key
        /// list length to get the percentage.
        /// </summary>
        private int cmdIndex;
        /// <summary>
        /// Sleeps since the current entity was last sent; once it passes 300 the resend loop sends
        /// that entity again.
        /// </summary>
        private int timeIndex = 0;
        /// <summary>
        /// True while DoAfterClearAction runs; it suppresses link requests.
        /// </summary>
        private bool isConfigChange = false;
        /// <summary>
        /// Row 0 holds main-form strings and resource names, row 1 index 4 the G-key name suffix,
        /// row 4 the import/export dialog texts, and row 5 the message-box texts.
        /// </summary>
        public List<List<string>> liLanArr = null;

        /// <summary>
        /// Scratch command record that also carries the command dialog's result. LoadCmd fills it
        /// before each AddCommand, and the add and edit handlers read name and type from it after
        /// the dialog returns OK.
        /// </summary>
        public CmdEntity cmdType { get; set; }
        /// <summary>
        /// These four hold the profile dialog's results and are read after it returns OK; the
        /// dialog is given this form through lannerioStart. nowConfigName becomes a slot Tag, so it
        /// is a file name without extension.
        /// </summary>
        public Image nowImage { get; set; }
        public string nowConfigName { get; set; }
        /// <summary>
        /// Process name of the profile's app. It becomes the slot ToolTipText and the watcher
        /// entry's AppName, and both are compared with Process.ProcessName, which carries no .exe.
        /// </summary>
        public string relateApp { get; set; }
        public bool isLock { get; set; }

        #region 构造
        public LannerioStart()
        {
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint skips the separate background erase, and
            // DoubleBuffer draws into a back buffer first, which cuts flicker over the full-window
            // background image. ResizeRedraw repaints the whole form on any size change.
            SetStyle(ControlStyles.UserPaint, true);

            SetStyle(ControlStyles.DoubleBuffer, true);

            SetStyle(ControlStyles.ResizeRedraw, true);

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// The order here is language, data folders, animation and window shape, event wiring, side
        /// forms, then the device search. The search comes last so that, with no device, the
        /// no-device picture can be brought over every control built before it.
        /// </summary>
        private void LannerioStart_Load(object sender, EventArgs e)
        {
            // Language strings load first because the background image and the template file names
            // below are read from liLanArr.
            LoadLanguage();
            // Row 0 index 4 names the mode-1 background, the same resource btnOne_Click sets, so
            // the form opens showing mode 1 until the device reports its own mode.
            if (liLanArr != null && liLanArr.Count != 0)
            {

                this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], Alvovo.Properties.Resources.Culture);
                picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], Alvovo.Properties.Resources.Culture);
            }
            // Decided once per start. Every folder choice later in this form branches on the
            // result, and it also decides the minimize-then-restore step in the tray restore
            // paths.
            IsHighSystemVersion = CommonClass.IsHighSystemVersion();
            // When IsHighSystemVersion is set, data lives under AppData\PX3200Driver. Defaults are
            // copied from the install folder only when a directory is first created, so a file
            // later removed from an existing directory is not restored.
            if (IsHighSystemVersion)
            {
                string directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                string destPath = string.Empty;
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                    //第一次启动，将默认文件当前驱动一份到应用程序数据文件夹中
                    destPath = directoryPath + "\\DefaultConfig.txt";
                    // Each source file must exist in the install folder's dataBase directory, or
                    // File.Copy throws and Load stops before the device search. Overwrite true
                    // matters only if a file already exists in the folder just created.
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "dataBase\\DefaultConfig.txt", destPath, true);
                    destPath = directoryPath + "\\globalConfig.xml";
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "dataBase\\globalConfig.xml", destPath, true);
                    destPath = directoryPath + "\\dataBase.xml";
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "dataBase\\dataBase.xml", destPath, true);
                }
                // The log folder only needs to exist; nothing is copied into it.
                directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\log";
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }
                directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\Template";
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                    //第一次启动，将默认文件当前驱动一份到应用程序数据文件夹中
                    destPath = directoryPath + "\\G键命令打印模版.html";
                    // The fixed-name template is always copied; the localized one below is copied
                    // only when language rows exist.
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "Template\\G键命令打印模版.html", destPath, true);
                    // The name of the localized print template comes from liLanArr[0][32].
                    if (liLanArr != null && liLanArr.Count > 0)
                    {
                        destPath = directoryPath + "\\" + liLanArr[0][32];
                        File.Copy(AppDomain.CurrentDomain.BaseDirectory + "Template\\" + liLanArr[0][32], destPath, true);
                    }
                }

            }

            //动态图
            animatePicture.animateImage = new AnimateImage(Alvovo.Properties.Resources.RedGif);
            // liImg is still empty here. Its first frames arrive when GetGif runs on the first
            // mode switch, which comes either from the watcher's start or from a mode button.
            animatePicture.liImg = this.liImg;
            animatePicture.setEventAndStart();
            // SetControlRegion reads the designer sizes of picBack, panelBack and the slots, so it
            // must run after InitializeComponent.
            SetControlRegion();

            // CreateRoundRectRgn leaves out the right and bottom edges, hence the +1 so the region
            // covers the full client area. 15 is the width and height of the corner ellipse. After
            // SetWindowRgn succeeds the system owns the region, so it is not deleted here.
            int region = CreateRoundRectRgn(0, 0, this.ClientRectangle.Width + 1, this.ClientRectangle.Height + 1, 15, 15);

            SetWindowRgn(this.Handle, region, true);



            // This static switch turns off the cross-thread check for the whole process. The
            // worker threads here still route most control work through Invoke or BeginInvoke.
            Control.CheckForIllegalCrossThreadCalls = false;


            // picEx starts on ConfigOne, the default profile slot; LoadConfig may later move it to
            // the slot whose Tag equals the stored active name.
            picEx = ConfigOne;
            // Both handlers are attached before FindMyDevice runs, so they are in place for any
            // packet that follows detection.
            hid.HaveReceiveDataEvent += new HIDCommonClass.HaveReceiveDataHandler(hid_HaveReceiveDataEvent);
            hid.HaveReceiveDataEventByte += new HIDCommonClass.HaveReceiveByteDataHandler(hid_HaveReceiveByteDataEvent);
            btnHome.NormalImage = Alvovo.Properties.Resources.HomeBack;
            // cmdType must exist before the first LoadCmd, which writes into it instead of
            // creating a new record.
            cmdType = new CmdEntity();
            // QQMessageBox settings are set through the type, so this icon and background apply to
            // every message box the program shows.
            QQMessageBox.MesgIcon = Alvovo.Properties.Resources.Gicon;
            QQMessageBox.BackgroundImg = Alvovo.Properties.Resources.backImg;


            // The side forms are created but not shown. Their window regions come from the left
            // and right resource images.
            alvovoLeft = new AlvovoLeft();
            alvovoRight = new AlvovoRight();
            CommonClass.CreateControlRegion(alvovoLeft, Alvovo.Properties.Resources.left, true);
            CommonClass.CreateControlRegion(alvovoRight, Alvovo.Properties.Resources.right, true);
            // Every 5000 ms the timer calls CommonClass.ClearMemory.
            timerClear.Enabled = true;
            // The HID layer gets this window's handle before the search starts.
            hid.frmMainHandle = this.Handle;
            hid.FindMyDevice();
            // Read once here. From now on only WndProc updates isHaveDevice, and only on
            // device-change messages.
            isHaveDevice = hid.isDeviceDetected;
            // Without a device, the no-device image covers the form and only help, minimize and
            // close are brought in front of it.
            if (!isHaveDevice)
            {
                isHaveDevice = hid.isDeviceDetected;
                if (liLanArr == null || liLanArr.Count == 0)
                {
                    // Fallback resource name used when no language rows were loaded; otherwise row
                    // 0 index 0 names the no-device picture.
                    picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("notFind", Alvovo.Properties.Resources.Culture);
                    this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("notFind", Alvovo.Properties.Resources.Culture);
                }
                else
                {
                    picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][0], Alvovo.Properties.Resources.Culture);
                    this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][0], Alvovo.Properties.Resources.Culture);
                }
                picBackImage.BringToFront();
                SetHelpInNoDevice();
            }

        }
        #endregion

        /// <summary>
        /// Watcher body, run on its own thread. It first applies the current mode to the UI, on the
        /// UI thread, without sending the mode packet (null sender). It then checks once a second
        /// whether each profile's app has started, on a copy of the profile list, which the UI
        /// thread changes. An exception is logged and the next check runs. The loop ends when
        /// endThread is set or DoAfterSyncEnd has started another watcher.
        /// </summary>
        private void FindStartAppAfter()
        {
            // Cleared here so a new watcher runs even after DoAfterSyncEnd set the flag to stop
            // the old one. The old watcher then leaves only through the watcherThread test in the
            // loop condition.
            endThread = false;
            //切换模式，显示已恢复默认设置的部分
            this.Invoke(new MethodInvoker(delegate()
            {
                if (mode == 3)
                    btnThree_Click(null, null);
                if (mode == 2)
                    btnTwo_Click(null, null);
                if (mode == 1)
                    btnOne_Click(null, null);
            }));
            // Neither test is locked, so a watcher told to stop may finish the pass it is in and
            // sleep once more before it leaves.
            while (!endThread && watcherThread == Thread.CurrentThread)
            {
                try
                {
                    // One process snapshot per pass, used by both loops below; an app that starts
                    // during a pass is seen on the next one.
                    List<Process> running = CommonClass.GetProcesses();
                    // IsStart is cleared once the entry's app has ended, so its next start switches again
                    foreach (ConfigAppEntity entity in liConfigApp.ToArray())
                        if (!running.Exists(p => p.ProcessName == entity.AppName)) entity.IsStart = false;
                    // The outer loop goes over processes and the inner over entries. If two
                    // processes share a name, the first match latches the entry and the second
                    // finds it already set, so one start means one switch.
                    foreach (var pro in running)
                    {
                        foreach (ConfigAppEntity entity in liConfigApp.ToArray())
                        {
                            // IsStart latches an entry once its profile has been switched to.
                            // Entries whose app was already running when they were added start
                            // latched.
                            if (pro.ProcessName == entity.AppName && !entity.IsStart)
                            {
                                // Invoke waits until the switch has run on the UI thread before
                                // the entry is latched.
                                this.Invoke(new MethodInvoker(delegate()
                               {
                                   InvokeMethod(pro);
                               }
                                    ));
                                entity.IsStart = true;

                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged as Info like every error in this form, and the loop carries on after
                    // the usual one-second pause.
                    HIDCommonClass.WriteInLog(ex.ToString(), (int)eumWriteType.Info);
                }
                // A one-second poll, so an app that starts and ends within one pass may never be
                // noticed.
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Selects every profile slot whose ToolTipText (the slot's related app name) equals the
        /// process name. Left-button args send Config_MouseDown down its select path. If several
        /// slots name the same app, each is selected in turn and the last one wins.
        /// </summary>
        private void InvokeMethod(Process pro)
        {
            // Left button, two clicks, at 0,0. Config_MouseDown reads only the button, so the
            // other values have no effect.
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 1);
            // ConfigOne is never tested here, so the watcher cannot switch back to the default
            // profile; each other slot is tested by its app name.
            if (pro.ProcessName == ConfigTwo.ToolTipText)
            {
                Config_MouseDown(ConfigTwo, me);
            }
            if (pro.ProcessName == ConfigThree.ToolTipText)
            {
                Config_MouseDown(ConfigThree, me);
            }
            if (pro.ProcessName == ConfigFour.ToolTipText)
            {
                Config_MouseDown(ConfigFour, me);
            }
            if (pro.ProcessName == ConfigFive.ToolTipText)
            {
                Config_MouseDown(ConfigFive, me);
            }
            if (pro.ProcessName == ConfigSix.ToolTipText)
            {
                Config_MouseDown(ConfigSix, me);
            }
            if (pro.ProcessName == ConfigSeven.ToolTipText)
            {
                Config_MouseDown(ConfigSeven, me);
            }
            if (pro.ProcessName == ConfigEight.ToolTipText)
            {
                Config_MouseDown(ConfigEight, me);
            }

        }

        /// <summary>
        /// Called from the HID layer, so all control work below is marshalled with Invoke or
        /// BeginInvoke. CmdID 0 is dropped first. CmdDetail 2 and 5 act for the pressed key and
        /// return. CmdDetail 7 switches mode but falls through to the later checks. CmdDetail 1, or
        /// any KeyValue 0xff, edits the stored data. CmdDetail 9, CmdID 4 and the two mode-0
        /// packets each return. The 2, 5, 7 and 1 branches all require a non-zero mode.
        /// </summary>
        private void hid_HaveReceiveDataEvent(CmdContentEntity entity)
        {
            try
            {
                if (entity.CmdID == 0) return;//忙错误
                // G-key commands are keyed by the pair (mode, G number); library commands use mode
                // 0.
                var keyCmd = liCmdWholeEntity.Find(var => var.mode == entity.Mode && var.gNumber == entity.Gnumber);
                //G键命令复制到粘贴板
                if (entity.CmdDetail == 2 && entity.Mode != 0)
                {
                    // The clipboard needs an STA thread, so the paste runs on the UI thread
                    // through Invoke. Invoke also blocks the HID caller until the paste is done.
                    this.Invoke(new MethodInvoker(delegate() { CopyContent(keyCmd.CmdContent[0].Content); }));
                    // The return keeps the clipboard packet from also reaching the mode, edit or
                    // flow-control checks further down.
                    return;
                }
                if (entity.CmdDetail == 5 && entity.Mode != 0)
                {
                    //调用系统打开网页
                    this.Invoke(new MethodInvoker(delegate()
                    {
                        // Content that IsUrl accepts is handed to OpenIE. Anything else is started
                        // only if it exists as a file or folder; otherwise the key press is just
                        // logged. Off Windows only an executable starts, so a document or a folder
                        // goes to OpenIE as well.
                        if (CommonClass.IsUrl(keyCmd.CmdContent[0].Content))
                        {
                            //超链接
                            commonClass.OpenIE(keyCmd.CmdContent[0].Content);
                        }
                        else
                        {
                            if (File.Exists(keyCmd.CmdContent[0].Content) || Directory.Exists(keyCmd.CmdContent[0].Content))
                            {
                                try { Process.Start(keyCmd.CmdContent[0].Content); }
                                catch (Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix) { commonClass.OpenIE(keyCmd.CmdContent[0].Content); }
                            }
                            else
                                HIDCommonClass.WriteInLog("打开文件或文件夹不存在", (int)eumWriteType.Info);
                        }

                    }));
                    // Written after Invoke returns, which is once the open attempt on the UI
                    // thread has finished.
                    HIDCommonClass.WriteInLog("快捷键:" + entity.CmdDetail.ToString() + "," + entity.Mode.ToString() + "," + entity.Gnumber.ToString(), (int)eumWriteType.Info);

                    return;
                }
                if (entity.CmdDetail == 7 && entity.Mode != 0)
                {
                    // mode is set here on the HID thread before the UI update is queued. The
                    // btn*_Click calls get a null sender, so they only redraw and do not send the
                    // mode packet back to the device.
                    mode = entity.Mode;
                    // BeginInvoke does not wait, so the HID thread moves on to the edit check
                    // below while the redraw is still queued.
                    BeginInvoke(new MethodInvoker(delegate()
                    {
                        if (mode == 3)
                            btnThree_Click(null, null);
                        if (mode == 2)
                            btnTwo_Click(null, null);
                        if (mode == 1)
                            btnOne_Click(null, null);
                    }));
                }
                // Because of the OR, a KeyValue 0xff packet comes here in any mode, including 0,
                // and UpdateHongData treats it as a delete.
                if ((entity.CmdDetail == 1 && entity.Mode != 0) || entity.KeyValue == 0xff)//进入编辑模式
                {
                    // Runs on the HID thread. UpdateHongData changes both lists and the profile
                    // file here, and marshals only its final side-form refresh.
                    UpdateHongData(entity);
                }
                // CmdDetail 9 starts the full resend on its own thread so this callback returns at
                // once. The resend then waits for acknowledgement packets that arrive through this
                // same handler.
                if (entity.CmdDetail == 9)
                {
                    ThreadStart start = new ThreadStart(delegate() { DoAfterClearAction(); });
                    Thread t = new Thread(start);
                    t.Start();

                    return;
                }
                // Sync end. haveReceive lets DoAfterSyncEnd run once per device connection: it is
                // cleared here and left true by WndProc only after a device is detected.
                if (entity.CmdID == 0x04)
                {
                    if (haveReceive)
                    {
                        haveReceive = false;
                        // Queued rather than awaited, so the HID thread is free at once for the
                        // packets that follow the sync end.
                        this.BeginInvoke(new MethodInvoker(delegate()
                        {
                            DoAfterSyncEnd();
                        }));
                    }
                    return;
                }
                // These are the flow-control packets for DoAfterClearAction. Mode 0 with G1
                // reopens sending (CanSendData true), and mode 0 with G0 closes it. CmdDetail 9 is
                // excluded because that packet starts the resend instead.
                if (entity.Mode == 0 && entity.Gnumber == 1 && entity.CmdDetail != 9)
                {
                    CanSendData = true;
                    return;
                }
                if (entity.Mode == 0 && entity.Gnumber == 0 && entity.CmdDetail != 9)
                {
                    CanSendData = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from every branch end here. They are logged and the packet is
                // dropped, and nothing is passed back to the HID layer.
                HIDCommonClass.WriteInLog(ex.ToString(), (int)eumWriteType.Info);
            }
        }
        /// <summary>
        /// 更改红的数据
        /// </summary>
        /// <param name="entity">发送的数据</param>
        public void UpdateHongData(CmdContentEntity entity)
        {
            // When an entry was added by this method or by Config_ClickCommon, both lists hold the
            // same CmdWholeEntity object, so changes to oldEntity also show in
            // hid.liGCmdWholeEntity.
            var oldEntity = liCmdWholeEntity.Find(var => var.mode == entity.Mode && var.gNumber == entity.Gnumber);

            // The device list is searched on its own, since an entry may exist in one list and not
            // the other.
            var oldGEntity = hid.liGCmdWholeEntity.Find(var => var.mode == entity.Mode && var.gNumber == entity.Gnumber);
            // KeyValue 0xff deletes the key's command. List.Remove with a null argument just
            // returns false, so a key found in only one list is still removed from that one.
            if (entity.KeyValue == 0xff)
            {
                //删除
                if (oldEntity == null && oldGEntity == null)
                {
                    // Neither list has the key, so neither the lists nor the profile file are
                    // touched.
                    return;
                }
                else
                {
                    liCmdWholeEntity.Remove(oldEntity);
                    hid.liGCmdWholeEntity.Remove(oldGEntity);
                    // The file written is the active profile, named by picEx.Tag without an
                    // extension.
                    commonClass.DeleteCmdData(oldEntity, picEx.Tag.ToString());
                }

                //update
            }
            else
            {
                // The entry is updated in place only when both lists have the key; otherwise a
                // fresh entry is built and added to both.
                if (oldEntity != null && oldGEntity != null)
                {
                    //G命令需要特别处理
                    if (entity.EventNumber == 1)//第一个包
                    {
                        entity.StatusFlag = 2;//更改状态
                        oldEntity.CmdContent.Clear();//清空原有的
                        oldEntity.CmdContent.Add(entity);//添加新内容
                        if (liLanArr == null || liLanArr.Count == 0)
                            oldEntity.cmdName = "G" + entity.Gnumber + "命令";
                        else
                            oldEntity.cmdName = "G" + entity.Gnumber + liLanArr[1][4];
                        // cmdType takes the packet's CmdDetail, the same field whose values 1, 2,
                        // 5, 7 and 9 steer hid_HaveReceiveDataEvent.
                        oldEntity.cmdType = entity.CmdDetail;
                        // If oldGEntity is a separate object, the swap below puts oldEntity in its
                        // place, so after this both lists share one object.
                        var index = hid.liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                        // Inserting at the found index and then calling RemoveAt(index + 1) swaps
                        // oldEntity into the same position. For example, if the entry was found at
                        // 3, the insert pushes the old entry to 4, which is then dropped.
                        hid.liGCmdWholeEntity.Insert(index, oldEntity);
                        hid.liGCmdWholeEntity.RemoveAt(index + 1);
                    }
                    else
                    {
                        //add
                        oldEntity.CmdContent.Add(entity);
                        // A packet whose EventNumber is not 1 appends instead of replacing. A
                        // command sent over several packets therefore builds up in arrival order
                        // after the first packet clears the list.
                        var index = hid.liGCmdWholeEntity.FindIndex(var => var.mode == oldEntity.mode && var.gNumber == oldEntity.gNumber);
                        hid.liGCmdWholeEntity.Insert(index, oldEntity);
                        hid.liGCmdWholeEntity.RemoveAt(index + 1);
                    }
                    // The active profile file is written after the in-memory change, and each
                    // packet of a multi-packet command is passed on its own.
                    commonClass.ClearAddCmdData(entity, picEx.Tag.ToString());

                }
                else
                {
                    //add
                    entity.StatusFlag = 2;
                    // The new entry is built from this packet alone, so its content list starts
                    // with just this packet whatever its EventNumber.
                    CmdWholeEntity temp = new CmdWholeEntity();
                    temp.mode = entity.Mode;
                    temp.cmdType = entity.CmdDetail;
                    if (liLanArr == null || liLanArr.Count == 0)
                        temp.cmdName = "G" + entity.Gnumber + "命令";
                    else
                        temp.cmdName = "G" + entity.Gnumber + liLanArr[1][4];
                    temp.gNumber = entity.Gnumber;
                    List<CmdContentEntity> liCmdContent = new List<CmdContentEntity>();
                    liCmdContent.Add(entity);
                    temp.CmdContent = liCmdContent;
                    // The same object goes into both lists, which is what lets the update branch
                    // above change both through oldEntity.
                    liCmdWholeEntity.Add(temp);
                    hid.liGCmdWholeEntity.Add(temp);
                    // Here the file name is passed with .xml, while the delete and update calls
                    // above pass the bare Tag.
                    commonClass.InsertCmdData(temp, picEx.Tag.ToString() + ".xml");
                }
            }
            // This runs on the HID thread; the panels' controls are changed on the UI thread.
            this.Invoke(new MethodInvoker(delegate()
            {
                // Run after both lists and the file are updated, so the side forms redraw from the
                // changed data.
                alvovoLeft.ChangeBack();
                alvovoRight.ChangeBack();
            }));
        }


        /// <summary>
        /// Every byte report that arrives outside a clear-and-resend pass triggers SendLinkData
        /// again, so the link request chains from one report to the next. While DoAfterClearAction
        /// runs, isConfigChange is true and reports are ignored here.
        /// </summary>
        private void hid_HaveReceiveByteDataEvent(byte[] data)
        {
            if (isConfigChange)
            {
            }
            else
            {
                //从G6开始，连续下个命令
                SendLinkData();
            }
        }
        /// <summary>
        /// The HID layer's staging lists are emptied and _isSyncEnd is reset before the request is
        /// sent.
        /// </summary>
        private void SendLinkData()
        {
            hid.licmdContent.Clear();
            hid._liGCmdWholeEntity.Clear();
            hid._isSyncEnd = false;
            // Eight bytes, the length of every packet this form sends; only the first three are
            // non-zero.
            byte[] data = new byte[8];
            data[0] = 06;
            data[1] = 04;
            data[2] = 01;
            data[3] = 00;
            data[4] = 00;
            data[5] = 00;
            data[6] = 00;
            data[7] = 00;
            // Sent through SetDataOutLink, while the mode and profile packets use SetDataOut.
            hid.SetDataOutLink(data);
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke once per connection. The order matters: stop
        /// the watcher, reload the profiles, reload the commands, then restart the watcher with the
        /// device's mode.
        /// </summary>
        private void DoAfterSyncEnd()
        {
            // This only asks the previous watcher loop to end; the thread is not joined.
            if (watcherThread != null)
                endThread = true;

            //先处理主键盘中的数据
            //把主键盘中的数据与本地G键数据比较

            commonClass.CompareLocalData(hid.liGCmdWholeEntity);


            // liConfigApp is cleared first because LoadConfig appends one entry per profile file.
            // LoadConfig may also move picEx to the slot whose Tag equals sendConfig, so the
            // commands are read after it.
            liConfigApp.Clear();
            LoadConfig();
            // A new list replaces the old one here, unlike Config_ClickCommon, which refills it in
            // place. hid.liGCmdWholeEntity is not rebuilt from it; CompareLocalData above already
            // worked on that list.
            liCmdWholeEntity = commonClass.GetCommandFromXml(picEx.Tag.ToString(), true);
            // Buttons are placed by plCommand.Controls.Count, so the panel must be empty before
            // LoadCmd adds the library again.
            plCommand.Controls.Clear();
            // LoadCmd also re-syncs the custom scrollbar once all the buttons are in.
            LoadCmd();

            // The device's mode becomes current before the watcher starts, because
            // FindStartAppAfter first applies mode to the UI.
            mode = hid.mode;
            //找对应进程

            watcherThread = new Thread(new ThreadStart(delegate
           {
               FindStartAppAfter();
           }));
            // watcherThread is assigned before Start, so the new thread's loop sees itself as
            // current, and any older watcher sees that it is not and stops.
            watcherThread.Start();
            // The side forms keep a reference to the list. liCmdWholeEntity was just replaced by a
            // new list above, so they must be handed it again.
            alvovoLeft.liCmdWholeEntity = liCmdWholeEntity;
            alvovoRight.liCmdWholeEntity = liCmdWholeEntity;
        }
        /// <summary>
        /// The content is copied with copy=true so it stays on the clipboard after this process
        /// ends, and then Ctrl+V is sent to whatever window has focus. Null content does nothing.
        /// </summary>
        private void CopyContent(string content)
        {
            if (content != null)
            {
                Clipboard.SetDataObject(content, true);
                SendKeys.Send("^v");
            }
        }
        /// <summary>
        /// Builds an open outline along btnSetCommand's bounds: the top edge from x 5 to width
        /// minus 2, the right edge down, the bottom edge back to x 4, and the left side up near x 4
        /// to 5.
        /// </summary>
        private GraphicsPath PicPath()
        {
            GraphicsPath gp = new GraphicsPath();
            int width = btnSetCommand.Width;
            int height = btnSetCommand.Height;
            gp.AddLine(5, 2, width - 2, 1);
            gp.AddLine(width - 2, 2, width - 2, height);
            gp.AddLine(width - 2, height, 4, height);
            gp.AddLine(5, height, 4, 1);
            return gp;
        }

        /// <summary>
        /// Empties slots Two to Eight so LoadConfig can fill them from the first free one;
        /// ConfigOne is kept.
        /// </summary>
        private void ResetConfig()
        {
            ConfigTwo.NormalImage = null;
            ConfigTwo.HoverImage = null;
            ConfigTwo.ToolTipText = null;
            ConfigTwo.Tag = null;
            ConfigThree.NormalImage = null;
            ConfigThree.HoverImage = null;
            ConfigThree.ToolTipText = null;
            ConfigThree.Tag = null;
            ConfigFour.NormalImage = null;
            ConfigFour.HoverImage = null;
            ConfigFour.ToolTipText = null;
            ConfigFour.Tag = null;
            ConfigFive.NormalImage = null;
            ConfigFive.HoverImage = null;
            ConfigFive.ToolTipText = null;
            ConfigFive.Tag = null;
            ConfigSix.NormalImage = null;
            ConfigSix.HoverImage = null;
            ConfigSix.ToolTipText = null;
            ConfigSix.Tag = null;
            ConfigSeven.NormalImage = null;
            ConfigSeven.HoverImage = null;
            ConfigSeven.ToolTipText = null;
            ConfigSeven.Tag = null;
            ConfigEight.NormalImage = null;
            ConfigEight.HoverImage = null;
            ConfigEight.ToolTipText = null;
            ConfigEight.Tag = null;
        }
        /// <summary>
        /// Rebuilds slots Two to Eight and the app list from every profile XML in the profile
        /// folder. That folder is the install folder, or AppData\PX3200Driver\DataBase when
        /// IsHighSystemVersion is set. ConfigOne is never touched here; its Tag "dataBase" comes
        /// from InitializeComponent.
        /// </summary>
        private void LoadConfig()
        {
            // Slots are emptied first because the filling below picks the first slot with no
            // NormalImage.
            ResetConfig();
            // One document is reused for every profile and then for globalConfig.xml; each Load
            // replaces the previous contents.
            XmlDocument xmlDoc = new XmlDocument();
            // With XmlResolver null, no external DTDs or entities are fetched while a file is
            // loaded.
            xmlDoc.XmlResolver = null;
            // Entry 0 is the default profile name and entry 1 the active one. Config_ClickCommon
            // and toolDefault_Click write them back as "default|active".
            defaultConfig = CommonClass.ReadDefaultConfig()[0];//读取默认设置
            // ReadDefaultConfig is called again for the active name, so the stored pair is read
            // twice.
            sendConfig = CommonClass.ReadDefaultConfig()[1];//发送设置
            FileSystemInfo[] liFile = null;
            if (!IsHighSystemVersion)
            {
                // Given an empty name, GetConfFileName yields the profile folder, which
                // GetConfigFile then lists.
                liFile = commonClass.GetConfigFile(commonClass.GetConfFileName("").Trim());
            }
            else
            {
                string directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                liFile = commonClass.GetConfigFile(directoryPath);
            }
            // dataBase.xml, DefaultConfig.txt and globalConfig.xml share this folder and are
            // skipped, as is anything CommonClass.IsDir flags.
            foreach (FileSystemInfo file in liFile)
            {
                if (file.Name != "dataBase.xml" && file.Name != "DefaultConfig.txt" && file.Name != "globalConfig.xml" && !CommonClass.IsDir(file))
                {
                    // A file that is not well-formed XML throws here, which also stops every file
                    // after it.
                    xmlDoc.Load(file.FullName);
                    // A profile root must carry RelatedPic (a Base64 image), RelatedApp and
                    // IsLockApp. A missing attribute throws out of LoadConfig and the remaining
                    // files are not loaded.
                    XmlNode root = xmlDoc.SelectSingleNode("//Root");
                    string relatedPic = root.Attributes["RelatedPic"].Value.ToString();

                    // The app entry is added before a slot is chosen. A profile beyond the seventh
                    // therefore still reaches the watcher, but has no slot for InvokeMethod to
                    // select.
                    AddConfigApp(root.Attributes["RelatedApp"].Value.ToString(), root.Attributes["IsLockApp"].Value.ToString(), Path.GetFileNameWithoutExtension(file.Name));
                    // Bad Base64 throws here, after AddConfigApp has already added this profile's
                    // watcher entry.
                    Byte[] picBytes = Convert.FromBase64String(relatedPic);
                    //将字节数组转换成文件流。
                    MemoryStream ms = new MemoryStream(picBytes);
                    //将文件流转换成一个Image对象。
                    // A copy: GDI+ reads a bitmap made from a stream from that stream, closed below.
                    Bitmap bmp;
                    using (Bitmap read = new Bitmap(ms)) bmp = new Bitmap(read);
                    ms.Close();
                    // Slots fill in order from Two to Eight; the first with no NormalImage wins.
                    // The slot whose Tag equals sendConfig is highlighted and becomes picEx. If no
                    // slot matches, picEx keeps its previous value.
                    if (ConfigTwo.NormalImage == null)
                    {
                        // NormalImage and HoverImage share one bitmap, so hovering changes nothing
                        // on a loaded slot.
                        ConfigTwo.NormalImage = bmp;
                        ConfigTwo.HoverImage = bmp;
                        ConfigTwo.Tag = Path.GetFileNameWithoutExtension(file.Name);
                        ConfigTwo.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (ConfigTwo.Tag.ToString() == sendConfig)
                        {
                            ConfigOne.BackgroundImage = null;
                            ConfigTwo.BackgroundImage = Alvovo.Properties.Resources.picFile;
                            picEx = ConfigTwo;
                        }
                    }
                    else if (ConfigThree.NormalImage == null)
                    {
                        ConfigThree.NormalImage = bmp;
                        ConfigThree.HoverImage = bmp;
                        ConfigThree.Tag = Path.GetFileNameWithoutExtension(file.Name);
                        ConfigThree.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (ConfigThree.Tag.ToString() == sendConfig)
                        {
                            ConfigOne.BackgroundImage = null;
                            ConfigThree.BackgroundImage = Alvovo.Properties.Resources.picFile;
                            picEx = ConfigThree;
                        }
                    }
                    else if (ConfigFour.NormalImage == null)
                    {
                        ConfigFour.NormalImage = bmp;
                        ConfigFour.HoverImage = bmp;
                        ConfigFour.Tag = Path.GetFileNameWithoutExtension(file.Name);
                        ConfigFour.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (ConfigFour.Tag.ToString() == sendConfig)
                        {
                            ConfigOne.BackgroundImage = null;
                            ConfigFour.BackgroundImage = Alvovo.Properties.Resources.picFile;
                            picEx = ConfigFour;
                        }
                    }
                    else if (ConfigFive.NormalImage == null)
                    {
                        ConfigFive.NormalImage = bmp;
                        ConfigFive.HoverImage = bmp;
                        ConfigFive.Tag = Path.GetFileNameWithoutExtension(file.Name);
                        ConfigFive.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (ConfigFive.Tag.ToString() == sendConfig)
                        {
                            ConfigOne.BackgroundImage = null;
                            ConfigFive.BackgroundImage = Alvovo.Properties.Resources.picFile;
                            picEx = ConfigFive;
                        }
                    }
                    else if (ConfigSix.NormalImage == null)
                    {
                        ConfigSix.NormalImage = bmp;
                        ConfigSix.HoverImage = bmp;
                        ConfigSix.Tag = Path.GetFileNameWithoutExtension(file.Name);
                        ConfigSix.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (ConfigSix.Tag.ToString() == sendConfig)
                        {
                            ConfigOne.BackgroundImage = null;
                            ConfigSix.BackgroundImage = Properties.Resources.picFile;
                            picEx = ConfigSix;
                        }
                    }
                    else if (ConfigSeven.NormalImage == null)
                    {
                        ConfigSeven.NormalImage = bmp;
                        ConfigSeven.HoverImage = bmp;
                        ConfigSeven.Tag = Path.GetFileNameWithoutExtension(file.Name);
                        ConfigSeven.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (ConfigSeven.Tag.ToString() == sendConfig)
                        {
                            ConfigOne.BackgroundImage = null;
                            ConfigSeven.BackgroundImage = Properties.Resources.picFile;
                            picEx = ConfigSeven;
                        }
                    }
                    else if (ConfigEight.NormalImage == null)
                    {
                        ConfigEight.NormalImage = bmp;
                        ConfigEight.HoverImage = bmp;
                        ConfigEight.Tag = Path.GetFileNameWithoutExtension(file.Name);
                        ConfigEight.ToolTipText = root.Attributes["RelatedApp"].Value.ToString();
                        if (ConfigEight.Tag.ToString() == sendConfig)
                        {
                            ConfigOne.BackgroundImage = null;
                            ConfigEight.BackgroundImage = Properties.Resources.picFile;
                            picEx = ConfigEight;
                        }
                    }
                    else
                    {

                    }

                }
                else
                {

                }
            }
            // VoiceStatus text "1" turns voice on. Any other text, or a missing globalConfig.xml,
            // turns it off.
            string opFile = null;//globalConfig.xml文件
            if (!IsHighSystemVersion)
            {
                // globalConfig.xml is read from the same install-folder location the profiles are
                // listed from.
                opFile = commonClass.GetConfFileName("globalConfig") + ".xml";
            }
            else
            {
                string directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                opFile = directoryPath + "\\globalConfig.xml";
            }
            if (File.Exists(opFile))
            {
                xmlDoc.Load(opFile);
                // A globalConfig.xml without a VoiceStatus node gives null here and throws out of
                // LoadConfig.
                XmlNode node = xmlDoc.SelectSingleNode("//VoiceStatus");
                CommonClass.IsVoiceOpen = node.InnerText == "1" ? true : false;

            }
            else
            {
                CommonClass.IsVoiceOpen = false;
            }
        }
        /// <summary>
        /// 增加需关闭的程序
        /// </summary>
        /// <param name="appName"></param>
        private void AddConfigApp(string appName, string isLockApp, string fileName)
        {
            // IsStart starts true when the app is already running, so the watcher does not switch
            // to this profile for an instance that was open before it loaded. Process.ProcessName
            // carries no ".exe", so RelatedApp has to be stored without it to match. IsLock is
            // true only for the text "1".
            ConfigAppEntity configApp = new ConfigAppEntity();
            // AppName is kept exactly as given. The watcher compares it with ProcessName using
            // ordinal, case-sensitive string equality.
            configApp.AppName = appName;
            configApp.ConfigFileName = fileName;
            configApp.IsLock = isLockApp == "1" ? true : false;
            // The process list is fetched once for each profile added, so loading seven profiles
            // lists processes seven times.
            foreach (Process pro in CommonClass.GetProcesses())
            {
                if (pro.ProcessName == appName)
                {
                    configApp.IsStart = true;
                    break;
                }
            }
            // Added even if another entry already names the same app. The watcher checks each
            // entry on its own, so InvokeMethod runs once for each.
            liConfigApp.Add(configApp);
        }


        private void LannerioStart_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The side forms follow the main form: the left one 109 px to its left, the right one 740
        /// px from its left edge, both 143 px lower.
        /// </summary>
        private void LannerioStart_LocationChanged(object sender, EventArgs e)
        {
            // Only alvovoLeft is tested here. Load creates both side forms together, so
            // alvovoRight is set whenever alvovoLeft is.
            if (alvovoLeft != null)
            {

                alvovoLeft.Location = new Point(this.Location.X - 109, this.Location.Y + 143);
                alvovoRight.Location = new Point(this.Location.X + 740, this.Location.Y + 143);
            }
        }
        /// <summary>
        /// WinForms reads this property whenever the window is created or its style is recomputed.
        /// Once both side forms exist, each read starts a thread that re-shows them 30 ms later if
        /// they were open and the window is shown and neither minimized nor being minimized.
        /// </summary>
        protected override CreateParams CreateParams
        {

            get
            {
                // base.CreateParams carries the styles WinForms computed. Only ExStyle is changed
                // below, and only outside the designer.
                CreateParams cp = base.CreateParams;
                if (!this.DesignMode)
                {
                    if (MinimizeBox)
                        if (alvovoLeft != null && alvovoRight != null)
                        {
                            //打开程序时，调用了最小化事件

                            ThreadStart start = new ThreadStart(delegate() { ShowChildAfter(); });
                            Thread t = new Thread(start);
                            t.Start();
                        }
                    // The value is OR-ed into ExStyle, where 0x02000000 is WS_EX_COMPOSITED: the
                    // form and its children are painted bottom-up with double buffering.
                    cp.ExStyle |= WS_EX_COMPOSITED;
                }
                return cp;
            }
        }

        private const int WS_EX_COMPOSITED = 0x02000000;
        private const int WS_MINIMIZEBOX = 0x00020000;
        private const int WS_MAXIMIZEBOX = 0x00010000;
        private const int WS_SYSMENU = 0x00080000;
        private const int CS_DBLCLKS = 0x8;
        #region 窗体拖动
        /// <summary>
        /// Frees the mouse from any capture this thread holds, so the system's move loop can take
        /// it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Synchronous: it returns only after the window has handled the message, which here means
        /// after the drag ends.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// ReleaseCapture frees the mouse so the 0x0112 (WM_SYSCOMMAND) move command can drag the
        /// borderless window. That SendMessage returns when the drag ends, and 0x0202
        /// (WM_LBUTTONUP) is then sent to the form.
        /// </summary>
        private void LannerioStart_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(Handle, 0x0112, 0xF011, 0);
            SendMessage(Handle, 0x0202, 0, 0);
        }

        private void LannerioStart_MouseUp(object sender, MouseEventArgs e)
        {

        }

        #endregion

        #region 按钮事件
        /// <summary>
        /// This handler is used by the tray menu's exit item; the title-bar close button is wired
        /// to btn_Minclose_Click and only hides. The tray icon is hidden before Kill because a
        /// killed process does not remove it. Kill also skips FormClosed and disposal.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            Process.GetCurrentProcess().Kill();

        }

        /// <summary>
        /// The side forms are hidden first so they do not stay on screen while the main window is
        /// minimized.
        /// </summary>
        private void btn_mini_Click(object sender, EventArgs e)
        {
            if (alvovoLeft != null)
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();

            }
            this.WindowState = FormWindowState.Minimized;
            // Mono reads WindowState back from the window manager, which may not have minimized
            // the window yet; until it has, ShowChildForm must not re-show the side forms.
            // Windows returns the state just set, so the flag stays false there.
            _miniFlag = WindowState != FormWindowState.Minimized;
        }

        /// <summary>
        /// Hides rather than closes, so the process, the watcher and the tray icon all stay.
        /// _openFlag is kept, so a later restore brings the side forms back as they were.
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




        /// <summary>
        /// Kill also ends the watcher and any resend thread. These are foreground threads and would
        /// otherwise keep the process alive.
        /// </summary>
        private void LannerioStart_FormClosed(object sender, FormClosedEventArgs e)
        {
            Process.GetCurrentProcess().Kill();

        }
        #region 切换一份图片事件
        /// <summary>
        /// liImg is the same list that Load gave to animatePicture, so it is cleared and refilled
        /// in place rather than replaced. Flag 1 is red, 2 blue and 3 green, matching modes 1 to 3,
        /// and the animation moves over the matching mode button.
        /// </summary>
        private void GetGif(int flag)
        {
            liImg.Clear();
            // Any other flag leaves liImg empty and the G-key images unchanged.
            if (flag == 1)
            {
                liImg.Add(Alvovo.Properties.Resources.Red帧1);
                liImg.Add(Alvovo.Properties.Resources.Red帧2);
                liImg.Add(Alvovo.Properties.Resources.Red帧3);
                liImg.Add(Alvovo.Properties.Resources.Red帧4);
                liImg.Add(Alvovo.Properties.Resources.Red帧5);
                liImg.Add(Alvovo.Properties.Resources.Red帧6);
                btnSetCommand.Image = Alvovo.Properties.Resources.GRedLeft;
                btnSetCommandOther.Image = Alvovo.Properties.Resources.GRedRight;
                // x 9, 72 and 139 are each 5 px left of btnOne, btnTwo and btnThree at 14, 77 and
                // 144, and y 458 is 1 px above them.
                animatePicture.Location = new Point(9, 458);
            }
            if (flag == 2)
            {
                liImg.Add(Alvovo.Properties.Resources.Blue帧1);
                liImg.Add(Alvovo.Properties.Resources.Blue帧2);
                liImg.Add(Alvovo.Properties.Resources.Blue帧3);
                liImg.Add(Alvovo.Properties.Resources.Blue帧4);
                liImg.Add(Alvovo.Properties.Resources.Blue帧5);
                liImg.Add(Alvovo.Properties.Resources.Blue帧6);
                btnSetCommand.Image = Alvovo.Properties.Resources.GBlueLeft;
                btnSetCommandOther.Image = Alvovo.Properties.Resources.GBlueRight;
                animatePicture.Location = new Point(72, 458);
            }
            if (flag == 3)
            {
                liImg.Add(Alvovo.Properties.Resources.Green帧1);
                liImg.Add(Alvovo.Properties.Resources.Green帧2);
                liImg.Add(Alvovo.Properties.Resources.Green帧3);
                liImg.Add(Alvovo.Properties.Resources.Green帧4);
                liImg.Add(Alvovo.Properties.Resources.Green帧5);
                liImg.Add(Alvovo.Properties.Resources.Green帧6);
                btnSetCommand.Image = Alvovo.Properties.Resources.GGreenLeft;
                btnSetCommandOther.Image = Alvovo.Properties.Resources.GGreenRight;
                animatePicture.Location = new Point(139, 458);
            }
        }
        /// <summary>
        /// A null sender, as when called from code, only updates the UI; a real click also sends
        /// the mode packet. The side forms are updated only while both are visible.
        /// </summary>
        private void btnOne_Click(object sender, EventArgs e)
        {
            GetGif(1);
            // Without language rows the fixed names redMain, blueMain and greenMain are used; with
            // them, row 0 indices 4, 5 and 6 name the same three backgrounds.
            if (liLanArr == null || liLanArr.Count == 0)
            {
                this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("redMain", Alvovo.Properties.Resources.Culture);
                picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("redMain", Alvovo.Properties.Resources.Culture);
            }
            else
            {
                this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], Alvovo.Properties.Resources.Culture);
                picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], Alvovo.Properties.Resources.Culture);
            }
            mode = 1;
            // Hidden side forms keep their old mode here; btnSetCommand_Click copies mode into
            // them each time it opens them.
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
            if (sender != null)
            {
                // The fourth byte carries the mode number: 1 here, 2 and 3 in btnTwo_Click and
                // btnThree_Click.
                byte[] sendData = new byte[8] { 0x06, 0x0d, 0x07, 0x01, 0x00, 0x00, 0x00, 0x00 };
                hid.SetDataOut(sendData);
            }
        }
        private void btnTwo_Click(object sender, EventArgs e)
        {
            // Same steps as btnOne_Click with mode 2: blue frames, row 0 index 5 or blueMain, and
            // byte 3 set to 2.
            GetGif(2);
            if (liLanArr == null || liLanArr.Count == 0)
            {
                this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("blueMain", Alvovo.Properties.Resources.Culture);
                picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("blueMain", Alvovo.Properties.Resources.Culture);
            }
            else
            {
                this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][5], Alvovo.Properties.Resources.Culture);
                picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][5], Alvovo.Properties.Resources.Culture);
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
            if (sender != null)
            {
                byte[] sendData = new byte[8] { 0x06, 0x0d, 0x07, 0x02, 0x00, 0x00, 0x00, 0x00 };
                hid.SetDataOut(sendData);
            }
        }
        private void btnThree_Click(object sender, EventArgs e)
        {
            // Same steps with mode 3: green frames, row 0 index 6 or greenMain, and byte 3 set to
            // 3.
            GetGif(3);
            if (liLanArr == null || liLanArr.Count == 0)
            {
                this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("greenMain", Alvovo.Properties.Resources.Culture);
                picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("greenMain", Alvovo.Properties.Resources.Culture);
            }
            else
            {
                this.BackgroundImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][6], Alvovo.Properties.Resources.Culture);
                picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][6], Alvovo.Properties.Resources.Culture);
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
            if (sender != null)
            {
                byte[] sendData = new byte[8] { 0x06, 0x0d, 0x07, 0x03, 0x00, 0x00, 0x00, 0x00 };
                hid.SetDataOut(sendData);
            }
        }

        private void btnOne_MouseEnter(object sender, EventArgs e)
        {
            // Shared by most clickable images through the designer wiring. It changes the form's
            // cursor, not the control's.
            this.Cursor = Cursors.Hand;
        }

        private void btnOne_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion
        /// <summary>
        /// Uses OperateMode 0 and no OperateType, whereas toolStripEdit_Click also sets OperateType
        /// 1 and passes the current name and type.
        /// </summary>
        private void btnCommandAdd_Click(object sender, EventArgs e)
        {
            AlvovoCommandEdit comEdit = new AlvovoCommandEdit();
            comEdit.Owner = this;
            OperateTypeEntity opEntity = new OperateTypeEntity();
            opEntity.OperateMode = 0;
            comEdit.opEntity = opEntity;
            if (comEdit.ShowDialog() == DialogResult.OK)
            {
                // The new button is built from cmdType, so it shows whatever name and type the
                // dialog left there.
                AddCommand();
                // Re-synced because the new button can make the content taller than the panel,
                // which then needs the bar.
                ScrollBar();
                if (imageButtonCommand != null)
                    imageButtonCommand.Focus();
            }
            else
            {
                if (imageButtonCommand != null)
                    imageButtonCommand.Focus();
            }

        }
        /// <summary>
        /// The custom scrollbar mirrors plCommand's auto-scroll. Maximum is the content height plus
        /// 1, and LargeChange is Maximum divided by the bar height (integer division) plus the
        /// panel height. For example, 200 px of content gives Maximum 201; 201 / 130 = 1, and 1 +
        /// 132 = 133. The bar is shown only when the content is taller than the panel.
        /// </summary>
        private void ScrollBar()
        {
            //将滚动条（高）值赋给滚动区域的Maximum属性值
            vScrollBarEx.Minimum = 0;
            vScrollBarEx.Maximum = (plCommand.DisplayRectangle.Height + 1);
            // 设置滚动条的最大值:(plCommand.Height)
            vScrollBarEx.LargeChange = (vScrollBarEx.Maximum / vScrollBarEx.Height) + (plCommand.Height);                               //记录滚动条的大值和小值
            // 19 is the height of one command button.
            vScrollBarEx.SmallChange = 19;
            //将滚动区域的滚动位置赋给滚动条
            vScrollBarEx.Value = Math.Abs(plCommand.AutoScrollPosition.Y);

            //控制滚动条的显示与隐藏
            if (plCommand.DisplayRectangle.Height > plCommand.ClientRectangle.Height)
            {
                vScrollBarEx.Visible = true;
            }
            else
            {
                vScrollBarEx.Visible = false;
            }
        }


        private void customScrollbar_Scroll(object sender, EventArgs e)
        {
        }

        private void vScrollBarEx_Scroll(object sender, ScrollEventArgs e)
        {

            // Setting AutoScrollPosition takes a positive offset even though reading it returns a
            // negative one.
            plCommand.AutoScrollPosition = new Point(0, e.NewValue);


        }
        /// <summary>
        /// Only mode-0 entries are library commands. Each is copied into cmdType, which AddCommand
        /// reads, so cmdType ends up holding the last one.
        /// </summary>
        private void LoadCmd()
        {
            //加载配置文件
            //1.打开dataBase配置文件
            //2.读取命令类型，命令名字与数量
            //3.在界面上画出来

            foreach (var cmd in liCmdWholeEntity)
            {
                if (cmd.mode == 0)
                {
                    cmdType.cmdName = cmd.cmdName;
                    cmdType.cmdType = cmd.cmdType;

                    // AddCommand places each button by the panel's control count, so the buttons
                    // appear in list order.
                    AddCommand();
                }
            }
            ScrollBar();
        }
        /// <summary>
        /// 创建各控件圆角化
        /// </summary>
        private void SetControlRegion()
        {

            // One rounded path is reused for all eight slots, and each slot gets its own Region
            // built from it.
            GraphicsPath path = CommonClass.RegionPath(picBack.Width, picBack.Height, 8);
            picBack.Region = new Region(path);
            path = CommonClass.RegionPath(panelBack.Width, panelBack.Height, 8);
            panelBack.Region = new Region(path);
            // The slot region is 2 px smaller than the 40 px slot, and its corner value of 7 is
            // one less than the panels' 8.
            path = CommonClass.RegionPath(ConfigOne.Width - 2, ConfigOne.Height - 2, 7);
            ConfigOne.Region = new Region(path);
            ConfigTwo.Region = new Region(path);
            ConfigThree.Region = new Region(path);
            ConfigFour.Region = new Region(path);
            ConfigFive.Region = new Region(path);
            ConfigSix.Region = new Region(path);
            ConfigSeven.Region = new Region(path);
            ConfigEight.Region = new Region(path);
        }
        /// <summary>
        /// Builds one 111×19 library button from cmdType and places it in the next grid cell. Tag
        /// holds the command type as a boxed int from 1 to 6, which the focus and mouse handlers
        /// unbox directly. The local imageButtonCommand hides the field, so adding a button does
        /// not change the selection.
        /// </summary>
        public void AddCommand()
        {

            ImageButton imageButtonCommand = new ImageButton();
            imageButtonCommand.IsSmall = true;
            imageButtonCommand.RightToLeftText = true;
            imageButtonCommand.BackColor = Color.Transparent;
            imageButtonCommand.DialogResult = DialogResult.None;
            // Charset 134 is GB2312.
            imageButtonCommand.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

            // A type outside 1 to 6 leaves Text empty and Tag null, while the focus and mouse
            // handlers unbox Tag and need one of the six values.
            if (cmdType.cmdType == 1)
            {
                imageButtonCommand.HoverImage = Alvovo.Properties.Resources.grandHover;
                imageButtonCommand.NormalImage = Alvovo.Properties.Resources.grandNormal;
                imageButtonCommand.Text = cmdType.cmdName;
                imageButtonCommand.Tag = 1;
            }
            if (cmdType.cmdType == 2)
            {
                imageButtonCommand.HoverImage = Alvovo.Properties.Resources.textHover;
                imageButtonCommand.NormalImage = Alvovo.Properties.Resources.textNormal;
                imageButtonCommand.Text = cmdType.cmdName;
                imageButtonCommand.Tag = 2;
            }
            if (cmdType.cmdType == 3)
            {
                imageButtonCommand.HoverImage = Alvovo.Properties.Resources.mouseHover;
                imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mouseNormal;
                imageButtonCommand.Text = cmdType.cmdName;
                imageButtonCommand.Tag = 3;
            }
            if (cmdType.cmdType == 4)
            {
                imageButtonCommand.HoverImage = Alvovo.Properties.Resources.mediaHover;
                imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mediaNormal;
                imageButtonCommand.Text = cmdType.cmdName;
                imageButtonCommand.Tag = 4;
            }
            if (cmdType.cmdType == 5)
            {
                imageButtonCommand.HoverImage = Alvovo.Properties.Resources.fastHover;
                imageButtonCommand.NormalImage = Alvovo.Properties.Resources.fastNormal;
                imageButtonCommand.Text = cmdType.cmdName;
                imageButtonCommand.Tag = 5;
            }
            if (cmdType.cmdType == 6)
            {
                imageButtonCommand.HoverImage = Alvovo.Properties.Resources.hotHover;
                imageButtonCommand.NormalImage = Alvovo.Properties.Resources.hotNormal;
                imageButtonCommand.Text = cmdType.cmdName;
                imageButtonCommand.Tag = 6;
            }

            // Placed before the button is added, so GetCommandPosition counts only the buttons
            // already in the panel.
            imageButtonCommand.Location = GetCommandPosition();

            // index only increases, so button names stay unique after deletions.
            imageButtonCommand.Name = "imageButton" + index.ToString();
            imageButtonCommand.Size = new Size(111, 19);
            imageButtonCommand.TabStop = false;
            imageButtonCommand.ToolTipText = imageButtonCommand.Text;
            imageButtonCommand.MouseDown += new MouseEventHandler(imageButton_MouseDown);
            imageButtonCommand.MouseUp += new MouseEventHandler(imageButton_MouseUp);
            imageButtonCommand.MouseMove += new MouseEventHandler(imageButton_MouseMove);
            imageButtonCommand.GotFocus += new EventHandler(imageButton_GotFocus);
            imageButtonCommand.LostFocus += new EventHandler(imageButton_LostFocus);
            plCommand.Controls.Add(imageButtonCommand);
            index++;




        }

        /// <summary>
        /// Giving a button focus can auto-scroll plCommand to bring it into view, so the custom bar
        /// is re-synced to the panel.
        /// </summary>
        private void imageButton_GotFocus(object sender, EventArgs e)
        {
            // Hover images stand in for a focused look; LostFocus swaps the normal ones back.
            ImageButton btn = (ImageButton)sender;
            switch ((int)btn.Tag)
            {
                case 1:
                    btn.NormalImage = Alvovo.Properties.Resources.grandHover;
                    break;
                case 2:
                    btn.NormalImage = Alvovo.Properties.Resources.textHover;
                    break;
                case 3:
                    btn.NormalImage = Alvovo.Properties.Resources.mouseHover;
                    break;
                case 4:
                    btn.NormalImage = Alvovo.Properties.Resources.mediaHover;
                    break;
                case 5:
                    btn.NormalImage = Alvovo.Properties.Resources.fastHover;
                    break;
                case 6:
                    btn.NormalImage = Alvovo.Properties.Resources.hotHover;
                    break;
            }
            vScrollBarEx.Value = plCommand.VerticalScroll.Value;
        }
        private void imageButton_LostFocus(object sender, EventArgs e)
        {
            ImageButton btn = (ImageButton)sender;

            switch ((int)btn.Tag)
            {
                case 1:
                    btn.NormalImage = Alvovo.Properties.Resources.grandNormal;
                    break;
                case 2:
                    btn.NormalImage = Alvovo.Properties.Resources.textNormal;
                    break;
                case 3:
                    btn.NormalImage = Alvovo.Properties.Resources.mouseNormal;
                    break;
                case 4:
                    btn.NormalImage = Alvovo.Properties.Resources.mediaNormal;
                    break;
                case 5:
                    btn.NormalImage = Alvovo.Properties.Resources.fastNormal;
                    break;
                case 6:
                    btn.NormalImage = Alvovo.Properties.Resources.hotNormal;
                    break;
            }
        }
        /// <summary>
        /// The pressed button becomes the selection for delete, edit and drag. The left button sets
        /// a cursor showing the command's type for dragging; any other button opens the operate
        /// menu at the click point.
        /// </summary>
        private void imageButton_MouseDown(object sender, MouseEventArgs e)
        {
            imageButtonCommand = (ImageButton)sender;
            if (e.Button == MouseButtons.Left)
            {
                switch ((int)imageButtonCommand.Tag)
                {
                    case 1:
                        SetCursor(Alvovo.Properties.Resources.smallGrand, new Point(0, 0));
                        // A pressed button takes the hover image, the same look as focus.
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.grandHover;
                        break;
                    case 2:
                        SetCursor(Alvovo.Properties.Resources.smallText, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.textHover;
                        break;
                    case 3:
                        SetCursor(Alvovo.Properties.Resources.smallMouse, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mouseHover;
                        break;
                    case 4:
                        SetCursor(Alvovo.Properties.Resources.smallMedia, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mediaHover;
                        break;
                    case 5:
                        SetCursor(Alvovo.Properties.Resources.smallFast, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.fastHover;
                        break;
                    case 6:
                        SetCursor(Alvovo.Properties.Resources.smallHot, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.hotHover;
                        break;
                }
            }
            else
            {
                // Any other button, right or middle, opens the menu, and the pressed button stays
                // selected for the menu's items.
                MenuOperate.Show(imageButtonCommand, e.Location);
            }
        }

        private void imageButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the cursor is reset; the pressed look stays until the button loses focus.
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// While a button is held it keeps mouse capture, so MouseMove reports points outside its
        /// 111×19 bounds. Leaving those bounds marks a drag in progress.
        /// </summary>
        private void imageButton_MouseMove(object sender, MouseEventArgs e)
        {
            // The tests are strict, so an X of 111 or a Y of 19, one past the last pixel, still
            // counts as inside.
            if (e.X < 0 || e.X > 111 || e.Y < 0 || e.Y > 19)
            {
                cmdMove = true;

            }
        }
        /// <summary>
        /// One-shot: it returns the dragged button and clears the drag flag. A second call returns
        /// null until another drag leaves a button.
        /// </summary>
        public ImageButton GetSelectBtn()
        {
            if (cmdMove)
            {
                cmdMove = false;
                return imageButtonCommand;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Clears a pending drag without returning the button.
        /// </summary>
        public void SetStatus()
        {
            cmdMove = false;
        }

        public void SetCursor(Bitmap cursor, Point hotPoint)
        {
            this.Cursor = new Cursor(cursor.GetHicon());
        }
        /// <summary>
        /// 获取指令的坐标
        /// </summary>
        /// <returns></returns>
        public Point GetCommandPosition()
        {

            // Grid of 4 columns, with n = existing buttons + 1. Columns start at x = 9, 133, 257
            // and 381 (step 111 + 4 + 9 = 124); the fourth column uses 385 - 4 = 381 directly.
            // Rows start at y = 10, 41, 72 (step 19 + 2 + 10 = 31). For example, the 5th button
            // gets x = 9 and y = 1*21 + 2*10 = 41. The panel's scroll offset is subtracted because
            // child locations are relative to the scrolled view.
            int btnCounts = plCommand.Controls.Count;
            int cmdCount = btnCounts + 1;
            int pointX;
            int pointY;
            // A multiple of 4 is the last column of its row. For n = 8: x = 381 and y = (2 - 1) *
            // 21 + 2 * 10 = 41, the same row as n = 5.
            if (cmdCount % 4 == 0)
            {
                pointX = 385 - 4;
                pointY = (cmdCount / 4 - 1) * (19 + 2) + cmdCount / 4 * 10;
            }
            else
            {
                // For n = 6: x = 1 * 115 + 9 * 2 = 133 and, from the line below, y = 1 * 21 + 2 *
                // 10 = 41.
                pointX = (cmdCount % 4 - 1) * (111 + 4) + 9 * (cmdCount % 4);
                pointY = cmdCount / 4 * (19 + 2) + (cmdCount / 4 + 1) * 10;
            }
            return new Point(pointX, pointY - plCommand.VerticalScroll.Value);
        }


        #region 删除命令
        private void btnCommandDelete_Click(object sender, EventArgs e)
        {
            string tipCaption, tipInfo;
            if (imageButtonCommand != null)
            {
                if (liLanArr != null)
                {
                    tipCaption = liLanArr[5][1];
                    tipInfo = liLanArr[5][2];
                }
                else
                {
                    tipCaption = "提示";
                    tipInfo = "是否删除该命令?";
                }
                if (QQMessageBox.Show(this, tipInfo, tipCaption, QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The command is matched by name, mode 0 and type. If two library commands
                    // share the same name and type, the first one found is removed from the data.
                    var libraryCmd = liCmdWholeEntity.Find(var => var.cmdName == imageButtonCommand.Text.Trim() && var.mode == 0 && var.cmdType == int.Parse(imageButtonCommand.Tag.ToString()));
                    //删除相应节点
                    commonClass.DeleteCmdData(libraryCmd, sendConfig);
                    // List.Remove with null returns false, so a button with no matching entry is
                    // still taken off the panel.
                    liCmdWholeEntity.Remove(libraryCmd);
                    //删除控件
                    plCommand.Controls.Remove(imageButtonCommand);
                    // The remaining buttons are re-laid so the grid closes the gap.
                    imageButtonCommand = null;
                    // Run after the removal so the layout counts only the remaining buttons.
                    ChangePosition();
                }
            }
            else
            {
                if (liLanArr != null)
                {
                    tipCaption = liLanArr[5][1];
                    tipInfo = liLanArr[5][3];
                }
                else
                {
                    tipCaption = "提示";
                    tipInfo = "请选择要删除的命令！";
                }
                QQMessageBox.Show(this, tipInfo, tipCaption, QQMessageBoxIcon.Error);
            }
            // Runs on every path, including cancel and the nothing-selected message.
            ScrollBar();
        }
        /// <summary>
        /// 拖动图片时，重新调整图片位置
        /// </summary>
        private void ChangePosition()
        {
            // Uses the same grid as GetCommandPosition, applied to every button in Controls order
            // after one is removed. This method subtracts the custom scrollbar's Value.
            int pointX;
            int pointY;
            int index;
            // Controls keeps insertion order, so the remaining buttons keep their sequence as they
            // shift into the gap.
            for (int i = 0; i < plCommand.Controls.Count; i++)
            {
                index = i + 1;
                if (index % 4 == 0)
                {
                    pointX = 385 - 4;
                    pointY = (index / 4 - 1) * (19 + 2) + index / 4 * 10;
                }
                else
                {
                    pointX = (index % 4 - 1) * (111 + 4) + 9 * (index % 4);
                    pointY = index / 4 * (19 + 2) + (index / 4 + 1) * 10;
                }
                // Subtracting the offset keeps buttons in place on a scrolled panel, because child
                // locations are relative to the visible area.
                plCommand.Controls[i].Location = new Point(pointX, pointY - vScrollBarEx.Value);
            }
        }

        #endregion




        /// <summary>
        /// The dialog gets the pressed button's current name and type in cmdEntity, and the result
        /// comes back through cmdType.
        /// </summary>
        private void toolStripEdit_Click(object sender, EventArgs e)
        {
            AlvovoCommandEdit comEdit = new AlvovoCommandEdit();
            comEdit.Owner = this;
            OperateTypeEntity opEntity = new OperateTypeEntity();
            opEntity.OperateMode = 0;
            opEntity.OperateType = 1;
            CmdEntity btnContent = new CmdEntity();
            // imageButtonCommand is read before any null test, so a pressed button is needed.
            // MenuOperate opens only from imageButton_MouseDown, which sets one.
            btnContent.cmdName = imageButtonCommand.Text;
            btnContent.cmdType = int.Parse(imageButtonCommand.Tag.ToString());
            comEdit.opEntity = opEntity;
            comEdit.cmdEntity = btnContent;
            if (comEdit.ShowDialog() == DialogResult.OK)
            {
                if (imageButtonCommand != null)
                {
                    imageButtonCommand.Text = cmdType.cmdName;
                    imageButtonCommand.ToolTipText = imageButtonCommand.Text;
                    // A cmdType of 0 after OK removes the button from the library view. Any other
                    // type updates its Tag and icons.
                    if (cmdType.cmdType != 0)
                        imageButtonCommand.Tag = cmdType.cmdType;
                    else
                    {
                        plCommand.Controls.Remove(imageButtonCommand);
                        imageButtonCommand = null;
                        // The relayout closes the gap left by the removed button.
                        ChangePosition();
                        return;
                    }
                    // Tag already holds the new type, so the GotFocus handler picks the matching
                    // hover image; the switch then sets HoverImage to it as well.
                    imageButtonCommand.Focus();
                    switch (cmdType.cmdType)
                    {
                        case 1:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.grandHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.grandHover;
                            break;
                        case 2:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.textHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.textHover;
                            break;
                        case 3:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mouseHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.mouseHover;
                            break;
                        case 4:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mediaHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.mediaHover;
                            break;
                        case 5:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.fastHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.fastHover;
                            break;
                        case 6:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.hotHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.hotHover;
                            break;
                    }
                }
            }
            else
            {
                if (imageButtonCommand != null)
                    imageButtonCommand.Focus();
            }
        }
        #region 点击菜单按钮操作
        /// <summary>
        /// GetMenuNow first restores the icon of the menu recorded in mainMenu, then the new one is
        /// highlighted.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            GetMenuNow();
            btnHome.NormalImage = Alvovo.Properties.Resources.HomeBack;
            if (alvovoLeft != null && alvovoRight != null)
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();
            }
            // Closing the side forms here also clears _openFlag, so a later tray restore leaves
            // them closed.
            _openFlag = false;
            mainMenu = 0;
        }

        /// <summary>
        /// Toggles the two side forms. _openFlag records whether they are open so ShowChildForm can
        /// bring them back after a restore from the tray.
        /// </summary>
        private void btnSetCommand_Click(object sender, EventArgs e)
        {
            GetMenuNow();
            btnTopSetCommand.NormalImage = Alvovo.Properties.Resources.DefineBack;
            if (!_openFlag)
            {
                // Only null is tested; hidden side forms from an earlier open are reused.
                if (alvovoLeft == null)
                {
                    alvovoLeft = new AlvovoLeft();
                    alvovoRight = new AlvovoRight();
                }
                // mode and the list are handed over on every open, because the side forms miss
                // mode changes while they are hidden.
                alvovoLeft.mode = mode;
                alvovoLeft.liCmdWholeEntity = liCmdWholeEntity;
                // As owned forms they stay above the main window.
                alvovoLeft.Owner = this;
                alvovoLeft.Show();
                alvovoLeft.BringToFront();
                alvovoRight.mode = mode;
                alvovoRight.liCmdWholeEntity = liCmdWholeEntity;
                alvovoRight.Owner = this;
                alvovoRight.Show();
                alvovoRight.BringToFront();
                _openFlag = true;
            }
            else
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();
                _openFlag = false;
            }
            // mainMenu becomes 1 on both open and close, so GetMenuNow restores this menu's icon
            // the next time any menu is chosen.
            mainMenu = 1;
        }
        private AlvovoMySet alvovoMySet = null;
        private void btnAlvovoMySet_Click(object sender, EventArgs e)
        {
            GetMenuNow();
            btnAlvovoMySet.NormalImage = Alvovo.Properties.Resources.SetBack;
            // IsDisposed catches a window that was closed; in that case a new one is made,
            // otherwise the open one is activated.
            if (alvovoMySet == null || alvovoMySet.IsDisposed)
            {
                alvovoMySet = new AlvovoMySet();
                alvovoMySet.lannerioStart = this;
                alvovoMySet.Show();
            }
            else
            {
                alvovoMySet.Activate();
            }
            mainMenu = 2;
        }

        /// <summary>
        /// 帮助是不需要关闭
        /// </summary>
        private AlvovoHelp alvovoHelp = null;
        /// <summary>
        /// Without a device the help window still opens, but the top-menu state is left unchanged.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (isHaveDevice)
            {
                GetMenuNow();
                btnHelp.NormalImage = Alvovo.Properties.Resources.HelpBack;
            }
            if (alvovoHelp == null || alvovoHelp.IsDisposed)
            {
                alvovoHelp = new AlvovoHelp();
                alvovoHelp.lannerioStart = this;
                alvovoHelp.Show();
            }
            else
            {
                // Shown again first, since the help window may have been hidden rather than
                // closed.
                alvovoHelp.Show();
                alvovoHelp.Activate();
            }
            if (isHaveDevice)
            {
                mainMenu = 3;
            }
        }
        private void GetMenuNow()
        {
            if (mainMenu == 0)
                btnHome.NormalImage = Alvovo.Properties.Resources.HomeHead;
            if (mainMenu == 1)
                btnTopSetCommand.NormalImage = Alvovo.Properties.Resources.DefineHead;
            if (mainMenu == 2)
                btnAlvovoMySet.NormalImage = Alvovo.Properties.Resources.SetHead;
            if (mainMenu == 3)
                btnHelp.NormalImage = Alvovo.Properties.Resources.HelpHead;
        }
        #endregion






        #region 配置修改
        /// <summary>
        /// Builds a rounded rectangle the size of this form, with 20 px arcs and its top edge 2 px
        /// down.
        /// </summary>
        private GraphicsPath NormalPath()
        {
            GraphicsPath pathConfig = new GraphicsPath();
            pathConfig.ClearMarkers();
            pathConfig.AddArc(0, 2, 20, 20, 180, 90);
            pathConfig.AddArc(this.Width - 20, 2, 20, 20, 270, 90);
            pathConfig.AddArc(this.Width - 20, this.Height - 22, 20, 20, 0, 90);
            pathConfig.AddArc(0, this.Height - 22, 20, 20, 90, 90);
            pathConfig.CloseAllFigures();
            return pathConfig;
        }
        /// <summary>
        /// Traces a cross-shaped outline the size of this form: a top block from x 112 to width
        /// minus 103, a full-width band from about y 100 to 300, and a bottom block from x 132 to
        /// width minus 133.
        /// </summary>
        private GraphicsPath OtherPath()
        {
            GraphicsPath pathConfig = new GraphicsPath();
            pathConfig.ClearMarkers();
            #region 坐标
            pathConfig.AddArc(112, 1, 20, 20, 180, 90);
            pathConfig.AddArc(this.Width - 123, 1, 20, 20, 270, 90);
            pathConfig.AddLine(this.Width - 103, 20, this.Width - 103, 100);
            pathConfig.AddLine(this.Width - 103, 100, this.Width - 21, 100);
            pathConfig.AddArc(this.Width - 21, 100, 20, 20, 270, 90);
            pathConfig.AddLine(this.Width - 1, 130, this.Width - 1, 290);
            pathConfig.AddArc(this.Width - 21, 280, 20, 20, 0, 90);
            pathConfig.AddLine(this.Width - 133, 300, this.Width - 21, 300);
            pathConfig.AddLine(this.Width - 133, 300, this.Width - 133, this.Height - 15);
            pathConfig.AddArc(this.Width - 153, this.Height - 21, 20, 20, 0, 90);
            pathConfig.AddArc(132, this.Height - 21, 20, 20, 90, 90);
            pathConfig.AddLine(132, 300, 132, this.Height - 15);
            pathConfig.AddLine(132, 300, 10, 300);
            pathConfig.AddArc(1, 280, 20, 20, 90, 90);
            pathConfig.AddLine(1, 130, 1, 290);
            pathConfig.AddArc(1, 103, 20, 20, 180, 90);
            pathConfig.AddLine(10, 103, 132, 103);
            #endregion
            pathConfig.CloseAllFigures();
            return pathConfig;
        }
        private void btnDrop_Click(object sender, EventArgs e)
        {
            // The menu opens 91 px left of btnDrop and 16 px below it. Since btnDrop sits at x =
            // 89 in panelBack, that is roughly under the panel's left edge.
            contextMenu.Show(btnDrop, new Point(-91, 16));

        }
        /// <summary>
        /// The text of the highlighted (Selected) item becomes the label text.
        /// </summary>
        private void contextMenu_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < contextMenu.Items.Count; i++)
            {
                if (contextMenu.Items[i].Selected)
                {
                    // Trim drops the padding that follows the first item's text in the designer.
                    lbtext.Text = contextMenu.Items[i].Text.Trim();
                }
            }
        }
        #endregion
        /// <summary>
        /// There are two restore paths: a form that is minimized but visible is just set to Normal,
        /// while a hidden form is shown first. In both cases ShowChildAfter re-shows the side forms
        /// 30 ms later.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Cleared first so ShowChildForm does not hold back the side forms for a minimize that
            // this restore is undoing.
            _miniFlag = false;
            if (WindowState == FormWindowState.Minimized && this.Visible == true)
            {
                WindowState = FormWindowState.Normal;

                //打开程序时，调用了最小化事件
                ThreadStart start = new ThreadStart(delegate() { ShowChildAfter(); });
                Thread t = new Thread(start);
                t.Start();

            }
            else
            {
                // Started before Show, so its 30 ms delay runs while the window is being shown and
                // restored.
                ThreadStart start = new ThreadStart(delegate() { ShowChildAfter(); });
                Thread t = new Thread(start);
                t.Start();
                Show();
                if (IsHighSystemVersion)//Win7,会出现不能置前的问题，所以最小化再最大化，这样能解决问题，只是屏幕有闪屏的感觉而已
                {
                    WindowState = FormWindowState.Minimized;
                }
                WindowState = FormWindowState.Normal;
            }
            // Attaching this thread's input to the foreground window's thread lets
            // BringWindowToTop raise the form past the foreground lock. The attachment is undone
            // at once.
            IntPtr foreHWND = FileIO.GetForegroundWindow();
            int icurrID = FileIO.GetCurrentThreadId();
            int iforeID = FileIO.GetWindowThreadProcessId(foreHWND, (IntPtr)0);
            FileIO.AttachThreadInput(icurrID, iforeID, true);
            FileIO.BringWindowToTop(this.Handle);
            FileIO.AttachThreadInput(icurrID, iforeID, false);

        }




        /// <summary>
        /// Same two restore paths as the tray double-click, without the foreground step at its end.
        /// </summary>
        private void ToolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            _miniFlag = false;
            if (WindowState == FormWindowState.Minimized && this.Visible == true)
            {
                WindowState = FormWindowState.Normal;

                //打开程序时，调用了最小化事件
                ThreadStart start = new ThreadStart(delegate() { ShowChildAfter(); });
                Thread t = new Thread(start);
                t.Start();
            }
            else
            {
                ThreadStart start = new ThreadStart(delegate() { ShowChildAfter(); });
                Thread t = new Thread(start);
                t.Start();
                Show();
                if (IsHighSystemVersion)//Win7,会出现不能置前的问题，所以最小化再最大化，这样能解决问题，只是屏幕有闪屏的感觉而已
                {
                    WindowState = FormWindowState.Minimized;
                }
                WindowState = FormWindowState.Normal;

            }
        }
        /// <summary>
        /// 正常在窗体显示后，显示他的子窗体
        /// </summary>
        private void ShowChildAfter()
        {
            // The 30 ms delay lets the main window finish restoring before the side forms are
            // shown on the UI thread.
            Thread.Sleep(30);
            // Invoke blocks this short-lived thread until ShowChildForm has run, and then the
            // thread ends.
            this.Invoke(new MethodInvoker(delegate() { ShowChildForm(); }));
        }
        /// <summary>
        /// 显示子窗体
        /// </summary>
        private void ShowChildForm()
        {
            // Once the window really reports Minimized, the pending-minimize flag is no longer
            // needed; the Minimized test below still holds the side forms back.
            if (WindowState == FormWindowState.Minimized)
                _miniFlag = false;
            if (alvovoLeft != null && alvovoRight != null)
                if (_openFlag && !_miniFlag && Visible && WindowState != FormWindowState.Minimized)
                {
                    alvovoLeft.Show();
                    alvovoRight.Show();
                }
        }
        #region 增加配置文件
        /// <summary>
        /// After OK, the dialog's results are read from relateApp, isLock, nowConfigName and
        /// nowImage. The new profile takes the first empty slot. If all seven slots are full, it
        /// still joins the app list but gets no slot.
        /// </summary>
        private void btnCreateConfig_Click(object sender, EventArgs e)
        {
            // addConfig true opens the dialog for a new profile; toolEdit_Click opens the same
            // dialog with false.
            AlvovoConfig addConfig = new AlvovoConfig();
            addConfig.lannerioStart = this;
            addConfig.addConfig = true;
            if (addConfig.ShowDialog() == DialogResult.OK)
            {
                ConfigAppEntity configApp = new ConfigAppEntity();
                configApp.AppName = relateApp;
                configApp.IsLock = isLock;
                configApp.ConfigFileName = nowConfigName;
                // As in AddConfigApp, an app that is already running starts latched, so its open
                // instance does not switch profiles.
                foreach (Process pro in CommonClass.GetProcesses())
                {
                    if (pro.ProcessName == relateApp)
                    {
                        configApp.IsStart = true;
                        break;
                    }
                }
                liConfigApp.Add(configApp);
                // Slots fill in the same order as in LoadConfig, Two to Eight.
                if (ConfigTwo.NormalImage == null)
                {
                    // The new slot is not selected; picEx and the active profile stay as they
                    // were.
                    ConfigTwo.NormalImage = nowImage;
                    ConfigTwo.HoverImage = nowImage;
                    ConfigTwo.Tag = nowConfigName;
                    ConfigTwo.ToolTipText = relateApp;

                }
                else if (ConfigThree.NormalImage == null)
                {
                    ConfigThree.NormalImage = nowImage;
                    ConfigThree.HoverImage = nowImage;
                    ConfigThree.Tag = nowConfigName;
                    ConfigThree.ToolTipText = relateApp;


                }
                else if (ConfigFour.NormalImage == null)
                {
                    ConfigFour.NormalImage = nowImage;
                    ConfigFour.HoverImage = nowImage;
                    ConfigFour.Tag = nowConfigName;
                    ConfigFour.ToolTipText = relateApp;


                }
                else if (ConfigFive.NormalImage == null)
                {
                    ConfigFive.NormalImage = nowImage;
                    ConfigFive.HoverImage = nowImage;
                    ConfigFive.Tag = nowConfigName;
                    ConfigFive.ToolTipText = relateApp;


                }
                else if (ConfigSix.NormalImage == null)
                {
                    ConfigSix.NormalImage = nowImage;
                    ConfigSix.HoverImage = nowImage;
                    ConfigSix.Tag = nowConfigName;
                    ConfigSix.ToolTipText = relateApp;

                }
                else if (ConfigSeven.NormalImage == null)
                {
                    ConfigSeven.NormalImage = nowImage;
                    ConfigSeven.HoverImage = nowImage;
                    ConfigSeven.Tag = nowConfigName;
                    ConfigSeven.ToolTipText = relateApp;

                }
                else if (ConfigEight.NormalImage == null)
                {
                    ConfigEight.NormalImage = nowImage;
                    ConfigEight.HoverImage = nowImage;
                    ConfigEight.Tag = nowConfigName;
                    ConfigEight.ToolTipText = relateApp;

                }
                else
                {
                }
            }
        }
        #endregion

        #region 点击G按键同步数据
        /// <summary>
        /// 当收到所有数据通知点击G键清楚后的结束
        /// </summary>
        private void DoAfterClearAction()
        {
            // isConfigChange stays true for the whole resend so hid_HaveReceiveByteDataEvent does
            // not start a link request in the middle of it. It is reset only after the last entity
            // has been handled.
            isConfigChange = true;//配置文件有修改
            // Both counters restart for each resend.
            cmdIndex = 0;
            timeIndex = 0;
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                // Queued, not awaited, so sending may start before the controls are disabled.
                SetVisible(1);
            }
            ));
            // Stop-and-wait handshake. CanSendData is cleared before each send and set back to
            // true only by a mode-0, G1 packet in hid_HaveReceiveDataEvent; a mode-0, G0 packet
            // sets it false. If CanSendData is already false when an entity comes up, that entity
            // is not sent but is still counted in the progress.
            foreach (var entity in hid.liGCmdWholeEntity)
            {
                if (CanSendData)
                {
                    CanSendData = false;
                    hid.SendDataToDevice(entity);

                    // The wait ends only when an acknowledgement sets CanSendData; until then the
                    // same entity is resent after every 300 sleeps.
                    while (!CanSendData)
                    {
                        System.Threading.Thread.Sleep(1);
                        timeIndex++;
                        // After more than 300 one-millisecond sleeps with no acknowledgement, the
                        // same entity is sent again and the counter restarts. Thread.Sleep(1)
                        // often lasts longer than 1 ms, so the real retry period exceeds 300 ms.
                        if (timeIndex > 300)
                        {
                            hid.SendDataToDevice(entity);
                            timeIndex = 0;
                        }
                    }
                }
                cmdIndex++;
                // BeginInvoke only queues the update, so SetVisible(3) reads cmdIndex when it runs
                // on the UI thread. By then cmdIndex may already be higher than when the call was
                // queued.
                this.BeginInvoke(new MethodInvoker(delegate()
                   {
                       SetVisible(3);
                   }
                    ));
                // Reset so the next entity gets a full wait before its first resend.
                timeIndex = 0;
            }
            this.BeginInvoke(new MethodInvoker(delegate()
               {
                   SetVisible(2);
               }
                ));
            // Cleared on this worker thread right after the last UI update was queued, which may
            // be before that update runs.
            isConfigChange = false;
        }
        /// <summary>
        /// Flag 1 shows the progress indicator and disables the profiles, the mode buttons and both
        /// G-key buttons. Flag 2 hides the indicator and enables them again. Flag 3 updates the
        /// percentage.
        /// </summary>
        private void SetVisible(int flag)
        {

            if (flag == 1)
            {
                picturePro.Visible = true;
                lbPro.Visible = true;
                // Emptied so no percentage from an earlier resend shows before the first update.
                lbPro.Text = "";
                // Brought in front so the indicator is not covered by the full-window background
                // picture.
                picturePro.BringToFront();
                // SetEnable takes the same flag values: 1 to lock and 2 to unlock.
                this.alvovoLeft.SetEnable(1);
                this.alvovoRight.SetEnable(1);
                this.ConfigOne.Enabled = false;
                this.ConfigTwo.Enabled = false;
                this.ConfigThree.Enabled = false;
                this.ConfigFour.Enabled = false;
                this.ConfigFive.Enabled = false;
                this.ConfigSix.Enabled = false;
                this.ConfigSeven.Enabled = false;
                this.ConfigEight.Enabled = false;
                this.btnOne.Enabled = false;
                this.btnTwo.Enabled = false;
                this.btnThree.Enabled = false;
                // Both G-key pictures are disabled, which blocks opening the side forms during the
                // resend.
                this.btnSetCommand.Enabled = false;
                this.btnSetCommandOther.Enabled = false;

            }
            if (flag == 2)
            {
                picturePro.Visible = false;
                lbPro.Visible = false;
                this.alvovoLeft.SetEnable(2);
                this.alvovoRight.SetEnable(2);
                this.ConfigOne.Enabled = true;
                this.ConfigTwo.Enabled = true;
                this.ConfigThree.Enabled = true;
                this.ConfigFour.Enabled = true;
                this.ConfigFive.Enabled = true;
                this.ConfigSix.Enabled = true;
                this.ConfigSeven.Enabled = true;
                this.ConfigEight.Enabled = true;
                this.btnOne.Enabled = true;
                this.btnTwo.Enabled = true;
                this.btnThree.Enabled = true;
                this.btnSetCommand.Enabled = true;
                this.btnSetCommandOther.Enabled = true;
            }
            if (flag == 3)
            {
                // Progress is the sent fraction rounded to two places, times 100. For example, 1
                // of 4 entities sent gives 0.25 and the label shows "25%".
                double sub = Math.Round((double)cmdIndex / hid.liGCmdWholeEntity.Count, 2);
                lbPro.Text = (sub * 100).ToString() + "%";
            }
        }
        #endregion
        /// <summary>
        /// 点击配置文件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public PictureBoxEx menuSlot = null;
        /// <summary>
        /// Shared by all eight slots. A right-click stores the slot in menuSlot for the slot menu;
        /// empty slots and ConfigOne get no menu, so the default profile cannot be edited or
        /// deleted. A left-click on another non-empty slot makes it current. ConfigOne always has a
        /// NormalImage, so it can always be selected.
        /// </summary>
        private void Config_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                menuSlot = (PictureBoxEx)sender;
                if (menuSlot.NormalImage == null) return;
                if (menuSlot != this.ConfigOne)
                {
                    // The menu opens at the click point inside the slot.
                    ConfigMenu.Show((PictureBoxEx)sender, e.Location);
                }
            }
            else
            {
                // Clicking the active slot again does nothing: no reload, no file write and no
                // packet.
                if ((PictureBoxEx)sender != picEx)
                {
                    if (((PictureBoxEx)sender).NormalImage == null) return;
                    if (picEx != null)
                    {
                        // The old slot's highlight is removed before picEx moves to the new one.
                        picEx.BackgroundImage = null;
                    }
                    picEx = sender as PictureBoxEx;
                    if (picEx.NormalImage != null)
                        ((PictureBoxEx)sender).BackgroundImage = Alvovo.Properties.Resources.picFile;//解决加载慢的问题
                    Config_ClickCommon();

                }
            }
        }
        /// <summary>
        /// Reloads the command lists for picEx in place. liCmdWholeEntity is cleared rather than
        /// replaced because the side forms keep a reference to it. Entries with gNumber above 0
        /// also go into hid.liGCmdWholeEntity. The new active name is persisted as
        /// "default|active".
        /// </summary>
        private void Config_ClickCommon()
        {
            //清空显示的
            plCommand.Controls.Clear();
            var profileCmds = commonClass.GetCommandFromXml(picEx.Tag.ToString(), true);//获取命令到界面并在界面显示
            liCmdWholeEntity.Clear();
            // Cleared together with liCmdWholeEntity so neither list keeps commands of the
            // previous profile.
            hid.liGCmdWholeEntity.Clear();
            foreach (var entity in profileCmds)
            {
                liCmdWholeEntity.Add(entity);
                // Entries with gNumber 0 are library commands and stay out of the device list.
                if (entity.gNumber > 0)
                {
                    hid.liGCmdWholeEntity.Add(entity);
                }
            }
            // LoadCmd reads only liCmdWholeEntity, so it must come after that list is refilled.
            LoadCmd();
            // sendConfig now names the profile whose commands were just loaded; the side forms and
            // the stored pair follow it.
            sendConfig = picEx.Tag.ToString();
            if (alvovoLeft != null && alvovoRight != null)
            {
                alvovoLeft.ChangeBack();
                alvovoRight.ChangeBack();
            }
            CommonClass.WriteDefaultConfig(defaultConfig + "|" + sendConfig);
            if (picEx.Tag != null)
            {
                byte[] sendData = new byte[8] { 0x06, 0x0d, 0x09, 0x01, 0x02, 0x03, 0x00, 0x00 };
                hid.SetDataOut(sendData);
            }

        }
        #region 导入命令
        /// <summary>
        /// destFile stays empty if the dialog is cancelled, which skips the processing block at the
        /// end.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Records whether an existing profile was overwritten, which picks the refresh path
            // further down.
            bool isCover = false;
            string destFile = string.Empty;
            OpenFileDialog fi = new OpenFileDialog();
            if (liLanArr == null)
            {
                // Without language rows the dialog texts are fixed Chinese strings; with them, row
                // 4 supplies the texts.
                fi.Filter = "配置文件 (*.xml)|*.xml|所有文件|*.*";
                fi.Title = "导入配置文件";
            }
            else
            {
                fi.Filter = liLanArr[4][2] + "(*.xml)|*.xml|" + liLanArr[4][3] + "|*.*";
                fi.Title = liLanArr[4][1];
            }
            // RestoreDirectory puts the working directory back after the dialog closes.
            fi.RestoreDirectory = true;
            if (fi.ShowDialog() == DialogResult.OK)
            {

                // Because the prefix ends in a separator, it matches only files inside dataBase or
                // below it, not a sibling folder whose name starts with dataBase.
                string appDataBase = AppDomain.CurrentDomain.BaseDirectory + "dataBase" + Path.DirectorySeparatorChar;
                // Files under the install folder's dataBase directory are refused; the test is a
                // substring match on the full path.
                if (fi.FileName.Contains(appDataBase))
                {
                    if (liLanArr != null)
                        QQMessageBox.Show(this, liLanArr[5][4], liLanArr[5][1], QQMessageBoxIcon.Error);
                    else
                        QQMessageBox.Show(this, "非法操作应用程序文件夹，导入配置文件失败！", "提示", QQMessageBoxIcon.Error);
                    return;
                }
                // GetExtension returns the text from the last dot on, dot included, so only the
                // final extension is tested.
                string extension = Path.GetExtension(fi.FileName);
                string[] wordArr = { ".xml" };
                // The comparison is case-sensitive, so a ".XML" extension is refused.
                if (!wordArr.Contains(extension))
                {
                    if (liLanArr != null)
                        QQMessageBox.Show(this, liLanArr[5][5], liLanArr[5][1], QQMessageBoxIcon.Error);
                    else
                        QQMessageBox.Show(this, "只能导入xml格式的文件！", "提示", QQMessageBoxIcon.Error);
                    return;
                }
                // Only the file name is kept, so an import always lands in the profile folder
                // under its own name.
                string newFileName = Path.GetFileName(fi.FileName);
                if (!IsHighSystemVersion)
                {
                    destFile = commonClass.GetConfFileName(newFileName);
                }
                else
                {
                    string directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                    destFile = directoryPath + "\\" + newFileName;
                }
                // A profile of the same name is overwritten only after confirmation, and
                // dataBase.xml is refused in this branch.
                if (File.Exists(destFile))
                {
                    string tipCaption, tipInfo;
                    if (liLanArr != null)
                    {
                        tipCaption = liLanArr[5][1];
                        tipInfo = liLanArr[5][6];
                    }
                    else
                    {
                        tipCaption = "提示";
                        tipInfo = "该配置文件已存在，是否覆盖原配置文件?";
                    }
                    if (QQMessageBox.Show(this, tipInfo, tipCaption, QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        if (newFileName == "dataBase.xml")
                        {
                            if (liLanArr != null)
                                QQMessageBox.Show(this, liLanArr[5][7], liLanArr[5][1], QQMessageBoxIcon.Error);
                            else
                                QQMessageBox.Show(this, "非法操作受保护文件，导入配置文件失败！", "提示", QQMessageBoxIcon.Error);
                            return;
                        }
                        File.Copy(fi.FileName, destFile, true);
                        isCover = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Overwrite is false here, since the file was just found to be missing.
                    File.Copy(fi.FileName, destFile);
                    isCover = false;
                }
            }
            //文件名合法 //获取XML中的图片。所关联的程序
            //<RelatedPic>图片</RelatedPic>
            //<RelatedApp>String</RelatedApp>
            if (!string.IsNullOrEmpty(destFile))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(destFile);
                // A file without a Root element gives null here and throws at the attribute test
                // below.
                XmlNode root = xmlDoc.SelectSingleNode("//Root");
                // A file with RelatedAppPath is a profile and gets a slot. A file without it
                // replaces dataBase.xml, the default profile behind ConfigOne.
                if (root.Attributes["RelatedAppPath"] != null)
                {
                    // When RelatedAppPath is present, RelatedApp, RelatedPic and IsLockApp must be
                    // present too.
                    string addApp = root.Attributes["RelatedApp"].Value.ToString();
                    string fileString = Path.GetFileNameWithoutExtension(destFile);
                    string relatedPic = root.Attributes["RelatedPic"].Value.ToString();
                    // Same decoding as in LoadConfig. Bad Base64 throws here, after the file has
                    // already been copied into the profile folder.
                    Byte[] picBytes = Convert.FromBase64String(relatedPic);
                    //将字节数组转换成文件流。
                    MemoryStream ms = new MemoryStream(picBytes);
                    //将文件流转换成一个Image对象。
                    // A copy: GDI+ reads a bitmap made from a stream from that stream, closed below.
                    Bitmap bmp;
                    using (Bitmap read = new Bitmap(ms)) bmp = new Bitmap(read);
                    ms.Close();
                    #region 处理端口
                    //需要关闭的程序
                    ConfigAppEntity configApp = liConfigApp.Find(var => var.ConfigFileName == fileString);
                    // Matched by file name, so re-importing a profile updates its watcher entry
                    // instead of adding another.
                    if (configApp == null)
                    {
                        AddConfigApp(root.Attributes["RelatedApp"].Value.ToString(), root.Attributes["IsLockApp"].Value.ToString(), fileString);
                    }
                    else
                    {
                        configApp.AppName = root.Attributes["RelatedApp"].Value.ToString();
                        configApp.ConfigFileName = fileString;
                        configApp.IsLock = root.Attributes["IsLockApp"].Value == "1" ? true : false;
                        // IsStart is only ever set to true here, so an entry that is already
                        // latched stays latched; toolEdit_Click, by contrast, can clear it.
                        foreach (Process pro in CommonClass.GetProcesses())
                        {
                            if (pro.ProcessName == root.Attributes["RelatedApp"].Value.ToString())
                            {
                                configApp.IsStart = true;
                                break;
                            }
                        }
                    }
                    #endregion
                    #region 更改状态或者增加

                    // A new file takes the first empty slot. An overwritten file refreshes the
                    // slot whose Tag matches, and if that profile is active its commands are
                    // reloaded.
                    if (!isCover)
                    {
                        // A new profile takes the first empty slot, as in LoadConfig; if all slots
                        // are full it keeps only its watcher entry.
                        if (ConfigTwo.NormalImage == null)
                        {
                            SetPicValue(ConfigTwo, bmp, fileString, addApp);
                        }
                        else if (ConfigThree.NormalImage == null)
                        {
                            SetPicValue(ConfigThree, bmp, fileString, addApp);
                        }
                        else if (ConfigFour.NormalImage == null)
                        {
                            SetPicValue(ConfigFour, bmp, fileString, addApp);
                        }
                        else if (ConfigFive.NormalImage == null)
                        {
                            SetPicValue(ConfigFive, bmp, fileString, addApp);
                        }
                        else if (ConfigSix.NormalImage == null)
                        {
                            SetPicValue(ConfigSix, bmp, fileString, addApp);
                        }
                        else if (ConfigSeven.NormalImage == null)
                        {
                            SetPicValue(ConfigSeven, bmp, fileString, addApp);
                        }
                        else if (ConfigEight.NormalImage == null)
                        {
                            SetPicValue(ConfigEight, bmp, fileString, addApp);
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        if (ConfigTwo.Tag != null)
                        {
                            if (ConfigTwo.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigTwo, bmp, fileString, addApp);
                                // Only the active profile is reloaded, and the reload also sends
                                // the profile packet again.
                                if (sendConfig == fileString)
                                    Config_ClickCommon();
                                // The return skips the remaining slots once the matching one has
                                // been refreshed.
                                return;
                            }
                        }
                        if (ConfigThree.Tag != null)
                        {
                            if (ConfigThree.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigThree, bmp, fileString, addApp);
                                if (sendConfig == fileString)
                                    Config_ClickCommon();
                                return;
                            }
                        }
                        if (ConfigFour.Tag != null)
                        {
                            if (ConfigFour.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigFour, bmp, fileString, addApp);
                                if (sendConfig == fileString)
                                    Config_ClickCommon();
                                return;
                            }
                        }
                        if (ConfigFive.Tag != null)
                        {
                            if (ConfigFive.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigFive, bmp, fileString, addApp);
                                if (sendConfig == fileString)
                                    Config_ClickCommon();
                                return;
                            }
                        }
                        if (ConfigSix.Tag != null)
                        {
                            if (ConfigSix.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigSix, bmp, fileString, addApp);
                                if (sendConfig == fileString)
                                    Config_ClickCommon();
                                return;
                            }
                        }
                        if (ConfigSeven.Tag != null)
                        {
                            if (ConfigSeven.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigSeven, bmp, fileString, addApp);
                                if (sendConfig == fileString)
                                    Config_ClickCommon();
                                return;
                            }
                        }
                        if (ConfigEight.Tag != null)
                        {
                            if (ConfigEight.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigEight, bmp, fileString, addApp);
                                if (sendConfig == fileString)
                                    Config_ClickCommon();
                            }
                            else
                            {

                            }
                        }
                        else
                        {

                        }
                    }
                    #endregion
                }
                else
                {
                    string tempConfigPath = string.Empty;
                    if (!IsHighSystemVersion)
                    {
                        tempConfigPath = AppDomain.CurrentDomain.BaseDirectory + @"dataBase\dataBase.xml";
                    }
                    else
                    {
                        string directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                        tempConfigPath = directoryPath + "\\dataBase.xml";
                    }
                    //重新命名，这样下次开机的时候不会出现此问题
                    if (File.Exists(tempConfigPath))
                    {
                        // The old file is deleted first because File.Move with two arguments will
                        // not replace an existing file.
                        File.Delete(tempConfigPath);
                        // Moved, not copied, so the imported file under its own name is gone
                        // afterwards and LoadConfig will not list it.
                        File.Move(destFile, tempConfigPath);
                    }
                    // The default profile is reloaded only if it is the active one.
                    if (sendConfig == "dataBase")
                        Config_ClickCommon();

                }

            }
        }
        /// <summary>
        /// NormalImage and HoverImage share the same bitmap. Tag is the profile name, and
        /// ToolTipText is the app name the watcher matches.
        /// </summary>
        private void SetPicValue(PictureBoxEx slot, Bitmap bmp, string fileString, string AppString)
        {
            slot.NormalImage = bmp;
            slot.HoverImage = bmp;
            slot.Tag = fileString;
            slot.ToolTipText = AppString;
        }
        #endregion
        #region 导出命令
        /// <summary>
        /// Exports the active profile (picEx) by copying its XML. The install folder's dataBase
        /// directory is refused as a target.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            if (liLanArr == null)
            {
                sfd.Filter = "配置文件 (*.xml)|*.xml";
                sfd.Title = "导出配置文件";
            }
            else
            {
                sfd.Filter = liLanArr[4][2] + " (*.xml)|*.xml";
                sfd.Title = liLanArr[4][4];
            }

            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string appDataBase = AppDomain.CurrentDomain.BaseDirectory + "dataBase" + Path.DirectorySeparatorChar;
                // Same substring refusal as in btnImport_Click.
                if (sfd.FileName.Contains(appDataBase))
                {
                    if (liLanArr != null)
                        QQMessageBox.Show(this, liLanArr[5][8], liLanArr[5][1], QQMessageBoxIcon.Error);
                    else
                        QQMessageBox.Show(this, "非法操作应用程序文件夹，导出配置文件失败！", "提示", QQMessageBoxIcon.Error);
                    return;
                }
                string outFile = sfd.FileName;
                // EndsWith is case-sensitive, so "a.XML" becomes "a.XML.xml".
                if (!outFile.EndsWith(".xml"))
                {
                    outFile += ".xml";
                }
                string profilePath = string.Empty;
                if (!IsHighSystemVersion)
                {
                    // The source is the active profile's file, in the same folder LoadConfig
                    // lists.
                    profilePath = commonClass.GetConfFileName(picEx.Tag.ToString() + ".xml");
                }
                else
                {
                    string directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                    profilePath = directoryPath + "\\" + picEx.Tag.ToString() + ".xml";
                }

                // Overwrite true lets the copy replace a target that the save dialog has already
                // accepted.
                File.Copy(profilePath, outFile, true);
            }

        }
        #endregion

        /// <summary>
        /// Lists G1 to G12 for the current mode: 12 names, with a placeholder for unassigned keys,
        /// plus a "mode N" label, giving 13 entries for CommonClass.WriteFile. Find runs before
        /// index changes, so the lambda sees the current key number.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<string> liColumn = new List<string>();
            // This loop's index is a local that hides the field of the same name.
            for (int index = 1; index < 13; index++)
            {
                CmdWholeEntity keyCmd = liCmdWholeEntity.Find(var => var.mode == mode && var.gNumber == index);
                if (keyCmd != null)
                {
                    // A null name is written as empty text so each key still has its entry.
                    liColumn.Add(keyCmd.cmdName == null ? "" : keyCmd.cmdName);
                }
                else
                {
                    if (liLanArr == null || liLanArr.Count == 0)
                    {
                        liColumn.Add("未指派");
                    }
                    else
                    {
                        liColumn.Add(liLanArr[0][36]);
                    }
                }
            }
            if (liLanArr == null || liLanArr.Count == 0)
            {
                liColumn.Add("模式" + mode.ToString());
            }
            else
            {
                liColumn.Add(liLanArr[0][33] + mode.ToString());
            }
            // Row 0 of the language table is passed to WriteFile along with the 13 entries.
            string temporaryPath = CommonClass.WriteFile(liColumn, liLanArr[0]);
            // The generated file is opened through OpenIE, the same call used for links.
            commonClass.OpenIE(temporaryPath);
        }






        /// <summary>
        /// When checked, the active profile also becomes the default. When unchecked, the default
        /// goes back to "dataBase". Both cases are persisted as "default|active".
        /// </summary>
        private void toolDefault_Click(object sender, EventArgs e)
        {
            if (toolDefault.Checked)
            {
                defaultConfig = picEx.Tag.ToString();
                sendConfig = picEx.Tag.ToString();
            }
            else
            {
                defaultConfig = "dataBase";
                sendConfig = picEx.Tag.ToString();
            }

            CommonClass.WriteDefaultConfig(defaultConfig + "|" + sendConfig);
        }

        /// <summary>
        /// Acts on menuSlot, the slot last right-clicked. The file, its app entries and the slot are
        /// cleared only if the file exists. If that slot was the active one, a simulated left click
        /// on ConfigOne falls back to the default profile.
        /// </summary>
        private void toolDelete_Click(object sender, EventArgs e)
        {

            string profileFilePath = string.Empty;//配置文件的位置
            if (!IsHighSystemVersion)
                profileFilePath = commonClass.GetConfFileName(menuSlot.Tag.ToString() + ".xml");
            else
            {
                string directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                profileFilePath = directoryPath + "\\" + menuSlot.Tag.ToString() + ".xml";
            }
            string tipCaption, tipInfo;
            if (liLanArr != null)
            {
                tipCaption = liLanArr[5][1];
                tipInfo = liLanArr[5][9];
            }
            else
            {
                tipCaption = "提示";
                tipInfo = "是否删除该配置文件?";
            }
            if (QQMessageBox.Show(this, tipInfo, tipCaption, QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (File.Exists(profileFilePath))
                {
                    // RemoveAll runs immediately and reads menuSlot.Tag, so it must come before
                    // Tag is cleared below.
                    liConfigApp.RemoveAll(var => var.ConfigFileName == menuSlot.Tag.ToString());
                    File.Delete(profileFilePath);
                    // Clearing NormalImage frees the slot, since create and import both pick the
                    // first slot without one.
                    menuSlot.NormalImage = null;
                    menuSlot.HoverImage = null;
                    menuSlot.ToolTipText = null;
                    menuSlot.Tag = null;
                    MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 1);
                    if (menuSlot == picEx)
                        Config_MouseDown(this.ConfigOne, me);
                }
            }

        }



        /// <summary>
        /// The app entry is found by the slot's old app name (ToolTipText), not by file name, and
        /// only the first match is updated.
        /// </summary>
        private void toolEdit_Click(object sender, EventArgs e)
        {
            AlvovoConfig addConfig = new AlvovoConfig();
            addConfig.lannerioStart = this;
            addConfig.addConfig = false;

            if (addConfig.ShowDialog() == DialogResult.OK)
            {
                foreach (ConfigAppEntity entity in liConfigApp)
                {
                    if (entity.AppName == menuSlot.ToolTipText)
                    {
                        entity.AppName = relateApp;
                        entity.ConfigFileName = nowConfigName;
                        entity.IsLock = isLock;
                        // Each non-matching process sets IsStart false and a match sets it true
                        // and breaks, so it ends true only if the app is running; with an empty
                        // process list the old value stays.
                        foreach (Process pro in CommonClass.GetProcesses())
                        {
                            if (pro.ProcessName == relateApp)
                            {
                                entity.IsStart = true;
                                break;
                            }
                            entity.IsStart = false;

                        }
                        break;
                    }
                }
                // The slot takes the dialog's image and names whether or not an app entry matched.
                menuSlot.NormalImage = nowImage;
                menuSlot.HoverImage = nowImage;
                menuSlot.Tag = nowConfigName;
                menuSlot.ToolTipText = relateApp;
                // When the edited slot is the active one, sendConfig takes the new name before the
                // pair is written.
                if (menuSlot == picEx)
                    CommonClass.WriteDefaultConfig(defaultConfig + "|" + (sendConfig = nowConfigName));
            }
        }



        /// <summary>
        /// 0x0219 is WM_DEVICECHANGE and 0x0218 is WM_POWERBROADCAST; both are passed to
        /// hid.OnDeviceChange. The UI changes only when the detected state differs from
        /// isHaveDevice.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // lock(this) makes message handling exclusive with any other code that locks this
            // form.
            lock (this)
            {
                // base.WndProc runs after the catch: an exception from a handler it dispatches for
                // this window reaches Application.ThreadException, which Program reports.
                try
                {

                    if (m.Msg == 0x0219 ||
                      m.Msg == 0x0218)  // USB device was plugged in so check.
                    {
                        // Set true before OnDeviceChange sends the link request, whose sync-end
                        // answer can arrive at once; the removal branch clears it again.
                        haveReceive = true;
                        // hid.isDeviceDetected is read straight after this call, for the state
                        // this message left behind.
                        hid.OnDeviceChange(m);
                        if (hid.isDeviceDetected != isHaveDevice)
                        {
                            if (hid.isDeviceDetected)
                            {
                                isHaveDevice = hid.isDeviceDetected;
                                // The background follows the current mode, using the same resource
                                // names as the mode buttons.
                                if (mode == 3)
                                {
                                    if (liLanArr == null || liLanArr.Count == 0)
                                        picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("greenMain", Alvovo.Properties.Resources.Culture);
                                    else
                                        picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][6], Alvovo.Properties.Resources.Culture);
                                }
                                if (mode == 2)
                                {
                                    if (liLanArr == null || liLanArr.Count == 0)
                                        picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("blueMain", Alvovo.Properties.Resources.Culture);
                                    else
                                        picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][5], Alvovo.Properties.Resources.Culture);
                                }
                                if (mode == 1)
                                {
                                    if (liLanArr == null || liLanArr.Count == 0)
                                        picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("redMain", Alvovo.Properties.Resources.Culture);
                                    else
                                        picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][4], Alvovo.Properties.Resources.Culture);
                                }
                                // SendToBack puts the full-window picture behind the working
                                // controls again.
                                picBackImage.SendToBack();
                                SetHelpInHaveDevice();
                            }
                            else
                            {
                                haveReceive = false;
                                isHaveDevice = hid.isDeviceDetected;
                                if (liLanArr == null || liLanArr.Count == 0)
                                    picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject("notFind", Alvovo.Properties.Resources.Culture);
                                else
                                    picBackImage.Image = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(liLanArr[0][0], Alvovo.Properties.Resources.Culture);
                                picBackImage.BringToFront();

                                if (alvovoLeft != null)
                                {
                                    alvovoLeft.Hide();
                                    alvovoRight.Hide();
                                    // Clearing _openFlag keeps a later restore from showing the
                                    // side forms with no device behind them.
                                    _openFlag = false;
                                    CommonClass.CreateControlRegion(alvovoLeft, Alvovo.Properties.Resources.left, true);
                                    CommonClass.CreateControlRegion(alvovoRight, Alvovo.Properties.Resources.right, true);
                                }
                                SetHelpInNoDevice();
                                this.BringToFront();
                            }
                        }
                    }

                    // 0x0465 is WM_USER + 0x65, a private message. LParam 101 restores and raises
                    // the window; LParam 100 hides the tray icon and exits.
                    if (m.Msg == 0x0465)
                    {
                        if (m.LParam.ToInt32() == 101)
                        {
                            //回复
                            this.ShowInTaskbar = true;
                            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                            this.BringToFront();
                            this.Activate();
                            // The same foreground step as the tray double-click.
                            IntPtr foreHWND = FileIO.GetForegroundWindow();
                            int icurrID = FileIO.GetCurrentThreadId();
                            int iforeID = FileIO.GetWindowThreadProcessId(foreHWND, (IntPtr)0);
                            FileIO.AttachThreadInput(icurrID, iforeID, true);
                            FileIO.BringWindowToTop(this.Handle);
                            FileIO.AttachThreadInput(icurrID, iforeID, false);
                        }
                        if (m.LParam.ToInt32() == 100)
                        {
                            notifyIcon.Visible = false;
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                        }
                    }

                }
                catch (Exception)
                {
                }
                base.WndProc(ref m);// Send message to base WndProc of form.
            }
        }
        /// <summary>
        /// Puts help, minimize and close above the full-window no-device picture and gives them
        /// plain images on a 36,36,36 background.
        /// </summary>
        private void SetHelpInNoDevice()
        {
            btnHelp.BringToFront();
            btn_close.BringToFront();
            btn_mini.BringToFront();
            btnHelp.NormalImage = Alvovo.Properties.Resources.HelpNormal;
            btnHelp.HoverImage = Alvovo.Properties.Resources.HelpHover;
            btn_mini.NormalImage = Alvovo.Properties.Resources.MinNormal;
            btn_mini.HoverImage = Alvovo.Properties.Resources.MinHover;
            btn_close.NormalImage = Alvovo.Properties.Resources.CloseNormal;
            btn_close.HoverImage = Alvovo.Properties.Resources.CloseHover;
            btnHelp.BackColor = Color.FromArgb(36, 36, 36);
            btn_mini.BackColor = Color.FromArgb(36, 36, 36);
            btn_close.BackColor = Color.FromArgb(36, 36, 36);
        }
        /// <summary>
        /// Puts back the head and back images that the designer gives these three buttons.
        /// </summary>
        private void SetHelpInHaveDevice()
        {
            btnHelp.BringToFront();
            btn_close.BringToFront();
            btn_mini.BringToFront();
            btnHelp.NormalImage = Alvovo.Properties.Resources.HelpHead;
            btnHelp.HoverImage = Alvovo.Properties.Resources.HelpBack;
            btn_mini.NormalImage = Alvovo.Properties.Resources.minHead;
            btn_mini.HoverImage = Alvovo.Properties.Resources.minBack;
            btn_close.NormalImage = Alvovo.Properties.Resources.maxHead;
            btn_close.HoverImage = Alvovo.Properties.Resources.maxBack;

        }

        /// <summary>
        /// Each click opens a new Form2 owned by this form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Form2 frm = new Form2();
            frm.Owner = this;
            frm.Show();
            frm.BringToFront();
        }
        //定时清楚内存
        private void timerClear_Tick(object sender, EventArgs e)
        {
            // Runs every 5 s (timerClear interval 5000 ms); the timer is enabled in Load.
            CommonClass.ClearMemory();
        }
        /// <summary>
        /// 初始化语言,仅供程序界面用
        /// </summary>
        private void LoadLanguage()
        {
            // Chinese fallback captions are set first and replaced only when language row 0 is
            // non-empty.
            QQMessageBox.SureName = "确定";
            QQMessageBox.CanelName = "取消";
            FormEx.closeName = "关闭";
            // Row 0 is read at once, so GetLanguageList must return at least one row.
            liLanArr = commonClass.GetLanguageList();
            List<string> lan = liLanArr[0];
            if (lan != null && lan.Count != 0)
            {
                //更新窗体/按钮文件
                btnHelp.ToolTipText = lan[1];
                btn_mini.ToolTipText = lan[2];
                btn_close.ToolTipText = lan[3];
                btnHome.ToolTipText = lan[7];
                btnTopSetCommand.ToolTipText = lan[8];
                btnAlvovoMySet.ToolTipText = lan[9];
                label3.Text = lan[14];
                lbtext.Text = lan[15];
                label1.Text = lan[16];
                btnCommandDelete.ToolTipText = lan[17];
                toolStripMenuItem1.Text = lan[17];
                btnCommandAdd.ToolTipText = lan[18];
                toolStripEdit.Text = lan[19];
                label2.Text = lan[20];
                btnImport.ToolTipText = lan[21];
                btnOut.ToolTipText = lan[22];
                btnPrint.ToolTipText = lan[23];
                btnCreateConfig.ToolTipText = lan[24];
                ConfigOne.ToolTipText = lan[25];
                QQMessageBox.SureName = lan[26];
                QQMessageBox.CanelName = lan[27];
                FormEx.closeName = lan[28];
                // Indices 17 and 19 serve both the library menu and the slot menu.
                toolDelete.Text = lan[17];
                toolEdit.Text = lan[19];
                ToolStripMenuItemMax.Text = lan[29];
                ToolStripMenuItemMin.Text = lan[30];
                ToolStripMenuItemClose.Text = lan[31];
                // Indices 34 and 35 name the restore button's resource images.
                picRestore.NormalImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(lan[34], Alvovo.Properties.Resources.Culture);
                picRestore.HoverImage = (Image)Alvovo.Properties.Resources.ResourceManager.GetObject(lan[35], Alvovo.Properties.Resources.Culture);
            }
        }


        /// <summary>
        /// 主窗体显示后，隐藏自己，打开时就是最小化状态。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LannerioStart_Shown(object sender, EventArgs e)
        {

            // The form hides as soon as it is first shown, so the program starts in the tray.
            this.Hide();
        }
        /// <summary>
        /// G键恢复默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picRestore_Click(object sender, EventArgs e)
        {
            // After confirmation, every G-key command of the active profile is deleted from the
            // file and from memory, and the library list is reloaded. hid.liGCmdWholeEntity is
            // left empty. The device gets the same packet as on a profile switch.
            string tipCaption, tipInfo;
            if (liLanArr != null)
            {
                tipCaption = liLanArr[5][1];
                tipInfo = liLanArr[5][30];
            }
            else
            {
                tipCaption = "提示";
                tipInfo = "该操作将清空该配置文件下所有G键的命令,是否继续?";
            }
            if (QQMessageBox.Show(this, tipInfo, tipCaption, QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                liCmdWholeEntity.Clear();
                hid.liGCmdWholeEntity.Clear();
                // The file cleared is sendConfig, which equals picEx.Tag after a switch, so the
                // profile read back below is the one just cleared.
                commonClass.DeleteAllGKeyCmdData(sendConfig);

                var profileCmds = commonClass.GetCommandFromXml(picEx.Tag.ToString(), true);//获取命令到界面并在界面显示

                foreach (var item in profileCmds)
                {
                    liCmdWholeEntity.Add(item);
                }
                if (picEx.Tag != null)
                {
                    byte[] sendData = new byte[8] { 0x06, 0x0d, 0x09, 0x01, 0x02, 0x03, 0x00, 0x00 };
                    hid.SetDataOut(sendData);
                }
                alvovoLeft.ChangeBack();
                alvovoRight.ChangeBack();
            }
        }

        /// <summary>
        /// Releases the designer components, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The close button btn_close is wired to btn_Minclose_Click and only hides the form.
        /// ConfigOne and ConfigSix carry Tag "dataBase" here; ResetConfig clears ConfigSix's Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LannerioStart));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.picBackImage = new System.Windows.Forms.PictureBox();
            this.lbPro = new System.Windows.Forms.Label();
            this.picturePro = new System.Windows.Forms.PictureBox();
            this.timerClear = new System.Windows.Forms.Timer(this.components);
            this.vScrollBarEx = new CSharpWin.VScrollBarEx();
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
            this.ConfigMenu = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTwo = new System.Windows.Forms.PictureBox();
            this.btnOne = new System.Windows.Forms.PictureBox();
            this.btnThree = new System.Windows.Forms.PictureBox();
            this.picRestore = new ControlExs.PictureBoxEx();
            this.btnTopSetCommand = new ControlExs.PictureBoxEx();
            this.animatePicture = new ControlExs.AnimatePicture();
            this.panelBack = new ControlExs.PanelEx();
            this.lbtext = new System.Windows.Forms.Label();
            this.btnDrop = new ControlExs.ImageButton();
            this.btn_close = new ControlExs.PictureBoxEx();
            this.btn_mini = new ControlExs.PictureBoxEx();
            this.btnHelp = new ControlExs.PictureBoxEx();
            this.btnPrint = new ControlExs.ImageButton();
            this.btnImport = new ControlExs.ImageButton();
            this.btnAlvovoMySet = new ControlExs.PictureBoxEx();
            this.btnCommandAdd = new ControlExs.ImageButton();
            this.btnOut = new ControlExs.ImageButton();
            this.btnCommandDelete = new ControlExs.ImageButton();
            this.btnHome = new ControlExs.PictureBoxEx();
            this.picBack = new ControlExs.PanelEx();
            this.btnCreateConfig = new ControlExs.ImageButton();
            this.ConfigOne = new ControlExs.PictureBoxEx();
            this.ConfigTwo = new ControlExs.PictureBoxEx();
            this.ConfigThree = new ControlExs.PictureBoxEx();
            this.ConfigFour = new ControlExs.PictureBoxEx();
            this.ConfigSeven = new ControlExs.PictureBoxEx();
            this.ConfigSix = new ControlExs.PictureBoxEx();
            this.ConfigEight = new ControlExs.PictureBoxEx();
            this.ConfigFive = new ControlExs.PictureBoxEx();
            this.outerPanel = new ControlExs.PanelEx();
            this.plCommand = new ControlExs.PanelEx();
            this.btnSetCommand = new System.Windows.Forms.PictureBox();
            this.btnSetCommandOther = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBackImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePro)).BeginInit();
            this.contextMenuMain.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.MenuOperate.SuspendLayout();
            this.ConfigMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTopSetCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animatePicture)).BeginInit();
            this.panelBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_mini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAlvovoMySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHome)).BeginInit();
            this.picBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigEight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigFive)).BeginInit();
            this.outerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommandOther)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(25, 531);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "命令库";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(579, 532);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 57;
            this.label2.Text = "配置文件";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(16)))), ((int)(((byte)(20)))));
            this.label3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label3.Location = new System.Drawing.Point(639, 431);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 62;
            this.label3.Text = "驱动语言";
            this.label3.Visible = false;
            // 
            // picBackImage
            // 
            this.picBackImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(16)))), ((int)(((byte)(20)))));
            this.picBackImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBackImage.Image = Alvovo.Properties.Resources.redMainEn;
            this.picBackImage.Location = new System.Drawing.Point(0, 0);
            this.picBackImage.Name = "picBackImage";
            this.picBackImage.Size = new System.Drawing.Size(838, 710);
            this.picBackImage.TabIndex = 71;
            this.picBackImage.TabStop = false;
            this.picBackImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseDown);
            // 
            // lbPro
            // 
            this.lbPro.AutoSize = true;
            this.lbPro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.lbPro.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lbPro.Location = new System.Drawing.Point(740, 577);
            this.lbPro.Name = "lbPro";
            this.lbPro.Size = new System.Drawing.Size(17, 12);
            this.lbPro.TabIndex = 87;
            this.lbPro.Text = "22";
            this.lbPro.Visible = false;
            // 
            // picturePro
            // 
            this.picturePro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.picturePro.Image = ((System.Drawing.Image)(resources.GetObject("picturePro.Image")));
            this.picturePro.Location = new System.Drawing.Point(730, 539);
            this.picturePro.Name = "picturePro";
            this.picturePro.Size = new System.Drawing.Size(37, 37);
            this.picturePro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picturePro.TabIndex = 93;
            this.picturePro.TabStop = false;
            this.picturePro.Visible = false;
            // 
            // timerClear
            // 
            this.timerClear.Interval = 5000;
            this.timerClear.Tick += new System.EventHandler(this.timerClear_Tick);
            // 
            // vScrollBarEx
            // 
            this.vScrollBarEx.Location = new System.Drawing.Point(522, 559);
            this.vScrollBarEx.Name = "vScrollBarEx";
            this.vScrollBarEx.Size = new System.Drawing.Size(17, 130);
            this.vScrollBarEx.TabIndex = 60;
            this.vScrollBarEx.Visible = false;
            this.vScrollBarEx.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarEx_Scroll);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuMain;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "PX-3200";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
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
            this.ToolStripMenuItemMax.Click += new System.EventHandler(this.ToolStripMenuItemMax_Click);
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
            this.contextMenu.Click += new System.EventHandler(this.contextMenu_Click);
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
            this.MenuOperate.Size = new System.Drawing.Size(95, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem1.Text = "删除";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnCommandDelete_Click);
            // 
            // toolStripEdit
            // 
            this.toolStripEdit.ForeColor = System.Drawing.Color.White;
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Size = new System.Drawing.Size(94, 22);
            this.toolStripEdit.Text = "修改";
            this.toolStripEdit.Click += new System.EventHandler(this.toolStripEdit_Click);
            // 
            // ConfigMenu
            // 
            this.ConfigMenu.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConfigMenu.IsMarginColor = true;
            this.ConfigMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolEdit,
            this.toolDelete,
            this.toolDefault});
            this.ConfigMenu.Name = "contextMenu";
            this.ConfigMenu.ShowCheckMargin = true;
            this.ConfigMenu.ShowImageMargin = false;
            this.ConfigMenu.Size = new System.Drawing.Size(95, 70);
            // 
            // toolEdit
            // 
            this.toolEdit.ForeColor = System.Drawing.Color.White;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(94, 22);
            this.toolEdit.Text = "编辑";
            this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.ForeColor = System.Drawing.Color.White;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(94, 22);
            this.toolDelete.Text = "删除";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolDefault
            // 
            this.toolDefault.CheckOnClick = true;
            this.toolDefault.ForeColor = System.Drawing.Color.White;
            this.toolDefault.Name = "toolDefault";
            this.toolDefault.Size = new System.Drawing.Size(94, 22);
            this.toolDefault.Text = "默认";
            this.toolDefault.Visible = false;
            this.toolDefault.Click += new System.EventHandler(this.toolDefault_Click);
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
            // btnTwo
            // 
            this.btnTwo.BackColor = System.Drawing.Color.Transparent;
            this.btnTwo.Location = new System.Drawing.Point(77, 459);
            this.btnTwo.Name = "btnTwo";
            this.btnTwo.Size = new System.Drawing.Size(65, 61);
            this.btnTwo.TabIndex = 97;
            this.btnTwo.TabStop = false;
            this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
            this.btnTwo.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnTwo.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnOne
            // 
            this.btnOne.BackColor = System.Drawing.Color.Transparent;
            this.btnOne.Location = new System.Drawing.Point(14, 459);
            this.btnOne.Name = "btnOne";
            this.btnOne.Size = new System.Drawing.Size(65, 61);
            this.btnOne.TabIndex = 96;
            this.btnOne.TabStop = false;
            this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
            this.btnOne.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnOne.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnThree
            // 
            this.btnThree.BackColor = System.Drawing.Color.Transparent;
            this.btnThree.Location = new System.Drawing.Point(144, 459);
            this.btnThree.Name = "btnThree";
            this.btnThree.Size = new System.Drawing.Size(65, 61);
            this.btnThree.TabIndex = 98;
            this.btnThree.TabStop = false;
            this.btnThree.Click += new System.EventHandler(this.btnThree_Click);
            this.btnThree.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnThree.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // picRestore
            // 
            this.picRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(16)))), ((int)(((byte)(20)))));
            this.picRestore.DownImage = null;
            this.picRestore.HoverBackColor = System.Drawing.Color.Empty;
            this.picRestore.HoverImage = Alvovo.Properties.Resources.RestoreTwo;
            this.picRestore.Image = Alvovo.Properties.Resources.RestoreOne;
            this.picRestore.IsSmall = false;
            this.picRestore.LeaveBackColor = System.Drawing.Color.Empty;
            this.picRestore.Location = new System.Drawing.Point(731, 473);
            this.picRestore.Name = "picRestore";
            this.picRestore.NormalImage = Alvovo.Properties.Resources.RestoreOne;
            this.picRestore.Size = new System.Drawing.Size(95, 26);
            this.picRestore.TabIndex = 94;
            this.picRestore.TabStop = false;
            this.picRestore.ToolTipText = null;
            this.picRestore.Click += new System.EventHandler(this.picRestore_Click);
            this.picRestore.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.picRestore.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnTopSetCommand
            // 
            this.btnTopSetCommand.DownImage = null;
            this.btnTopSetCommand.HoverBackColor = System.Drawing.Color.Empty;
            this.btnTopSetCommand.HoverImage = Alvovo.Properties.Resources.DefineBack;
            this.btnTopSetCommand.Image = Alvovo.Properties.Resources.DefineHead;
            this.btnTopSetCommand.IsSmall = false;
            this.btnTopSetCommand.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnTopSetCommand.Location = new System.Drawing.Point(571, 10);
            this.btnTopSetCommand.Name = "btnTopSetCommand";
            this.btnTopSetCommand.NormalImage = Alvovo.Properties.Resources.DefineHead;
            this.btnTopSetCommand.Size = new System.Drawing.Size(35, 34);
            this.btnTopSetCommand.TabIndex = 81;
            this.btnTopSetCommand.TabStop = false;
            this.btnTopSetCommand.ToolTipText = "自定义";
            this.btnTopSetCommand.Click += new System.EventHandler(this.btnSetCommand_Click);
            this.btnTopSetCommand.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnTopSetCommand.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // animatePicture
            // 
            this.animatePicture.animateImage = null;
            this.animatePicture.BackColor = System.Drawing.Color.Transparent;
            this.animatePicture.liImg = null;
            this.animatePicture.Location = new System.Drawing.Point(15, 459);
            this.animatePicture.Name = "animatePicture";
            this.animatePicture.Size = new System.Drawing.Size(65, 61);
            this.animatePicture.TabIndex = 99;
            this.animatePicture.TabStop = false;
            // 
            // panelBack
            // 
            this.panelBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(39)))), ((int)(((byte)(41)))));
            this.panelBack.BackgroundImage = Alvovo.Properties.Resources.text;
            this.panelBack.Controls.Add(this.lbtext);
            this.panelBack.Controls.Add(this.btnDrop);
            this.panelBack.Location = new System.Drawing.Point(702, 425);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(107, 20);
            this.panelBack.TabIndex = 59;
            this.panelBack.Visible = false;
            this.panelBack.Click += new System.EventHandler(this.btnDrop_Click);
            // 
            // lbtext
            // 
            this.lbtext.ForeColor = System.Drawing.Color.White;
            this.lbtext.Location = new System.Drawing.Point(3, 4);
            this.lbtext.Name = "lbtext";
            this.lbtext.Size = new System.Drawing.Size(82, 15);
            this.lbtext.TabIndex = 0;
            this.lbtext.Text = "简体中文";
            this.lbtext.Click += new System.EventHandler(this.btnDrop_Click);
            // 
            // btnDrop
            // 
            this.btnDrop.BackColor = System.Drawing.Color.Transparent;
            this.btnDrop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDrop.DownImage = null;
            this.btnDrop.HoverImage = null;
            this.btnDrop.IsSmall = false;
            this.btnDrop.Location = new System.Drawing.Point(89, 3);
            this.btnDrop.Name = "btnDrop";
            this.btnDrop.NormalImage = Alvovo.Properties.Resources.btn;
            this.btnDrop.RightToLeftText = false;
            this.btnDrop.Size = new System.Drawing.Size(15, 15);
            this.btnDrop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnDrop.TabIndex = 1;
            this.btnDrop.TabStop = false;
            this.btnDrop.ToolTipText = null;
            this.btnDrop.Click += new System.EventHandler(this.btnDrop_Click);
            this.btnDrop.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnDrop.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btn_close
            // 
            this.btn_close.DownImage = null;
            this.btn_close.HoverBackColor = System.Drawing.Color.Empty;
            this.btn_close.HoverImage = Alvovo.Properties.Resources.maxBack;
            this.btn_close.Image = Alvovo.Properties.Resources.maxHead;
            this.btn_close.IsSmall = false;
            this.btn_close.LeaveBackColor = System.Drawing.Color.Empty;
            this.btn_close.Location = new System.Drawing.Point(803, 10);
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = Alvovo.Properties.Resources.maxHead;
            this.btn_close.Size = new System.Drawing.Size(30, 30);
            this.btn_close.TabIndex = 85;
            this.btn_close.TabStop = false;
            this.btn_close.ToolTipText = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_Minclose_Click);
            // 
            // btn_mini
            // 
            this.btn_mini.DownImage = null;
            this.btn_mini.HoverBackColor = System.Drawing.Color.Empty;
            this.btn_mini.HoverImage = Alvovo.Properties.Resources.minBack;
            this.btn_mini.Image = Alvovo.Properties.Resources.minHead;
            this.btn_mini.IsSmall = false;
            this.btn_mini.LeaveBackColor = System.Drawing.Color.Empty;
            this.btn_mini.Location = new System.Drawing.Point(764, 10);
            this.btn_mini.Name = "btn_mini";
            this.btn_mini.NormalImage = Alvovo.Properties.Resources.minHead;
            this.btn_mini.Size = new System.Drawing.Size(30, 30);
            this.btn_mini.TabIndex = 84;
            this.btn_mini.TabStop = false;
            this.btn_mini.ToolTipText = "最小化";
            this.btn_mini.Click += new System.EventHandler(this.btn_mini_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.DownImage = null;
            this.btnHelp.HoverBackColor = System.Drawing.Color.Empty;
            this.btnHelp.HoverImage = Alvovo.Properties.Resources.HelpBack;
            this.btnHelp.Image = Alvovo.Properties.Resources.HelpHead;
            this.btnHelp.IsSmall = false;
            this.btnHelp.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnHelp.Location = new System.Drawing.Point(682, 10);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.NormalImage = Alvovo.Properties.Resources.HelpHead;
            this.btnHelp.Size = new System.Drawing.Size(35, 34);
            this.btnHelp.TabIndex = 83;
            this.btnHelp.TabStop = false;
            this.btnHelp.ToolTipText = "帮助";
            this.btnHelp.Visible = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.DownImage = null;
            this.btnPrint.HoverImage = Alvovo.Properties.Resources.printTwo;
            this.btnPrint.IsSmall = false;
            this.btnPrint.Location = new System.Drawing.Point(672, 552);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.NormalImage = Alvovo.Properties.Resources.printOne;
            this.btnPrint.RightToLeftText = false;
            this.btnPrint.Size = new System.Drawing.Size(44, 30);
            this.btnPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnPrint.TabIndex = 50;
            this.btnPrint.TabStop = false;
            this.btnPrint.ToolTipText = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.btnImport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImport.DownImage = null;
            this.btnImport.HoverImage = Alvovo.Properties.Resources.inputTwo;
            this.btnImport.IsSmall = false;
            this.btnImport.Location = new System.Drawing.Point(594, 552);
            this.btnImport.Name = "btnImport";
            this.btnImport.NormalImage = Alvovo.Properties.Resources.inputOne;
            this.btnImport.RightToLeftText = false;
            this.btnImport.Size = new System.Drawing.Size(31, 30);
            this.btnImport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnImport.TabIndex = 48;
            this.btnImport.TabStop = false;
            this.btnImport.ToolTipText = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnImport.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnAlvovoMySet
            // 
            this.btnAlvovoMySet.DownImage = null;
            this.btnAlvovoMySet.HoverBackColor = System.Drawing.Color.Empty;
            this.btnAlvovoMySet.HoverImage = Alvovo.Properties.Resources.SetBack;
            this.btnAlvovoMySet.Image = Alvovo.Properties.Resources.SetHead;
            this.btnAlvovoMySet.IsSmall = false;
            this.btnAlvovoMySet.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnAlvovoMySet.Location = new System.Drawing.Point(633, 10);
            this.btnAlvovoMySet.Name = "btnAlvovoMySet";
            this.btnAlvovoMySet.NormalImage = Alvovo.Properties.Resources.SetHead;
            this.btnAlvovoMySet.Size = new System.Drawing.Size(35, 34);
            this.btnAlvovoMySet.TabIndex = 82;
            this.btnAlvovoMySet.TabStop = false;
            this.btnAlvovoMySet.ToolTipText = "设置";
            this.btnAlvovoMySet.Click += new System.EventHandler(this.btnAlvovoMySet_Click);
            this.btnAlvovoMySet.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnAlvovoMySet.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnCommandAdd
            // 
            this.btnCommandAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.btnCommandAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCommandAdd.DownImage = null;
            this.btnCommandAdd.HoverImage = Alvovo.Properties.Resources.addHover;
            this.btnCommandAdd.IsSmall = false;
            this.btnCommandAdd.Location = new System.Drawing.Point(517, 529);
            this.btnCommandAdd.Name = "btnCommandAdd";
            this.btnCommandAdd.NormalImage = Alvovo.Properties.Resources.addNormal;
            this.btnCommandAdd.RightToLeftText = false;
            this.btnCommandAdd.Size = new System.Drawing.Size(22, 19);
            this.btnCommandAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCommandAdd.TabIndex = 46;
            this.btnCommandAdd.TabStop = false;
            this.btnCommandAdd.ToolTipText = "添加";
            this.btnCommandAdd.Click += new System.EventHandler(this.btnCommandAdd_Click);
            this.btnCommandAdd.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnCommandAdd.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnOut
            // 
            this.btnOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.btnOut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOut.DownImage = null;
            this.btnOut.HoverImage = Alvovo.Properties.Resources.OutTwo;
            this.btnOut.IsSmall = false;
            this.btnOut.Location = new System.Drawing.Point(633, 552);
            this.btnOut.Name = "btnOut";
            this.btnOut.NormalImage = Alvovo.Properties.Resources.OutOne;
            this.btnOut.RightToLeftText = false;
            this.btnOut.Size = new System.Drawing.Size(31, 30);
            this.btnOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnOut.TabIndex = 49;
            this.btnOut.TabStop = false;
            this.btnOut.ToolTipText = "导出";
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            this.btnOut.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnOut.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnCommandDelete
            // 
            this.btnCommandDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.btnCommandDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCommandDelete.DownImage = null;
            this.btnCommandDelete.HoverImage = Alvovo.Properties.Resources.delHover;
            this.btnCommandDelete.IsSmall = false;
            this.btnCommandDelete.Location = new System.Drawing.Point(487, 529);
            this.btnCommandDelete.Name = "btnCommandDelete";
            this.btnCommandDelete.NormalImage = Alvovo.Properties.Resources.delNormal;
            this.btnCommandDelete.RightToLeftText = false;
            this.btnCommandDelete.Size = new System.Drawing.Size(22, 19);
            this.btnCommandDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCommandDelete.TabIndex = 45;
            this.btnCommandDelete.TabStop = false;
            this.btnCommandDelete.ToolTipText = "删除";
            this.btnCommandDelete.Click += new System.EventHandler(this.btnCommandDelete_Click);
            this.btnCommandDelete.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnCommandDelete.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnHome
            // 
            this.btnHome.DownImage = null;
            this.btnHome.HoverBackColor = System.Drawing.Color.Empty;
            this.btnHome.HoverImage = Alvovo.Properties.Resources.HomeBack;
            this.btnHome.Image = Alvovo.Properties.Resources.HomeHead;
            this.btnHome.IsSmall = false;
            this.btnHome.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnHome.Location = new System.Drawing.Point(511, 10);
            this.btnHome.Name = "btnHome";
            this.btnHome.NormalImage = Alvovo.Properties.Resources.HomeHead;
            this.btnHome.Size = new System.Drawing.Size(35, 34);
            this.btnHome.TabIndex = 79;
            this.btnHome.TabStop = false;
            this.btnHome.ToolTipText = "主页";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            this.btnHome.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnHome.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(81)))));
            this.picBack.Controls.Add(this.btnCreateConfig);
            this.picBack.Controls.Add(this.ConfigOne);
            this.picBack.Controls.Add(this.ConfigTwo);
            this.picBack.Controls.Add(this.ConfigThree);
            this.picBack.Controls.Add(this.ConfigFour);
            this.picBack.Controls.Add(this.ConfigSeven);
            this.picBack.Controls.Add(this.ConfigSix);
            this.picBack.Controls.Add(this.ConfigEight);
            this.picBack.Controls.Add(this.ConfigFive);
            this.picBack.Location = new System.Drawing.Point(579, 598);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(238, 92);
            this.picBack.TabIndex = 63;
            // 
            // btnCreateConfig
            // 
            this.btnCreateConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(81)))));
            this.btnCreateConfig.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCreateConfig.DownImage = null;
            this.btnCreateConfig.HoverImage = Alvovo.Properties.Resources.addTwo;
            this.btnCreateConfig.IsSmall = false;
            this.btnCreateConfig.Location = new System.Drawing.Point(10, 28);
            this.btnCreateConfig.Name = "btnCreateConfig";
            this.btnCreateConfig.NormalImage = Alvovo.Properties.Resources.addOne;
            this.btnCreateConfig.RightToLeftText = false;
            this.btnCreateConfig.Size = new System.Drawing.Size(36, 35);
            this.btnCreateConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCreateConfig.TabIndex = 49;
            this.btnCreateConfig.TabStop = false;
            this.btnCreateConfig.ToolTipText = "新建配置文件";
            this.btnCreateConfig.Click += new System.EventHandler(this.btnCreateConfig_Click);
            this.btnCreateConfig.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnCreateConfig.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // ConfigOne
            // 
            this.ConfigOne.BackColor = System.Drawing.Color.DimGray;
            this.ConfigOne.BackgroundImage = Alvovo.Properties.Resources.picFile;
            this.ConfigOne.DownImage = null;
            this.ConfigOne.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigOne.HoverImage = Alvovo.Properties.Resources.DefaultTwo;
            this.ConfigOne.Image = Alvovo.Properties.Resources.DefaultOne;
            this.ConfigOne.IsSmall = false;
            this.ConfigOne.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigOne.Location = new System.Drawing.Point(54, 6);
            this.ConfigOne.Name = "ConfigOne";
            this.ConfigOne.NormalImage = Alvovo.Properties.Resources.DefaultOne;
            this.ConfigOne.Size = new System.Drawing.Size(40, 40);
            this.ConfigOne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigOne.TabIndex = 72;
            this.ConfigOne.TabStop = false;
            this.ConfigOne.Tag = "dataBase";
            this.ConfigOne.ToolTipText = "默认配置文件";
            this.ConfigOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigTwo
            // 
            this.ConfigTwo.BackColor = System.Drawing.Color.DimGray;
            this.ConfigTwo.DownImage = null;
            this.ConfigTwo.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigTwo.HoverImage = null;
            this.ConfigTwo.IsSmall = false;
            this.ConfigTwo.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigTwo.Location = new System.Drawing.Point(97, 6);
            this.ConfigTwo.Name = "ConfigTwo";
            this.ConfigTwo.NormalImage = null;
            this.ConfigTwo.Size = new System.Drawing.Size(40, 40);
            this.ConfigTwo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigTwo.TabIndex = 73;
            this.ConfigTwo.TabStop = false;
            this.ConfigTwo.ToolTipText = null;
            this.ConfigTwo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigThree
            // 
            this.ConfigThree.BackColor = System.Drawing.Color.DimGray;
            this.ConfigThree.DownImage = null;
            this.ConfigThree.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigThree.HoverImage = null;
            this.ConfigThree.IsSmall = false;
            this.ConfigThree.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigThree.Location = new System.Drawing.Point(140, 6);
            this.ConfigThree.Name = "ConfigThree";
            this.ConfigThree.NormalImage = null;
            this.ConfigThree.Size = new System.Drawing.Size(40, 40);
            this.ConfigThree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigThree.TabIndex = 74;
            this.ConfigThree.TabStop = false;
            this.ConfigThree.ToolTipText = null;
            this.ConfigThree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigFour
            // 
            this.ConfigFour.BackColor = System.Drawing.Color.DimGray;
            this.ConfigFour.DownImage = null;
            this.ConfigFour.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigFour.HoverImage = null;
            this.ConfigFour.IsSmall = false;
            this.ConfigFour.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigFour.Location = new System.Drawing.Point(184, 6);
            this.ConfigFour.Name = "ConfigFour";
            this.ConfigFour.NormalImage = null;
            this.ConfigFour.Size = new System.Drawing.Size(40, 40);
            this.ConfigFour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigFour.TabIndex = 75;
            this.ConfigFour.TabStop = false;
            this.ConfigFour.ToolTipText = null;
            this.ConfigFour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigSeven
            // 
            this.ConfigSeven.BackColor = System.Drawing.Color.DimGray;
            this.ConfigSeven.DownImage = null;
            this.ConfigSeven.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigSeven.HoverImage = null;
            this.ConfigSeven.IsSmall = false;
            this.ConfigSeven.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigSeven.Location = new System.Drawing.Point(140, 49);
            this.ConfigSeven.Name = "ConfigSeven";
            this.ConfigSeven.NormalImage = null;
            this.ConfigSeven.Size = new System.Drawing.Size(40, 40);
            this.ConfigSeven.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigSeven.TabIndex = 87;
            this.ConfigSeven.TabStop = false;
            this.ConfigSeven.ToolTipText = null;
            this.ConfigSeven.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigSix
            // 
            this.ConfigSix.BackColor = System.Drawing.Color.DimGray;
            this.ConfigSix.DownImage = null;
            this.ConfigSix.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigSix.HoverImage = null;
            this.ConfigSix.IsSmall = false;
            this.ConfigSix.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigSix.Location = new System.Drawing.Point(97, 49);
            this.ConfigSix.Name = "ConfigSix";
            this.ConfigSix.NormalImage = null;
            this.ConfigSix.Size = new System.Drawing.Size(40, 40);
            this.ConfigSix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigSix.TabIndex = 86;
            this.ConfigSix.TabStop = false;
            this.ConfigSix.Tag = "dataBase";
            this.ConfigSix.ToolTipText = "默认配置文件";
            this.ConfigSix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigEight
            // 
            this.ConfigEight.BackColor = System.Drawing.Color.DimGray;
            this.ConfigEight.DownImage = null;
            this.ConfigEight.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigEight.HoverImage = null;
            this.ConfigEight.IsSmall = false;
            this.ConfigEight.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigEight.Location = new System.Drawing.Point(184, 49);
            this.ConfigEight.Name = "ConfigEight";
            this.ConfigEight.NormalImage = null;
            this.ConfigEight.Size = new System.Drawing.Size(40, 40);
            this.ConfigEight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigEight.TabIndex = 88;
            this.ConfigEight.TabStop = false;
            this.ConfigEight.ToolTipText = null;
            this.ConfigEight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigFive
            // 
            this.ConfigFive.BackColor = System.Drawing.Color.DimGray;
            this.ConfigFive.DownImage = null;
            this.ConfigFive.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigFive.HoverImage = null;
            this.ConfigFive.IsSmall = false;
            this.ConfigFive.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigFive.Location = new System.Drawing.Point(54, 49);
            this.ConfigFive.Name = "ConfigFive";
            this.ConfigFive.NormalImage = null;
            this.ConfigFive.Size = new System.Drawing.Size(40, 40);
            this.ConfigFive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigFive.TabIndex = 76;
            this.ConfigFive.TabStop = false;
            this.ConfigFive.ToolTipText = null;
            this.ConfigFive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // outerPanel
            // 
            this.outerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.outerPanel.Controls.Add(this.plCommand);
            this.outerPanel.Location = new System.Drawing.Point(19, 557);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Size = new System.Drawing.Size(499, 132);
            this.outerPanel.TabIndex = 53;
            // 
            // plCommand
            // 
            this.plCommand.AutoScroll = true;
            this.plCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(36)))), ((int)(((byte)(38)))));
            this.plCommand.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.plCommand.Location = new System.Drawing.Point(0, 0);
            this.plCommand.Name = "plCommand";
            this.plCommand.Size = new System.Drawing.Size(530, 132);
            this.plCommand.TabIndex = 52;
            // 
            // btnSetCommand
            // 
            this.btnSetCommand.Image = Alvovo.Properties.Resources.GRedLeft;
            this.btnSetCommand.Location = new System.Drawing.Point(87, 194);
            this.btnSetCommand.Name = "btnSetCommand";
            this.btnSetCommand.Size = new System.Drawing.Size(39, 145);
            this.btnSetCommand.TabIndex = 102;
            this.btnSetCommand.TabStop = false;
            this.btnSetCommand.Click += new System.EventHandler(this.btnSetCommand_Click);
            this.btnSetCommand.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnSetCommand.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // btnSetCommandOther
            // 
            this.btnSetCommandOther.Image = Alvovo.Properties.Resources.GRedRight;
            this.btnSetCommandOther.Location = new System.Drawing.Point(714, 194);
            this.btnSetCommandOther.Name = "btnSetCommandOther";
            this.btnSetCommandOther.Size = new System.Drawing.Size(39, 145);
            this.btnSetCommandOther.TabIndex = 103;
            this.btnSetCommandOther.TabStop = false;
            this.btnSetCommandOther.Click += new System.EventHandler(this.btnSetCommand_Click);
            this.btnSetCommandOther.MouseEnter += new System.EventHandler(this.btnOne_MouseEnter);
            this.btnSetCommandOther.MouseLeave += new System.EventHandler(this.btnOne_MouseLeave);
            // 
            // LannerioStart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImage = Alvovo.Properties.Resources.redMainEn;
            this.ClientSize = new System.Drawing.Size(838, 710);
            this.Controls.Add(this.btnSetCommandOther);
            this.Controls.Add(this.btnSetCommand);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.picRestore);
            this.Controls.Add(this.lbPro);
            this.Controls.Add(this.picturePro);
            this.Controls.Add(this.vScrollBarEx);
            this.Controls.Add(this.btnTopSetCommand);
            this.Controls.Add(this.animatePicture);
            this.Controls.Add(this.btnTwo);
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_mini);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOne);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnAlvovoMySet);
            this.Controls.Add(this.btnCommandAdd);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnThree);
            this.Controls.Add(this.btnCommandDelete);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.picBack);
            this.Controls.Add(this.outerPanel);
            this.Controls.Add(this.picBackImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LannerioStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PX-3200";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LannerioStart_FormClosed);
            this.Load += new System.EventHandler(this.LannerioStart_Load);
            this.Shown += new System.EventHandler(this.LannerioStart_Shown);
            this.LocationChanged += new System.EventHandler(this.LannerioStart_LocationChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LannerioStart_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.picBackImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePro)).EndInit();
            this.contextMenuMain.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.MenuOperate.ResumeLayout(false);
            this.ConfigMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTopSetCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animatePicture)).EndInit();
            this.panelBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_mini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAlvovoMySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHome)).EndInit();
            this.picBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigEight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigFive)).EndInit();
            this.outerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommandOther)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlExs.ImageButton btnCommandDelete;
        private ControlExs.ImageButton btnCommandAdd;
        private ControlExs.ImageButton btnImport;
        private ControlExs.ImageButton btnOut;
        private ControlExs.ImageButton btnPrint;
        /// <summary>
        /// Holds the library buttons; its Controls.Count decides where the next button goes.
        /// </summary>
        private ControlExs.PanelEx plCommand;
        /// <summary>
        /// outerPanel is 499 px wide, so it clips the right 31 px of the 530 px plCommand inside
        /// it, where that panel's own scrollbar would appear.
        /// </summary>
        private ControlExs.PanelEx outerPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Visible from startup; both exit paths hide it before the process is killed.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private ControlExs.ImageButton btnCreateConfig;
        private ControlExs.PanelEx panelBack;
        private System.Windows.Forms.Label lbtext;
        private ControlExs.ImageButton btnDrop;
        /// <summary>
        /// Language drop list shown by btnDrop_Click; panelBack, which holds it, is hidden in the
        /// designer.
        /// </summary>
        private CRD.WinUI.Misc.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem 简体中文ToolStripMenuItem;
        /// <summary>
        /// Tray icon menu with restore, minimize and exit.
        /// </summary>
        private CRD.WinUI.Misc.ContextMenuStrip contextMenuMain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMax;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMin;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemClose;
        /// <summary>
        /// Hidden in the designer and shown by ScrollBar only when the library is taller than its
        /// panel.
        /// </summary>
        private CSharpWin.VScrollBarEx vScrollBarEx;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Opened by a non-left click on a library button; its items act on imageButtonCommand.
        /// </summary>
        private CRD.WinUI.Misc.ContextMenuStrip MenuOperate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripEdit;
        /// <summary>
        /// The slots are laid out with One to Four on the top row and Five to Eight below, at x 54,
        /// 97, 140 and 184.
        /// </summary>
        private ControlExs.PictureBoxEx ConfigOne;
        private ControlExs.PictureBoxEx ConfigTwo;
        private ControlExs.PictureBoxEx ConfigThree;
        private ControlExs.PictureBoxEx ConfigFour;
        private ControlExs.PictureBoxEx ConfigFive;
        private ControlExs.PictureBoxEx btnHome;
        private ControlExs.PictureBoxEx btnTopSetCommand;
        private ControlExs.PictureBoxEx btnAlvovoMySet;
        private ControlExs.PictureBoxEx btnHelp;
        private ControlExs.PictureBoxEx btn_mini;
        private ControlExs.PictureBoxEx btn_close;
        /// <summary>
        /// Docked full-window picture: in front, it hides the controls for the no-device screen; at
        /// the back, it shows the mode background.
        /// </summary>
        private System.Windows.Forms.PictureBox picBackImage;
        /// <summary>
        /// Opened by right-clicking a non-empty slot other than ConfigOne; its items act on
        /// menuSlot.
        /// </summary>
        private CRD.WinUI.Misc.ContextMenuStrip ConfigMenu;
        private System.Windows.Forms.ToolStripMenuItem toolEdit;
        private System.Windows.Forms.ToolStripMenuItem toolDefault;
        private System.Windows.Forms.ToolStripMenuItem toolDelete;
        private ControlExs.PanelEx picBack;
        private ControlExs.PictureBoxEx ConfigEight;
        private ControlExs.PictureBoxEx ConfigSeven;
        private ControlExs.PictureBoxEx ConfigSix;
        /// <summary>
        /// lbPro and picturePro are shown only while SetVisible holds the resend state.
        /// </summary>
        private System.Windows.Forms.Label lbPro;
        private System.Windows.Forms.PictureBox picturePro;
        private System.Windows.Forms.Timer timerClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private ControlExs.PictureBoxEx picRestore;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Moved by GetGif so that it sits over the active mode button.
        /// </summary>
        private ControlExs.AnimatePicture animatePicture;
        private System.Windows.Forms.PictureBox btnOne;
        private System.Windows.Forms.PictureBox btnTwo;
        private System.Windows.Forms.PictureBox btnThree;
        /// <summary>
        /// Both G-key pictures, this one and btnSetCommandOther, open or close the side forms and
        /// get mode-coloured images from GetGif.
        /// </summary>
        private System.Windows.Forms.PictureBox btnSetCommand;
        private System.Windows.Forms.PictureBox btnSetCommandOther;
    }
}
