namespace Alvovo
{
    partial class ColorPicker
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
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
            this.plRed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(30)))), ((int)(((byte)(44)))));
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
            this.plGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(68)))));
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
            this.plBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(193)))));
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
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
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
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(System.IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion

        private ControlExs.ImageButton btnCancel;
        private AlSkin.AlControl.AlButton.AlButton btn_close;
        private ControlExs.ImageButton btnSure;
        private System.Windows.Forms.Panel plRed;
        private System.Windows.Forms.Panel plYellow;
        private System.Windows.Forms.Panel plGreen;
        private System.Windows.Forms.Panel plCyan;
        private System.Windows.Forms.Panel plBlue;
        private System.Windows.Forms.Panel plPurple;
        private System.Windows.Forms.Panel plWhite;
        private System.Windows.Forms.Panel outPanel;
        private System.Windows.Forms.Label label1;

        public System.Windows.Forms.Panel ActiveColorPanel;
        public AlvovoMySet alvovoMySet
        {
            get { return am; }
            set { am = value; }
        }
        public System.Drawing.Color SelectColor
        {
            get { return an; }
            set { an = value; }
        }
    }
}
