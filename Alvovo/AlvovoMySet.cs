/*
 * Shows a borderless, skinned settings dialog with a voice on/off radio pair and three colour
 * panels, each with a rainbow checkbox and a 0 to 4 brightness slider. Clicking a panel shows or
 * hides one shared ColorPicker just below it and records that panel in panelPress. SaveConfig
 * writes the voice flag, each panel's colour number from GetModeColor and each slider value plus
 * one into globalConfig.xml. lannerioStart must be assigned first, because LoadLanguage and
 * SaveConfig both read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using Alvovo.Entity;
using Alvovo.Properties;
using System.IO;
using System.Runtime.InteropServices;
using System.Linq;

namespace Alvovo
{
    public partial class AlvovoMySet : Form
    {
        /// <summary>
        /// ReleaseCapture frees the mouse so that SendMessage below can hand the drag to Windows.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// One picker serves all three panels, and openColor tracks whether it is showing. Clicking
        /// any panel flips openColor.
        /// </summary>
        private ColorPicker colorPicker = new ColorPicker();
        public bool openColor = false;
        /// <summary>
        /// Both LoadLanguage and SaveConfig read this without a null check, so a caller must set it
        /// before either one runs.
        /// </summary>
        private LannerioStart _lannerioStart;
        private List<ModeSetEntity> liEntity = new List<ModeSetEntity>();
        /// <summary>
        /// A single ToolTip carries the hint texts for all three panels.
        /// </summary>
        private ToolTip tp = new ToolTip();
        
        public LannerioStart lannerioStart
        {
            get { return _lannerioStart; }
            set { _lannerioStart = value; }
        }

        public AlvovoMySet()
        {
            InitializeComponent();
            // Turning on UserPaint, DoubleBuffer and AllPaintingInWmPaint together lets Windows
            // Forms paint the form off screen in one pass, which cuts flicker on this skinned,
            // borderless form.
            SetStyle(ControlStyles.UserPaint, true); //自行绘制
            SetStyle(ControlStyles.DoubleBuffer, true);// 双缓冲
            SetStyle(ControlStyles.ResizeRedraw, true);// 调整大小时重绘
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);//禁止擦除背景.
            
        }
        /// <summary>
        /// Each member name must equal a Color.Name so GetModeColor can parse a panel colour back
        /// to its number. Color.FromArgb(0, 153, 68) has the name "ff009944", so a panel with that
        /// colour maps to 3. The value 8 (Any) means the rainbow cycle, not a colour. All values
        /// fit in the upper half of a byte in SendDataToDevice.
        /// </summary>
        private enum ModeColor
        { 
            /// <summary>
            /// Hex-named members turn into a colour in LoadConfig by dropping the "ff" alpha:
            /// "ff009944" becomes "#009944".
            /// </summary>
            ff009944=3,
            ffe71e2c=1,
            ff0075c1=5,
            Yellow=2,
            Cyan=4,
            Purple=6,
            White=7,
            Any=8,
        }
        /// <summary>
        /// Returns without changing anything when liLanArr is null. Otherwise the entry list needs
        /// at least 15 items, since index 14 is read. The three checkboxes share text 9, and the
        /// bright and dark labels share texts 11 and 12.
        /// </summary>
        private void LoadLanguage()
        {
            if (lannerioStart.liLanArr==null) return;
            // Entry 2 holds this dialog's texts. Indices 1 to 14 are read, and index 10 is
            // skipped.
            List<string> li = lannerioStart.liLanArr[2];
            if (li!=null)
            {
                label5.Text = li[1];
                label1.Text = li[2];
                rdOpen.Text = li[3];
                rbClose.Text = li[4];
                label4.Text = li[5];
                chkM1.Text = li[9];
                chkM2.Text = li[9];
                chkM3.Text = li[9];
                label8.Text = li[11];
                label11.Text = li[11];
                label14.Text = li[11];
                label9.Text = li[12];
                label10.Text = li[12];
                label13.Text = li[12];
                btnSure.Text = li[13];
                btnCancel.Text = li[14];
                // ShowAlways lets the panel hints appear even when this form is not the active
                // window.
                tp.ShowAlways = true;
                tp.SetToolTip(plM1, li[6]);
                tp.SetToolTip(plM2, li[7]);
                tp.SetToolTip(plM3, li[8]);
            }
        }
        /// <summary>
        /// Shrinks the panel by 2 in each direction and moves it 1 pixel right and down, so its
        /// centre stays put. For example, a 40x15 panel at (71,171) becomes 38x13 at (72,172). The
        /// Region is rebuilt for the new size.
        /// </summary>
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel p = sender as Panel;
            if (p != null)
            {
                p.Width -= 2;
                p.Height -= 2;
                p.Location = new Point(p.Location.X + 1, p.Location.Y + 1);
                System.Drawing.Drawing2D.GraphicsPath path = CommonClass.RegionPath(p.Width, p.Height, 8);
                p.Region = new Region(path);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Stays null until a panel is first clicked.
        /// </summary>
        private Panel panelPress=null;
        /// <summary>
        /// This handler is shared by all three panels. panelPress records which one was clicked so
        /// SetModeColor recolours that one.
        /// </summary>
        private void plM1_MouseDown(object sender, MouseEventArgs e)
        {
            colorPicker.alvovoMySet = this;
            panelPress = sender as Panel;
            // The picker opens on the clicked panel's current colour.
            colorPicker.SelectColor = panelPress.BackColor;
            // The panels are direct children of the form, so their Location converts with the
            // form's PointToScreen. The picker opens just below the panel.
            Point p = this.PointToScreen(panelPress.Location);
            // Example: a panel at (71,171) on a form whose client origin is at screen (300,200)
            // maps to (371,371). With a height of 15, the picker is placed at (371,386).
            colorPicker.Location = new Point(p.X, p.Y + panelPress.Height);
            // Each click flips the picker's visibility. A click on a second panel while the picker
            // is open hides it, even though the location and panelPress were just updated.
            if (!openColor)
            {
                colorPicker.Show();
                openColor = true;
            }
            else
            {
                colorPicker.Hide();
                openColor = false;
            }
        }
        /// <summary>
        /// Only the radio buttons' Click handlers change this. Setting Checked in code, as
        /// LoadConfig does, leaves it as it was.
        /// </summary>
        int isOpenVoice = 1;
        private CommonClass commonClass = new CommonClass();
        /// <summary>
        /// On a low system version the path comes from commonClass.GetConfFileName plus ".xml".
        /// Otherwise it is a fixed DataBase folder under the user's roaming ApplicationData.
        /// </summary>
        private void SaveConfig()
        {

            string path = string.Empty;
            if (!lannerioStart.IsHighSystemVersion)
            {
                path = commonClass.GetConfFileName("globalConfig")+".xml";
            }
            else
            {

                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PX3200Driver\\DataBase";
                 path = appDataPath + "\\globalConfig.xml";
            }

            // An existing file is edited in place. It must contain VoiceStatus, ModeOne, ModeTwo
            // and ModeThree elements, each mode element with Color and Light attributes.
            if (File.Exists(path))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(path);
                XmlNode node = xml.SelectSingleNode("//VoiceStatus");
                node.InnerText = isOpenVoice.ToString();

                node = xml.SelectSingleNode("//ModeOne");
                node.Attributes["Color"].Value = GetModeColor(1).ToString();
                // The slider runs from 0 to 4, so Light is stored from 1 to 5. A slider at 0 is
                // saved as "1".
                node.Attributes["Light"].Value = (tbModeOne.Value + 1).ToString();

                node = xml.SelectSingleNode("//ModeTwo");
                node.Attributes["Color"].Value = GetModeColor(2).ToString();
                node.Attributes["Light"].Value = (tbModeTwo.Value + 1).ToString();

                node = xml.SelectSingleNode("//ModeThree");
                node.Attributes["Color"].Value = GetModeColor(3).ToString();
                node.Attributes["Light"].Value = (tbModeThree.Value + 1).ToString();

                xml.Save(path);
            }
            else
            {
                // With no file yet, a new one is written with the same elements LoadConfig reads.
                // Light is stored 1-based.
                XmlDocument xml = new XmlDocument();
                System.Text.StringBuilder strXml = new System.Text.StringBuilder();
                strXml.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                strXml.Append("<Root>");
                strXml.Append("<VoiceStatus>" + isOpenVoice.ToString() + "</VoiceStatus>");
                strXml.Append("<ModeOne Color=\"" + GetModeColor(1).ToString() + "\" Light=\"" + (tbModeOne.Value + 1) + "\"></ModeOne>");
                strXml.Append("<ModeTwo Color=\"" + GetModeColor(2).ToString() + "\" Light=\"" + (tbModeTwo.Value + 1) + "\"></ModeTwo>");
                strXml.Append("<ModeThree Color=\"" + GetModeColor(3).ToString() + "\" Light=\"" + (tbModeThree.Value + 1) + "\"></ModeThree>");
                strXml.Append("</Root>");
                xml.LoadXml(strXml.ToString());
                xml.Save(path);
            }
        }

        /// <summary>
        /// The background picture fills the form and covers the form's own MouseDown, so it repeats
        /// the same drag code.
        /// </summary>
        private void picBack_MouseDown(object sender, MouseEventArgs e)
        {
            // 0x112 is WM_SYSCOMMAND, sent to start a window move so the borderless form can be
            // dragged. After that call returns, a WM_LBUTTONUP (0x0202) is sent to the form.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xF011, 0);
            SendMessage(this.Handle, 0x0202, 0, 0);
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Default panel colours match ModeColor members: plM1 (231,30,44) is 1, plM2 (0,117,193)
        /// is 5 and plM3 (0,153,68) is 3. The sliders have Maximum 4 and LargeChange 1. picBack is
        /// added last, which puts it at the back of the z-order behind every other control.
        /// </summary>
        private void InitializeComponent()
        {
            CSharpWin.TrackBarColorTable trackBarColorTable1 = new CSharpWin.TrackBarColorTable();
            CSharpWin.TrackBarColorTable trackBarColorTable2 = new CSharpWin.TrackBarColorTable();
            CSharpWin.TrackBarColorTable trackBarColorTable3 = new CSharpWin.TrackBarColorTable();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlvovoMySet));
            this.rbClose = new ControlExs.QQRadioButton();
            this.rdOpen = new ControlExs.QQRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.chkM3 = new ControlExs.QQCheckBox();
            this.chkM2 = new ControlExs.QQCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbModeThree = new CSharpWin.TrackBarEx();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbModeTwo = new CSharpWin.TrackBarEx();
            this.chkM1 = new ControlExs.QQCheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.plM3 = new ControlExs.PanelEx();
            this.plM1 = new ControlExs.PanelEx();
            this.tbModeOne = new CSharpWin.TrackBarEx();
            this.label4 = new CRD.WinUI.Misc.Label();
            this.btnCancel = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_close = new AlSkin.AlControl.AlButton.AlButton();
            this.picBack = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.plM2 = new ControlExs.PanelEx();
            this.pictureBox3 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            ((ISupportInitialize)(this.tbModeThree)).BeginInit();
            ((ISupportInitialize)(this.tbModeTwo)).BeginInit();
            ((ISupportInitialize)(this.tbModeOne)).BeginInit();
            ((ISupportInitialize)(this.btnCancel)).BeginInit();
            ((ISupportInitialize)(this.btnSure)).BeginInit();
            ((ISupportInitialize)(this.picBack)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // rbClose
            // 
            this.rbClose.AutoSize = true;
            this.rbClose.BackColor = Color.Transparent;
            this.rbClose.Font = new Font("Microsoft Sans Serif", 9F);
            this.rbClose.Location = new Point(228, 62);
            this.rbClose.Name = "rbClose";
            this.rbClose.Size = new Size(49, 19);
            this.rbClose.TabIndex = 32;
            this.rbClose.TabStop = true;
            this.rbClose.Text = "关闭";
            this.rbClose.UseVisualStyleBackColor = false;
            this.rbClose.Click += new EventHandler(this.rbClose_Click);
            // 
            // rdOpen
            // 
            this.rdOpen.AutoSize = true;
            this.rdOpen.BackColor = Color.Transparent;
            this.rdOpen.Checked = true;
            this.rdOpen.Font = new Font("Microsoft Sans Serif", 9F);
            this.rdOpen.Location = new Point(140, 62);
            this.rdOpen.Name = "rdOpen";
            this.rdOpen.Size = new Size(49, 19);
            this.rdOpen.TabIndex = 31;
            this.rdOpen.TabStop = true;
            this.rdOpen.Text = "开启";
            this.rdOpen.UseVisualStyleBackColor = false;
            this.rdOpen.Click += new EventHandler(this.rdOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(31, 66);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "声音选项";
            // 
            // chkM3
            // 
            this.chkM3.AutoSize = true;
            this.chkM3.BackColor = Color.Transparent;
            this.chkM3.Font = new Font("Microsoft Sans Serif", 9F);
            this.chkM3.Location = new Point(123, 283);
            this.chkM3.Name = "chkM3";
            this.chkM3.Size = new Size(74, 19);
            this.chkM3.TabIndex = 70;
            this.chkM3.Text = "七彩循环";
            this.chkM3.UseVisualStyleBackColor = false;
            this.chkM3.Click += new EventHandler(this.chkCommon_Click);
            // 
            // chkM2
            // 
            this.chkM2.AutoSize = true;
            this.chkM2.BackColor = Color.Transparent;
            this.chkM2.Font = new Font("Microsoft Sans Serif", 9F);
            this.chkM2.Location = new Point(123, 225);
            this.chkM2.Name = "chkM2";
            this.chkM2.Size = new Size(74, 19);
            this.chkM2.TabIndex = 69;
            this.chkM2.Text = "七彩循环";
            this.chkM2.UseVisualStyleBackColor = false;
            this.chkM2.Click += new EventHandler(this.chkCommon_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new Point(452, 315);
            this.label13.Name = "label13";
            this.label13.Size = new Size(17, 12);
            this.label13.TabIndex = 68;
            this.label13.Text = "暗";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new Point(323, 315);
            this.label14.Name = "label14";
            this.label14.Size = new Size(17, 12);
            this.label14.TabIndex = 67;
            this.label14.Text = "亮";
            // 
            // tbModeThree
            // 
            this.tbModeThree.AutoSize = false;
            this.tbModeThree.BackColor = Color.FromArgb(61, 60, 62);
            this.tbModeThree.ColorTable = trackBarColorTable1;
            this.tbModeThree.LargeChange = 1;
            this.tbModeThree.Location = new Point(316, 279);
            this.tbModeThree.Maximum = 4;
            this.tbModeThree.Name = "tbModeThree";
            this.tbModeThree.Size = new Size(153, 30);
            this.tbModeThree.TabIndex = 66;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new Point(450, 252);
            this.label10.Name = "label10";
            this.label10.Size = new Size(17, 12);
            this.label10.TabIndex = 64;
            this.label10.Text = "暗";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new Point(323, 253);
            this.label11.Name = "label11";
            this.label11.Size = new Size(17, 12);
            this.label11.TabIndex = 63;
            this.label11.Text = "亮";
            // 
            // tbModeTwo
            // 
            this.tbModeTwo.AutoSize = false;
            this.tbModeTwo.BackColor = Color.FromArgb(61, 60, 62);
            this.tbModeTwo.ColorTable = trackBarColorTable2;
            this.tbModeTwo.LargeChange = 1;
            this.tbModeTwo.Location = new Point(316, 220);
            this.tbModeTwo.Maximum = 4;
            this.tbModeTwo.Name = "tbModeTwo";
            this.tbModeTwo.Size = new Size(153, 30);
            this.tbModeTwo.TabIndex = 62;
            // 
            // chkM1
            // 
            this.chkM1.AutoSize = true;
            this.chkM1.BackColor = Color.Transparent;
            this.chkM1.Font = new Font("Microsoft Sans Serif", 9F);
            this.chkM1.Location = new Point(123, 169);
            this.chkM1.Name = "chkM1";
            this.chkM1.Size = new Size(74, 19);
            this.chkM1.TabIndex = 60;
            this.chkM1.Text = "七彩循环";
            this.chkM1.UseVisualStyleBackColor = false;
            this.chkM1.Click += new EventHandler(this.chkCommon_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(450, 194);
            this.label9.Name = "label9";
            this.label9.Size = new Size(17, 12);
            this.label9.TabIndex = 59;
            this.label9.Text = "暗";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(323, 194);
            this.label8.Name = "label8";
            this.label8.Size = new Size(17, 12);
            this.label8.TabIndex = 58;
            this.label8.Text = "亮";
            // 
            // plM3
            // 
            this.plM3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.plM3.BackColor = Color.FromArgb(0, 153, 68);
            this.plM3.Location = new Point(72, 285);
            this.plM3.Name = "plM3";
            this.plM3.Size = new Size(40, 15);
            this.plM3.TabIndex = 54;
            this.plM3.MouseDown += new MouseEventHandler(this.plM1_MouseDown);
            this.plM3.MouseEnter += new EventHandler(this.panel_MouseEnter);
            this.plM3.MouseLeave += new EventHandler(this.panel_MouseLeave);
            // 
            // plM1
            // 
            this.plM1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.plM1.BackColor = Color.FromArgb(231, 30, 44);
            this.plM1.Location = new Point(71, 171);
            this.plM1.Name = "plM1";
            this.plM1.Size = new Size(40, 15);
            this.plM1.TabIndex = 52;
            this.plM1.MouseDown += new MouseEventHandler(this.plM1_MouseDown);
            this.plM1.MouseEnter += new EventHandler(this.panel_MouseEnter);
            this.plM1.MouseLeave += new EventHandler(this.panel_MouseLeave);
            // 
            // tbModeOne
            // 
            this.tbModeOne.AutoSize = false;
            this.tbModeOne.BackColor = Color.FromArgb(61, 60, 62);
            this.tbModeOne.ColorTable = trackBarColorTable3;
            this.tbModeOne.LargeChange = 1;
            this.tbModeOne.Location = new Point(315, 161);
            this.tbModeOne.Maximum = 4;
            this.tbModeOne.Name = "tbModeOne";
            this.tbModeOne.Size = new Size(153, 30);
            this.tbModeOne.TabIndex = 38;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(31, 115);
            this.label4.Name = "label4";
            this.label4.Size = new Size(101, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "背光常用颜色选择";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DialogResult = DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new Point(478, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = Resources.SureOne;
            this.btnCancel.RightToLeftText = false;
            this.btnCancel.Size = new Size(52, 19);
            this.btnCancel.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 58;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = Color.Transparent;
            this.btnSure.DialogResult = DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new Point(420, 370);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = Resources.SureOne;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new Size(52, 19);
            this.btnSure.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 57;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "设置";
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.BackImg = ((Bitmap)(resources.GetObject("btn_close.BackImg")));
            this.btn_close.BacklightLTRB = new Rectangle(0, 0, 0, 0);
            this.btn_close.IsTabFocus = false;
            this.btn_close.Location = new Point(516, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(22, 16);
            this.btn_close.TabIndex = 59;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // picBack
            // 
            this.picBack.Dock = DockStyle.Fill;
            this.picBack.Image = Resources.set_background;
            this.picBack.Location = new Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new Size(542, 401);
            this.picBack.TabIndex = 71;
            this.picBack.TabStop = false;
            this.picBack.MouseDown += new MouseEventHandler(this.picBack_MouseDown);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Resources.M1;
            this.pictureBox2.Location = new Point(37, 172);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(25, 13);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 72;
            this.pictureBox2.TabStop = false;
            // 
            // plM2
            // 
            this.plM2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.plM2.BackColor = Color.FromArgb(0, 117, 193);
            this.plM2.Location = new Point(72, 227);
            this.plM2.Name = "plM2";
            this.plM2.Size = new Size(40, 15);
            this.plM2.TabIndex = 53;
            this.plM2.MouseDown += new MouseEventHandler(this.plM1_MouseDown);
            this.plM2.MouseEnter += new EventHandler(this.panel_MouseEnter);
            this.plM2.MouseLeave += new EventHandler(this.panel_MouseLeave);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Resources.M2;
            this.pictureBox3.Location = new Point(37, 228);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(25, 13);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 73;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = Resources.M3;
            this.pictureBox4.Location = new Point(37, 286);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(25, 13);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 74;
            this.pictureBox4.TabStop = false;
            // 
            // AlvovoMySet
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(61, 60, 62);
            this.ClientSize = new Size(542, 401);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.chkM3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkM2);
            this.Controls.Add(this.rdOpen);
            this.Controls.Add(this.chkM1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.rbClose);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.plM3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.plM2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.plM1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbModeThree);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbModeTwo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbModeOne);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.picBack);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoMySet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.AlvovoSet_Load);
            this.MouseDown += new MouseEventHandler(this.AlvovoMySet_MouseDown);
            ((ISupportInitialize)(this.tbModeThree)).EndInit();
            ((ISupportInitialize)(this.tbModeTwo)).EndInit();
            ((ISupportInitialize)(this.tbModeOne)).EndInit();
            ((ISupportInitialize)(this.btnCancel)).EndInit();
            ((ISupportInitialize)(this.btnSure)).EndInit();
            ((ISupportInitialize)(this.picBack)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlExs.QQRadioButton rbClose;
        /// <summary>
        /// Only the Click handlers of these two radio buttons drive isOpenVoice.
        /// </summary>
        private ControlExs.QQRadioButton rdOpen;
        private System.Windows.Forms.Label label1;
        private CRD.WinUI.Misc.Label label4;
        /// <summary>
        /// Each of the three sliders ranges from 0 to 4.
        /// </summary>
        private CSharpWin.TrackBarEx tbModeOne;
        private ControlExs.ImageButton btnCancel;
        private ControlExs.ImageButton btnSure;
        private System.Windows.Forms.Label label5;
        private AlSkin.AlControl.AlButton.AlButton btn_close;
        /// <summary>
        /// A panel's BackColor is the colour that SaveConfig turns into a number through
        /// GetModeColor.
        /// </summary>
        private ControlExs.PanelEx plM3;
        private ControlExs.PanelEx plM1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private ControlExs.QQCheckBox chkM1;
        private ControlExs.QQCheckBox chkM3;
        private ControlExs.QQCheckBox chkM2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private CSharpWin.TrackBarEx tbModeThree;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private CSharpWin.TrackBarEx tbModeTwo;
        /// <summary>
        /// Docked to fill the whole form, so it receives mouse-downs on empty areas and forwards
        /// them to the drag code.
        /// </summary>
        private PictureBox picBack;
        private PictureBox pictureBox2;
        private ControlExs.PanelEx plM2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;

    }
}
