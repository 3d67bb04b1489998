namespace Alvovo
{
    partial class AlvovoMySet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

   

        /// <summary>
        /// Dispose 
        /// </summary>
        /// <param name="disposing"></param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方
        /// </summary>
        private void InitializeComponent()
        {
            CSharpWin.TrackBarColorTable trackBarColorTable1 = new CSharpWin.TrackBarColorTable();
            CSharpWin.TrackBarColorTable trackBarColorTable2 = new CSharpWin.TrackBarColorTable();
            CSharpWin.TrackBarColorTable trackBarColorTable3 = new CSharpWin.TrackBarColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlvovoMySet));
            this.rbColse = new ControlExs.QQRadioButton();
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
            this.picBack = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.plM2 = new ControlExs.PanelEx();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();

            ((System.ComponentModel.ISupportInitialize)(this.tbModeThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbModeTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbModeOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // rbColse
            // 
            this.rbColse.AutoSize = true;
            this.rbColse.BackColor = System.Drawing.Color.Transparent;
            this.rbColse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rbColse.Location = new System.Drawing.Point(228, 62);
            this.rbColse.Name = "rbColse";
            this.rbColse.Size = new System.Drawing.Size(49, 19);
            this.rbColse.TabIndex = 32;
            this.rbColse.TabStop = true;
            this.rbColse.Text = "关闭";
            this.rbColse.UseVisualStyleBackColor = false;
            this.rbColse.Click += new System.EventHandler(this.rbColse_Click);
            // 
            // rdOpen
            // 
            this.rdOpen.AutoSize = true;
            this.rdOpen.BackColor = System.Drawing.Color.Transparent;
            this.rdOpen.Checked = true;
            this.rdOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdOpen.Location = new System.Drawing.Point(140, 62);
            this.rdOpen.Name = "rdOpen";
            this.rdOpen.Size = new System.Drawing.Size(49, 19);
            this.rdOpen.TabIndex = 31;
            this.rdOpen.TabStop = true;
            this.rdOpen.Text = "开启";
            this.rdOpen.UseVisualStyleBackColor = false;
            this.rdOpen.Click += new System.EventHandler(this.rdOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(31, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "声音选项";
            // 
            // chkM3
            // 
            this.chkM3.AutoSize = true;
            this.chkM3.BackColor = System.Drawing.Color.Transparent;
            this.chkM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkM3.Location = new System.Drawing.Point(123, 283);
            this.chkM3.Name = "chkM3";
            this.chkM3.Size = new System.Drawing.Size(74, 19);
            this.chkM3.TabIndex = 70;
            this.chkM3.Text = "七彩循环";
            this.chkM3.UseVisualStyleBackColor = false;
            this.chkM3.Click += new System.EventHandler(this.chkCommon_Click);
            // 
            // chkM2
            // 
            this.chkM2.AutoSize = true;
            this.chkM2.BackColor = System.Drawing.Color.Transparent;
            this.chkM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkM2.Location = new System.Drawing.Point(123, 225);
            this.chkM2.Name = "chkM2";
            this.chkM2.Size = new System.Drawing.Size(74, 19);
            this.chkM2.TabIndex = 69;
            this.chkM2.Text = "七彩循环";
            this.chkM2.UseVisualStyleBackColor = false;
            this.chkM2.Click += new System.EventHandler(this.chkCommon_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(452, 315);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 68;
            this.label13.Text = "暗";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(323, 315);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 67;
            this.label14.Text = "亮";
            // 
            // tbModeThree
            // 
            this.tbModeThree.AutoSize = false;
            this.tbModeThree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.tbModeThree.ColorTable = trackBarColorTable1;
            this.tbModeThree.LargeChange = 1;
            this.tbModeThree.Location = new System.Drawing.Point(316, 279);
            this.tbModeThree.Maximum = 4;
            this.tbModeThree.Name = "tbModeThree";
            this.tbModeThree.Size = new System.Drawing.Size(153, 30);
            this.tbModeThree.TabIndex = 66;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(450, 252);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 64;
            this.label10.Text = "暗";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(323, 253);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 63;
            this.label11.Text = "亮";
            // 
            // tbModeTwo
            // 
            this.tbModeTwo.AutoSize = false;
            this.tbModeTwo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.tbModeTwo.ColorTable = trackBarColorTable2;
            this.tbModeTwo.LargeChange = 1;
            this.tbModeTwo.Location = new System.Drawing.Point(316, 220);
            this.tbModeTwo.Maximum = 4;
            this.tbModeTwo.Name = "tbModeTwo";
            this.tbModeTwo.Size = new System.Drawing.Size(153, 30);
            this.tbModeTwo.TabIndex = 62;
            // 
            // chkM1
            // 
            this.chkM1.AutoSize = true;
            this.chkM1.BackColor = System.Drawing.Color.Transparent;
            this.chkM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkM1.Location = new System.Drawing.Point(123, 169);
            this.chkM1.Name = "chkM1";
            this.chkM1.Size = new System.Drawing.Size(74, 19);
            this.chkM1.TabIndex = 60;
            this.chkM1.Text = "七彩循环";
            this.chkM1.UseVisualStyleBackColor = false;
            this.chkM1.Click += new System.EventHandler(this.chkCommon_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(450, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 59;
            this.label9.Text = "暗";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(323, 194);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 58;
            this.label8.Text = "亮";
            // 
            // plM3
            // 
            this.plM3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plM3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(68)))));
            this.plM3.Location = new System.Drawing.Point(72, 285);
            this.plM3.Name = "plM3";
            this.plM3.Size = new System.Drawing.Size(40, 15);
            this.plM3.TabIndex = 54;
            this.plM3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plM1_MouseDown);
            this.plM3.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plM3.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // plM1
            // 
            this.plM1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plM1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(30)))), ((int)(((byte)(44)))));
            this.plM1.Location = new System.Drawing.Point(71, 171);
            this.plM1.Name = "plM1";
            this.plM1.Size = new System.Drawing.Size(40, 15);
            this.plM1.TabIndex = 52;
            this.plM1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plM1_MouseDown);
            this.plM1.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plM1.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // tbModeOne
            // 
            this.tbModeOne.AutoSize = false;
            this.tbModeOne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.tbModeOne.ColorTable = trackBarColorTable3;
            this.tbModeOne.LargeChange = 1;
            this.tbModeOne.Location = new System.Drawing.Point(315, 161);
            this.tbModeOne.Maximum = 4;
            this.tbModeOne.Name = "tbModeOne";
            this.tbModeOne.Size = new System.Drawing.Size(153, 30);
            this.tbModeOne.TabIndex = 38;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(31, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "背光常用颜色选择";
          
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.DownImage = null;
            this.btnCancel.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnCancel.IsSmall = false;
            this.btnCancel.Location = new System.Drawing.Point(478, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnCancel.RightToLeftText = false;
            this.btnCancel.Size = new System.Drawing.Size(52, 19);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 58;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(420, 370);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnSure.RightToLeftText = false;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 57;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "设置";
            // 
            // btn_close
            // 
            this.btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btn_close.BackImg")));
            this.btn_close.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_close.IsTabFocus = false;
            this.btn_close.Location = new System.Drawing.Point(516, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(22, 16);
            this.btn_close.TabIndex = 59;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // picBack
            // 
            this.picBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBack.Image = global::Alvovo.Properties.Resources.set_background;
            this.picBack.Location = new System.Drawing.Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(542, 401);
            this.picBack.TabIndex = 71;
            this.picBack.TabStop = false;
            this.picBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBack_MouseDown);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Alvovo.Properties.Resources.M1;
            this.pictureBox2.Location = new System.Drawing.Point(37, 172);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 72;
            this.pictureBox2.TabStop = false;
            // 
            // plM2
            // 
            this.plM2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plM2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(193)))));
            this.plM2.Location = new System.Drawing.Point(72, 227);
            this.plM2.Name = "plM2";
            this.plM2.Size = new System.Drawing.Size(40, 15);
            this.plM2.TabIndex = 53;
            this.plM2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plM1_MouseDown);
            this.plM2.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            this.plM2.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Alvovo.Properties.Resources.M2;
            this.pictureBox3.Location = new System.Drawing.Point(37, 228);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(25, 13);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 73;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Alvovo.Properties.Resources.M3;
            this.pictureBox4.Location = new System.Drawing.Point(37, 286);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(25, 13);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 74;
            this.pictureBox4.TabStop = false;
            // 
            // AlvovoMySet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(62)))));
            this.ClientSize = new System.Drawing.Size(542, 401);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.chkM3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkM2);
            this.Controls.Add(this.rdOpen);
            this.Controls.Add(this.chkM1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.rbColse);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoMySet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AlvovoSet_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoMySet_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.tbModeThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbModeTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbModeOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlExs.QQRadioButton rbColse;
        private ControlExs.QQRadioButton rdOpen;
        private System.Windows.Forms.Label label1;
        private CRD.WinUI.Misc.Label label4;
        private CSharpWin.TrackBarEx tbModeOne;
        private ControlExs.ImageButton btnCancel;
        private ControlExs.ImageButton btnSure;
        private System.Windows.Forms.Label label5;
        private AlSkin.AlControl.AlButton.AlButton btn_close;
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
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ControlExs.PanelEx plM2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;

        #endregion 
    }
}
