/*
 * Shows a small borderless pop-up with seven fixed colour swatches and hands the chosen colour
 * back to an AlvovoMySet owner. Clicking a swatch stores its BackColor in SelectColor and makes it
 * ActiveColorPanel, which stays enlarged and bordered while other swatches shrink back when the
 * mouse leaves them. Confirming hides the form and calls the owner's SetModeColor. Cancelling or
 * closing only hides it, and losing focus hides it and clears the owner's openColor flag. The
 * owner must be assigned through alvovoMySet before the form loads, because Load reads its
 * language table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Alvovo.Properties;

namespace Alvovo
{
    /// <summary>
    /// 修改背景灯背景色
    /// </summary>
    public partial class ColorPicker : Form
    {
        #region 系统

        /// <summary>
        /// Frees the mouse from this window so the drag begun in ColorPicker_MouseDown can be taken
        /// over by Windows.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion
        /// <summary>
        /// LoadLanguage, OnDeactivate and btnSure_Click all dereference this owner, so it must be
        /// set before the form is shown.
        /// </summary>
        private AlvovoMySet _alvovoMySet;     //父类
        private Color _selectColor;      //选中的颜色
        /// <summary>
        /// Null until the first swatch click; panel_MouseLeave never shrinks this panel, so it
        /// stays drawn enlarged.
        /// </summary>
        public Panel ActiveColorPanel;       //当前选中的颜色块

        public AlvovoMySet alvovoMySet
        {
            get { return _alvovoMySet; }
            set { _alvovoMySet = value; }
        }

        /// <summary>
        /// 用户选取的颜色
        /// </summary>
        public Color SelectColor
        {
            // Only a swatch click sets this, so after a cancel it still holds the last clicked
            // colour; it is Color.Empty before any click.
            get { return _selectColor; }
            set { _selectColor = value; }
        }

        /// <summary>
        /// Used only to play sounds; IsVoiceOpen and RegionPath are reached statically.
        /// </summary>
        CommonClass commonClass = new CommonClass();

        /// <summary>
        /// 显示提示框
        /// </summary>
        private ToolTip tp = new ToolTip();

        /// <summary>
        /// 构造
        /// </summary>
        public ColorPicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        private void ColorPicker_Load(object sender, System.EventArgs e)
        {
            // The Region is cut from a path built for the size at load time, so a later resize
            // would not reshape the outline.
            GraphicsPath skinPath = CommonClass.RegionPath(this.Width, this.Height, 10);
            this.Region = new System.Drawing.Region(skinPath);

            // These Chinese tooltips are defaults; LoadLanguage overwrites them when a language
            // table exists.
            tp.ShowAlways = true;
            tp.SetToolTip(plRed, "红色");
            tp.SetToolTip(plBlue, "蓝色");
            tp.SetToolTip(plCyan, "青色");
            tp.SetToolTip(plGreen, "绿色");
            tp.SetToolTip(plWhite, "白色");
            tp.SetToolTip(plYellow, "黄色");
            tp.SetToolTip(plPurple, "紫色");

            this.LoadLanguage();
        }

        /// <summary>
        /// 提示语言
        /// </summary>
        private void LoadLanguage()
        {
            // With no table the defaults stay; entry 2 supplies items 15 to 21 for the swatches in
            // the order below and item 22 for the title label.
            if (this.alvovoMySet.lannerioStart.liLanArr == null) return;
            var lan = this.alvovoMySet.lannerioStart.liLanArr[2];
            if (lan != null)
            {
                tp.ShowAlways = true;
                tp.SetToolTip(plRed, lan[15]);
                tp.SetToolTip(plBlue, lan[16]);
                tp.SetToolTip(plCyan, lan[17]);
                tp.SetToolTip(plGreen, lan[18]);
                tp.SetToolTip(plWhite, lan[19]);
                tp.SetToolTip(plYellow, lan[20]);
                tp.SetToolTip(plPurple, lan[21]);
                label1.Text = lan[22];
            }
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            // Clicking elsewhere deactivates the pop-up, so it hides and resets the owner's
            // openColor without applying any colour.
            base.OnDeactivate(e);
            this.Hide();        //颜色选择框隐藏
            alvovoMySet.openColor = false;
        }

        /// <summary>
        /// 颜色板边框设置
        /// </summary>
        private void outPanel_Paint(object sender, PaintEventArgs e)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddLine(new Point(0, 0), new Point(outPanel.Width - 1, 0));
            path.AddLine(new Point(outPanel.Width - 1, 0), new Point(outPanel.Width - 1, outPanel.Height));
            path.AddLine(new Point(0, outPanel.Height - 1), new Point(outPanel.Width, outPanel.Height - 1));
            path.AddLine(new Point(0, outPanel.Height - 1), new Point(0, 0));
        }

        /// <summary>
        /// 颜色块鼠标离开时表现形式
        /// </summary>
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            // Shrinks by 6 and shifts by 3 so the swatch contracts about its centre, e.g. a 26x24
            // panel at (6,8) becomes 20x18 at (9,11).
            Panel panel = sender as Panel;
            Cursor = Cursors.Default;
            if (panel == ActiveColorPanel)
                return;
            if (panel != null)
            {
                panel.Width -= 6;
                panel.Height -= 6;
                panel.Location = new Point(panel.Location.X + 3, panel.Location.Y + 3);
            }
        }

        /// <summary>
        /// 颜色块点击后表现形式
        /// </summary>
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            // The old active panel, if the colour shown matched one, is first shrunk back to
            // normal. If the same panel is clicked again, the else branch regrows it, so it stays
            // enlarged.
            if (ActiveColorPanel != null)
            {
                ActiveColorPanel.Width -= 6;
                ActiveColorPanel.Height -= 6;
                ActiveColorPanel.Location = new Point(ActiveColorPanel.Location.X + 3, ActiveColorPanel.Location.Y + 3);
                ActiveColorPanel.BorderStyle = BorderStyle.None;
            }

            // Only the seven swatches are wired to this handler, so sender is always a Panel here.
            Panel panel = sender as Panel;
            SelectColor = panel.BackColor;
            if (ActiveColorPanel != panel)
            {
                //颜色块
                ActiveColorPanel = panel;
            }
            else
            {
                panel.Width += 6;
                panel.Height += 6;
                panel.Location = new Point(panel.Location.X - 3, panel.Location.Y - 3);
            }
            // Every click ends with the clicked panel bordered; the previous one lost its border
            // above.
            panel.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// 确认选择背景颜色
        /// </summary>
        private void btnSure_Click(object sender, System.EventArgs e)
        {
            // Confirm plays sound 1 and cancel plays sound 0, each only while IsVoiceOpen is set.
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(1);
            // Hidden, not closed, so this instance keeps SelectColor and ActiveColorPanel for the
            // next time it is shown.
            this.Hide();
            _alvovoMySet.SetModeColor();
        }

        /// <summary>
        /// 取消选择并关闭
        /// </summary>
        private void btn_close_Click(object sender, System.EventArgs e)
        {
            if (CommonClass.IsVoiceOpen)
                commonClass.PlaySound(0);
            // Shared by btn_close and btnCancel; it leaves SelectColor as last clicked and does
            // not touch the owner's openColor.
            this.Hide();
        }

        /// <summary>
        /// 界面按下
        /// </summary>
        private void ColorPicker_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Releases capture and posts a system-command message so Windows moves the borderless
            // form with the mouse, then sends a left-button-up (0x0202) to end the press.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xF011, 0);
            SendMessage(this.Handle, 0x0202, 0, 0);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components created by the designer container are disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPicker));
            this.btn_close = new AlSkin.AlControl.AlButton.AlButton();
            this.btnCancel = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            this.plRed = new System.Windows.Forms.Panel();
            this.plYellow = new System.Windows.Forms.Panel();
            this.plGreen = new System.Windows.Forms.Panel();
            this.plCyan = new System.Windows.Forms.Panel();
            this.plBlue = new System.Windows.Forms.Panel();
            this.plPurple = new System.Windows.Forms.Panel();
            this.plWhite = new System.Windows.Forms.Panel();
            this.outPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            this.outPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btn_close.BackImg")));
            this.btn_close.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_close.IsTabFocus = false;
            this.btn_close.Location = new System.Drawing.Point(130, 2);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(22, 16);
            this.btn_close.TabIndex = 51;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = global::Alvovo.Properties.Resources.canelHov;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new System.Drawing.Point(123, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::Alvovo.Properties.Resources.canelNor;
            this.btnCancel.RightToLeftText = false;
            this.btnCancel.Size = new System.Drawing.Size(26, 16);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 41;
            this.btnCancel.TabStop = false;
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::Alvovo.Properties.Resources.sureHov;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(92, 118);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::Alvovo.Properties.Resources.sureNor;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new System.Drawing.Size(26, 16);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 40;
            this.btnSure.TabStop = false;
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // plRed
            // 
            this.plRed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plRed.BackColor = System.Drawing.Color.FromArgb(231, 30, 44);
            this.plRed.Location = new System.Drawing.Point(9, 11);
            this.plRed.Name = "plRed";
            this.plRed.Size = new System.Drawing.Size(20, 18);
            this.plRed.TabIndex = 53;
            this.plRed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.plRed.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plRed.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // plYellow
            // 
            this.plYellow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plYellow.BackColor = System.Drawing.Color.Yellow;
            this.plYellow.Location = new System.Drawing.Point(40, 11);
            this.plYellow.Name = "plYellow";
            this.plYellow.Size = new System.Drawing.Size(20, 18);
            this.plYellow.TabIndex = 54;
            this.plYellow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.plYellow.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plYellow.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // plGreen
            // 
            this.plGreen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plGreen.BackColor = System.Drawing.Color.FromArgb(0, 153, 68);
            this.plGreen.Location = new System.Drawing.Point(71, 11);
            this.plGreen.Name = "plGreen";
            this.plGreen.Size = new System.Drawing.Size(20, 18);
            this.plGreen.TabIndex = 55;
            this.plGreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.plGreen.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plGreen.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // plCyan
            // 
            this.plCyan.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plCyan.BackColor = System.Drawing.Color.Cyan;
            this.plCyan.Location = new System.Drawing.Point(103, 11);
            this.plCyan.Name = "plCyan";
            this.plCyan.Size = new System.Drawing.Size(20, 18);
            this.plCyan.TabIndex = 55;
            this.plCyan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.plCyan.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plCyan.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // plBlue
            // 
            this.plBlue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plBlue.BackColor = System.Drawing.Color.FromArgb(0, 117, 193);
            this.plBlue.Location = new System.Drawing.Point(9, 42);
            this.plBlue.Name = "plBlue";
            this.plBlue.Size = new System.Drawing.Size(20, 18);
            this.plBlue.TabIndex = 55;
            this.plBlue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.plBlue.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plBlue.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // plPurple
            // 
            this.plPurple.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plPurple.BackColor = System.Drawing.Color.Purple;
            this.plPurple.Location = new System.Drawing.Point(40, 42);
            this.plPurple.Name = "plPurple";
            this.plPurple.Size = new System.Drawing.Size(20, 18);
            this.plPurple.TabIndex = 56;
            this.plPurple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.plPurple.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plPurple.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // plWhite
            // 
            this.plWhite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plWhite.BackColor = System.Drawing.Color.White;
            this.plWhite.Location = new System.Drawing.Point(71, 42);
            this.plWhite.Name = "plWhite";
            this.plWhite.Size = new System.Drawing.Size(20, 18);
            this.plWhite.TabIndex = 55;
            this.plWhite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.plWhite.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plWhite.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // outPanel
            // 
            this.outPanel.Controls.Add(this.plRed);
            this.outPanel.Controls.Add(this.plWhite);
            this.outPanel.Controls.Add(this.plYellow);
            this.outPanel.Controls.Add(this.plPurple);
            this.outPanel.Controls.Add(this.plGreen);
            this.outPanel.Controls.Add(this.plBlue);
            this.outPanel.Controls.Add(this.plCyan);
            this.outPanel.Location = new System.Drawing.Point(11, 31);
            this.outPanel.Name = "outPanel";
            this.outPanel.Size = new System.Drawing.Size(134, 73);
            this.outPanel.TabIndex = 57;
            this.outPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.outPanel_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(7, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 58;
            this.label1.Text = "选择颜色";
            // 
            // ColorPicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.ClientSize = new System.Drawing.Size(154, 141);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.outPanel);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ColorPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ColorPicker";
            this.Load += new System.EventHandler(this.ColorPicker_Load);
            this.VisibleChanged += new System.EventHandler(this.ColorPicker_VisibleChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ColorPicker_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            this.outPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Created in InitializeComponent; the seven pl panels share the same MouseDown, MouseEnter
        /// and MouseLeave handlers.
        /// </summary>
        private Label label1;

        private ControlExs.ImageButton btnCancel;
        private ControlExs.ImageButton btnSure;
        private AlSkin.AlControl.AlButton.AlButton btn_close;
        private Panel plRed;
        private Panel plYellow;
        private Panel plGreen;
        private Panel plCyan;
        private Panel plBlue;
        private Panel plPurple;
        private Panel plWhite;
        private Panel outPanel;
        #endregion
    }
}
