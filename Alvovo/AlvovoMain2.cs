/*
 * Main window for a device with three colour modes. Each mode button reloads the shared animation
 * frame lists, swaps the form and picture backgrounds, records the mode, passes it to the two side
 * forms when both are visible, and sends an 8-byte packet through hid.SetDataOut.
 * FindStartAppAfter first replays the handler for the stored mode. It then polls running processes
 * and flags matching entries in liConfigApp as started. Captions come from row 0 of the language
 * list, and the images for the colour modes come from the same row. The close button and tray menu
 * only hide or minimise the window; closing the form kills the whole process.
 */
namespace Alvovo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using ControlExs;
    using CRD.WinUI.Misc;
    using Alvovo.Entity;
    using GenericHid;
    using HIDClass.Entity;
    using Alvovo.Properties;

    public partial class AlvovoMain2 : Form
    {
        private bool _openFlag            = false; 
        /// <summary>
        /// Current colour mode, one of 1, 2 or 3 as set by the button handlers; it starts at 1, so
        /// FindStartAppAfter replays the red handler until another mode is chosen.
        /// </summary>
        private int mode                  = 1;

        private object lockTime      = new object();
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
        private CRD.WinUI.Misc.ContextMenuStrip ConfigMenu;
        private ToolStripMenuItem toolEdit;
        private ToolStripMenuItem toolDefault;
        private ToolStripMenuItem toolDelete;
        private System.Windows.Forms.Timer timerClear;
        private const int WS_EX_COMPOSITED = 0x2000000;
        private const int WS_MINIMIZEBOX = 0x20000;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_SYSMENU = 0x80000;
        private ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Label label4;
        private AnimatePicture animatePicture;
        private AnimatePicture btnSetCommand;
        private AnimatePicture btnOne;
        private AnimatePicture btnTwo;
        private AnimatePicture btnThree;
        private AnimatePicture btnSetCommandOther;
        private bool cmdMove              = false;
        public CommonClass commonClass   = new CommonClass();
        public PictureBoxEx picEx        = null;
        private PictureBox picBackImage;
        public string defaultConfig      = string.Empty;
        public string sendConfig         = string.Empty;
        /// <summary>
        /// Cleared at the start of FindStartAppAfter and read once per polling pass, so setting it
        /// to true ends that loop within about one second.
        /// </summary>
        private bool endThread    = false;

        private IContainer components = null;
        /// <summary>
        /// UserPaint, DoubleBuffer and AllPaintingInWmPaint together make WinForms paint through an
        /// off-screen buffer in one pass, which cuts flicker when the full-window background image
        /// is redrawn; ResizeRedraw repaints the whole client area on resize.
        /// </summary>
        public AlvovoMain2()
        {
            this.InitializeComponent();
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.SetStyle(ControlStyles.ResizeRedraw, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Calls the matching click handler with null arguments so the images, side forms and
        /// device match mode before polling begins; the loop below returns only after endThread
        /// turns true, so this call blocks whichever thread runs it.
        /// </summary>
        private void FindStartAppAfter()
        {
            this.endThread = false;
            // These are separate ifs rather than else-ifs, but each handler sets mode to its own
            // number, so only one runs; for example, mode 3 runs btnThree_Click, which leaves mode
            // at 3, and the later checks for 2 and 1 fail. A mode outside 1 to 3 runs no handler
            // at all.
            if (this.mode == 3)
                btnThree_Click(null, null);
            if (this.mode == 2)
                btnTwo_Click(null, null);
            if (this.mode == 1)
                btnOne_Click(null, null);

            // Polls the process list once per second until endThread is set. A config is only
            // ever switched to started here, never back to not started. An exception is logged
            // and the next poll runs.
            while (!this.endThread)
            {
                try
                {
                    Process[] processes = Process.GetProcesses();
                    foreach (Process process in processes)
                    {
                        foreach (ConfigAppEntity config in this.liConfigApp)
                        {
                            // Process.ProcessName has no ".exe" extension and the comparison is
                            // exact and case-sensitive, so AppName only matches when written the
                            // same way.
                            if ((process.ProcessName == config.AppName) && (!config.IsStart))
                            {
                                config.IsStart = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    HIDCommonClass.WriteInLog(ex.ToString(), 0);
                }
                Thread.Sleep(1000);
            }
        }
        
        /// <summary>
        /// Only alvovoLeft is null-checked here, because the two side forms are created and
        /// cleared together.
        /// </summary>
        private void btn_mini_Click(object sender, EventArgs e)
        {
            if (null != this.alvovoLeft)
            {
                this.alvovoLeft.Hide();
                this.alvovoRight.Hide();
            }
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Wired to the close button in InitializeComponent, so the window is hidden rather than
        /// closed and the process keeps running behind the tray icon; both side forms are
        /// null-checked here before hiding.
        /// </summary>
        private void btn_Minclose_Click(object sender, EventArgs e)
        {
            if (null != this.alvovoLeft && null != this.alvovoRight)
            {
                this.alvovoLeft.Hide();
                this.alvovoRight.Hide();
            }
            this.Hide();
        }

        /// <summary>
        /// Ends the process at once, along with any thread still inside the polling loop, rather
        /// than letting the application shut down normally.
        /// </summary>
        private void AlvovoMain2_FormClosed(object sender, FormClosedEventArgs e)
        {
            Process.GetCurrentProcess().Kill();
        }
        
        /// <summary>
        /// colorMode 1 is red, 2 is blue and 3 is green. Any other value leaves liImg and liImg1 empty
        /// after the clears. The same list objects were handed to the animated controls in Load,
        /// and this method refills them in place rather than replacing them.
        /// </summary>
        private void GetGif(int colorMode)
        {
            this.liImg.Clear();
            this.liImg1.Clear();
            if (colorMode == 1)
            {
                this.liImg.Add(Properties.Resources.Red帧1);
                this.liImg.Add(Properties.Resources.Red帧2);
                this.liImg.Add(Properties.Resources.Red帧3);
                this.liImg.Add(Properties.Resources.Red帧4);
                this.liImg.Add(Properties.Resources.Red帧5);
                this.liImg.Add(Properties.Resources.Red帧6);

                // liImg receives six plain frames and liImg1 receives ten glow frames for the
                // chosen colour.
                this.liImg1.Add(Properties.Resources.G发光红帧1); 
                this.liImg1.Add(Properties.Resources.G发光红帧2);
                this.liImg1.Add(Properties.Resources.G发光红帧3);
                this.liImg1.Add(Properties.Resources.G发光红帧4);
                this.liImg1.Add(Properties.Resources.G发光红帧5);
                this.liImg1.Add(Properties.Resources.G发光红帧6);
                this.liImg1.Add(Properties.Resources.G发光红帧7);
                this.liImg1.Add(Properties.Resources.G发光红帧8);
                this.liImg1.Add(Properties.Resources.G发光红帧9);
                this.liImg1.Add(Properties.Resources.G发光红帧10);

                // liImg2 is filled only for colorMode 1; it is emptied first, so it holds these ten
                // frames once however often red is chosen.
                this.liImg2.Clear();
                this.liImg2.Add(Properties.Resources.G发光蓝帧1);
                this.liImg2.Add(Properties.Resources.G发光蓝帧2);
                this.liImg2.Add(Properties.Resources.G发光蓝帧3);
                this.liImg2.Add(Properties.Resources.G发光蓝帧4);
                this.liImg2.Add(Properties.Resources.G发光蓝帧5);
                this.liImg2.Add(Properties.Resources.G发光蓝帧6);
                this.liImg2.Add(Properties.Resources.G发光蓝帧7);
                this.liImg2.Add(Properties.Resources.G发光蓝帧8);
                this.liImg2.Add(Properties.Resources.G发光蓝帧9);
                this.liImg2.Add(Properties.Resources.G发光蓝帧10);
            }
            // After GetGif(2), liImg holds six blue frames and liImg1 holds ten blue glow frames,
            // while liImg2 keeps whatever the last red call left in it.
            if (colorMode == 2)
            {
                this.liImg.Add(Properties.Resources.Blue帧1);
                this.liImg.Add(Properties.Resources.Blue帧2);
                this.liImg.Add(Properties.Resources.Blue帧3);
                this.liImg.Add(Properties.Resources.Blue帧4);
                this.liImg.Add(Properties.Resources.Blue帧5);
                this.liImg.Add(Properties.Resources.Blue帧6);

                this.liImg1.Add(Properties.Resources.G发光蓝帧1);
                this.liImg1.Add(Properties.Resources.G发光蓝帧2);
                this.liImg1.Add(Properties.Resources.G发光蓝帧3);
                this.liImg1.Add(Properties.Resources.G发光蓝帧4);
                this.liImg1.Add(Properties.Resources.G发光蓝帧5);
                this.liImg1.Add(Properties.Resources.G发光蓝帧6);
                this.liImg1.Add(Properties.Resources.G发光蓝帧7);
                this.liImg1.Add(Properties.Resources.G发光蓝帧8);
                this.liImg1.Add(Properties.Resources.G发光蓝帧9);
                this.liImg1.Add(Properties.Resources.G发光蓝帧10);
            }

            if (colorMode == 3)
            {
                this.liImg.Add(Properties.Resources.Green帧1);
                this.liImg.Add(Properties.Resources.Green帧2);
                this.liImg.Add(Properties.Resources.Green帧3);
                this.liImg.Add(Properties.Resources.Green帧4);
                this.liImg.Add(Properties.Resources.Green帧5);
                this.liImg.Add(Properties.Resources.Green帧6);

                this.liImg1.Add(Properties.Resources.G发光绿帧1);
                this.liImg1.Add(Properties.Resources.G发光绿帧2);
                this.liImg1.Add(Properties.Resources.G发光绿帧3);
                this.liImg1.Add(Properties.Resources.G发光绿帧4);
                this.liImg1.Add(Properties.Resources.G发光绿帧5);
                this.liImg1.Add(Properties.Resources.G发光绿帧6);
                this.liImg1.Add(Properties.Resources.G发光绿帧7);
                this.liImg1.Add(Properties.Resources.G发光绿帧8);
                this.liImg1.Add(Properties.Resources.G发光绿帧9);
                this.liImg1.Add(Properties.Resources.G发光绿帧10);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: frames, then backgrounds, then mode, then side forms, then
        /// the device packet. Backgrounds come from column 4 of language row 0, or from the
        /// resource "redMain" when no language list is loaded.
        /// </summary>
        private void btnOne_Click(object sender, EventArgs e)
        {
            this.GetGif(1);
            if (null == this.liLanArr || this.liLanArr.Count == 0)
            {
                // With no language list, both the form background and the full-size picture box
                // get the same red image; the picture box is docked to fill the form, so it is the
                // one the user sees.
                this.BackgroundImage  = (Image)Properties.Resources.ResourceManager.GetObject("redMain", Properties.Resources.Culture);
                this.picBackImage.Image = (Image)Properties.Resources.ResourceManager.GetObject("redMain", Properties.Resources.Culture);  
            }
            else
            {
                // If the row names a resource that doesn't exist, ResourceManager.GetObject
                // returns null and both images are cleared instead of falling back to redMain.
                this.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(this.liLanArr[0][4], Properties.Resources.Culture);
                this.picBackImage.Image = (Image)Properties.Resources.ResourceManager.GetObject(this.liLanArr[0][4], Properties.Resources.Culture);  
            }
            this.mode                    = 1;
            if (null != this.alvovoLeft && null != this.alvovoRight )
            {
                // The side forms only follow the change while both are visible; a hidden pair
                // keeps its previous mode until a button is clicked while they are shown.
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    this.alvovoLeft.mode          = 1;
                    this.alvovoRight.mode         = 1;
                    this.alvovoLeft.ChangeBack();
                    this.alvovoRight.ChangeBack();
                }
            }

            // The three colour handlers send the same packet except for the fourth byte, which
            // equals the mode number: 1 here, 2 in btnTwo_Click and 3 in btnThree_Click.
            byte[] sendData = new byte[] { 0X06, 0X0D, 0X07, 0X01, 0X00, 0X00, 0X00, 0X00};
            this.hid.SetDataOut(sendData);
        }

        /// <summary>
        /// Same sequence as btnOne_Click for mode 2: column 5 of language row 0, fallback resource
        /// "blueMain", fourth packet byte 2.
        /// </summary>
        private void btnTwo_Click(object sender, EventArgs e)
        {
            this.GetGif(2);
            if (null == this.liLanArr || this.liLanArr.Count == 0)
            {
                this.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("blueMain", Properties.Resources.Culture);
                this.picBackImage.Image = (Image)Properties.Resources.ResourceManager.GetObject("blueMain", Properties.Resources.Culture);  
            }
            else
            {
                this.BackgroundImage  = (Image)Properties.Resources.ResourceManager.GetObject(this.liLanArr[0][5], Properties.Resources.Culture);
                this.picBackImage.Image = (Image)Properties.Resources.ResourceManager.GetObject(this.liLanArr[0][5], Properties.Resources.Culture);  
            }
            this.mode                    = 2;
            if (null != this.alvovoLeft && null != this.alvovoRight)
            {
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    this.alvovoLeft.mode          = 2;
                    this.alvovoRight.mode         = 2;
                    this.alvovoLeft.ChangeBack();
                    this.alvovoRight.ChangeBack();
                }
            }

            byte[] sendData = new byte[] { 0X06, 0X0D, 0X07, 0X02, 0X00, 0X00, 0X00, 0X00 };
            this.hid.SetDataOut(sendData);
        }

        /// <summary>
        /// Same sequence as btnOne_Click for mode 3: column 6 of language row 0, fallback resource
        /// "greenMain", fourth packet byte 3.
        /// </summary>
        private void btnThree_Click(object sender, EventArgs e)
        {
            this.GetGif(3);
            if (null == this.liLanArr  || this.liLanArr.Count == 0)
            {
                this.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("greenMain", Properties.Resources.Culture);
                this.picBackImage.Image = (Image)Properties.Resources.ResourceManager.GetObject("greenMain", Properties.Resources.Culture);  
            }
            else
            {
                this.BackgroundImage  = (Image)Properties.Resources.ResourceManager.GetObject(this.liLanArr[0][6], Properties.Resources.Culture);
                this.picBackImage.Image = (Image)Properties.Resources.ResourceManager.GetObject(this.liLanArr[0][6], Properties.Resources.Culture);  
            }
            this.mode                    = 3;
            if (null != this.alvovoLeft && null != this.alvovoRight)
            {
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    this.alvovoLeft.mode          = 3;
                    this.alvovoRight.mode         = 3;
                    this.alvovoLeft.ChangeBack();
                    this.alvovoRight.ChangeBack();
                }
            }

            byte[] sendData = new byte[] { 0X06, 0X0D, 0X07, 0X03, 0X00, 0X00, 0X00, 0X00 };
            this.hid.SetDataOut(sendData);
        }

        /// <summary>
        /// Chinese captions are set first, so they stay in place when the language row turns out
        /// empty. The row read here is also the one the colour handlers use for background names in
        /// columns 4 to 6.
        /// </summary>
        private void LoadLanguage()
        {
            QQMessageBox.SureName = "确定";
            QQMessageBox.CanelName = "取消";
            FormEx.closeName = "关闭";
           
            // The result is stored in liLanArr before it is used, so the colour handlers read this
            // same list afterwards.
            this.liLanArr = this.commonClass.GetLanguageList();
            List<string> li = this.liLanArr[0];
            if ((null != li) && (li.Count != 0))
            {
                // Hex indexes: 0x11 is 17, 0x13 is 19, and 0x1A through 0x1F are 26 through 31, so
                // a populated row needs at least 32 entries. Entry 19 labels both toolStripEdit
                // and toolEdit.
                this.toolStripEdit.Text = li[0x13];
                QQMessageBox.SureName = li[0x1A];
                QQMessageBox.CanelName = li[0x1B];
                FormEx.closeName = li[0x1C];
                this.toolDelete.Text = li[0x11];
                this.toolEdit.Text = li[0x13];
                this.ToolStripMenuItemMax.Text = li[0x1D];
                this.ToolStripMenuItemMin.Text = li[0x1E];
                this.ToolStripMenuItemClose.Text = li[0x1F];

            }
        }

        /// <summary>
        /// Disposes the container that owns the timer, tray icon and context menus created in
        /// InitializeComponent, then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Points to note when editing: timerClear gets a 5000 ms interval and
        /// its Tick handler but is not enabled here. The tray menu's minimise item calls
        /// btn_mini_Click and its exit item calls btn_close_Click, while the btn_close picture only
        /// hides the window. The three colour buttons start hidden. picBackImage fills the form and
        /// forwards MouseDown to the form's own handler, because it sits over the form's surface
        /// and receives the clicks there.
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
            this.ConfigMenu = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDefault = new System.Windows.Forms.ToolStripMenuItem();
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
            this.ConfigMenu.SuspendLayout();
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
            this.ConfigMenu.Size = new System.Drawing.Size(66, 70);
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
            // toolDefault
            // 
            this.toolDefault.Name = "toolDefault";
            this.toolDefault.Size = new System.Drawing.Size(65, 22);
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
            this.picBackImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoMain2_MouseDown);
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
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AlvovoMain2_FormClosed);
            this.Load += new System.EventHandler(this.AlvovoMain2_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoMain2_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AlvovoMain2_MouseUp);
            this.contextMenuMain.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.MenuOperate.ResumeLayout(false);
            this.ConfigMenu.ResumeLayout(false);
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
    }
}
