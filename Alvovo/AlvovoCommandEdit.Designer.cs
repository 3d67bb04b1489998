namespace Alvovo
{
    partial class AlvovoCommandEdit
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
            // components stays null because InitializeComponent never creates it, so only the base
            // Dispose runs here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        System.Windows.Forms.Panel plMenu;
        ControlExs.ImageButton btnHong;
        ControlExs.ImageButton btnHotKey;
        ControlExs.ImageButton btnFastKey;
        ControlExs.ImageButton btnMedia;
        ControlExs.ImageButton btnMouse;
        ControlExs.ImageButton btnText;
        System.Windows.Forms.Label label1;
        /// <summary>
        /// Pages are switched by the image buttons in plMenu. Their order (macro, text, mouse,
        /// media, shortcut, hotkey) matches cmdType 1 to 6 in the Load handler.
        /// </summary>
        ControlExs.TabControlEx tabControl;
        AlSkin.AlControl.AlButton.AlButton btn_close;
        System.Windows.Forms.TabPage tabHong;
        System.Windows.Forms.TabPage tabText;
        System.Windows.Forms.TabPage tabMouse;
        System.Windows.Forms.TabPage tabMedia;
        System.Windows.Forms.TabPage tabFastKey;
        System.Windows.Forms.TabPage tabHotKey;
        /// <summary>
        /// picBack fills the form and is added last, so it sits behind every other control. It also
        /// forwards MouseDown so the form can be dragged.
        /// </summary>
        private System.Windows.Forms.PictureBox picBack;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlvovoCommandEdit));
            this.plMenu = new System.Windows.Forms.Panel();
            this.btnHotKey = new ControlExs.ImageButton();
            this.btnFastKey = new ControlExs.ImageButton();
            this.btnMedia = new ControlExs.ImageButton();
            this.btnMouse = new ControlExs.ImageButton();
            this.btnText = new ControlExs.ImageButton();
            this.btnHong = new ControlExs.ImageButton();
            this.tabControl = new ControlExs.TabControlEx();
            this.tabHong = new System.Windows.Forms.TabPage();
            this.tabText = new System.Windows.Forms.TabPage();
            this.tabMouse = new System.Windows.Forms.TabPage();
            this.tabMedia = new System.Windows.Forms.TabPage();
            this.tabFastKey = new System.Windows.Forms.TabPage();
            this.tabHotKey = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_close = new AlSkin.AlControl.AlButton.AlButton();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.plMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHotKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFastKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHong)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // plMenu
            // 
            this.plMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.plMenu.Controls.Add(this.btnHotKey);
            this.plMenu.Controls.Add(this.btnFastKey);
            this.plMenu.Controls.Add(this.btnMedia);
            this.plMenu.Controls.Add(this.btnMouse);
            this.plMenu.Controls.Add(this.btnText);
            this.plMenu.Controls.Add(this.btnHong);
            this.plMenu.Location = new System.Drawing.Point(28, 56);
            this.plMenu.Name = "plMenu";
            this.plMenu.Size = new System.Drawing.Size(497, 36);
            this.plMenu.TabIndex = 0;
            // 
            // btnHotKey
            // 
            this.btnHotKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.btnHotKey.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHotKey.DownImage = null;
            this.btnHotKey.HoverImage = global::Alvovo.Properties.Resources.HotTwo;
            this.btnHotKey.IsSmall = false;
            this.btnHotKey.Location = new System.Drawing.Point(396, 3);
            this.btnHotKey.Name = "btnHotKey";
            this.btnHotKey.NormalImage = global::Alvovo.Properties.Resources.HotOne;
            this.btnHotKey.RightToLeftText = false;
            this.btnHotKey.Size = new System.Drawing.Size(56, 28);
            this.btnHotKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnHotKey.TabIndex = 56;
            this.btnHotKey.TabStop = false;
            this.btnHotKey.ToolTipText = "热键";
            this.btnHotKey.Click += new System.EventHandler(this.btnHotKey_Click);
            // 
            // btnFastKey
            // 
            this.btnFastKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.btnFastKey.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFastKey.DownImage = null;
            this.btnFastKey.HoverImage = global::Alvovo.Properties.Resources.FastTwo;
            this.btnFastKey.IsSmall = false;
            this.btnFastKey.Location = new System.Drawing.Point(316, 3);
            this.btnFastKey.Name = "btnFastKey";
            this.btnFastKey.NormalImage = global::Alvovo.Properties.Resources.FastOne;
            this.btnFastKey.RightToLeftText = false;
            this.btnFastKey.Size = new System.Drawing.Size(56, 28);
            this.btnFastKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnFastKey.TabIndex = 55;
            this.btnFastKey.TabStop = false;
            this.btnFastKey.ToolTipText = "快捷键";
            this.btnFastKey.Click += new System.EventHandler(this.btnFastKey_Click);
            // 
            // btnMedia
            // 
            this.btnMedia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.btnMedia.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMedia.DownImage = null;
            this.btnMedia.HoverImage = global::Alvovo.Properties.Resources.MediaTwo;
            this.btnMedia.IsSmall = false;
            this.btnMedia.Location = new System.Drawing.Point(234, 3);
            this.btnMedia.Name = "btnMedia";
            this.btnMedia.NormalImage = global::Alvovo.Properties.Resources.MediaOne;
            this.btnMedia.RightToLeftText = false;
            this.btnMedia.Size = new System.Drawing.Size(56, 28);
            this.btnMedia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnMedia.TabIndex = 54;
            this.btnMedia.TabStop = false;
            this.btnMedia.ToolTipText = "媒体";
            this.btnMedia.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // btnMouse
            // 
            this.btnMouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.btnMouse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMouse.DownImage = null;
            this.btnMouse.HoverImage = global::Alvovo.Properties.Resources.MouseTwo;
            this.btnMouse.IsSmall = false;
            this.btnMouse.Location = new System.Drawing.Point(155, 3);
            this.btnMouse.Name = "btnMouse";
            this.btnMouse.NormalImage = global::Alvovo.Properties.Resources.MouseOne;
            this.btnMouse.RightToLeftText = false;
            this.btnMouse.Size = new System.Drawing.Size(56, 28);
            this.btnMouse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnMouse.TabIndex = 53;
            this.btnMouse.TabStop = false;
            this.btnMouse.ToolTipText = "鼠标功能";
            this.btnMouse.Click += new System.EventHandler(this.btnMouse_Click);
            // 
            // btnText
            // 
            this.btnText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.btnText.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnText.DownImage = null;
            this.btnText.HoverImage = global::Alvovo.Properties.Resources.TextTwo;
            this.btnText.IsSmall = false;
            this.btnText.Location = new System.Drawing.Point(79, 3);
            this.btnText.Name = "btnText";
            this.btnText.NormalImage = global::Alvovo.Properties.Resources.TextOne;
            this.btnText.RightToLeftText = false;
            this.btnText.Size = new System.Drawing.Size(56, 28);
            this.btnText.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnText.TabIndex = 52;
            this.btnText.TabStop = false;
            this.btnText.ToolTipText = "文本";
            this.btnText.Click += new System.EventHandler(this.btnText_Click);
            // 
            // btnHong
            // 
            this.btnHong.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.btnHong.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHong.DownImage = null;
            this.btnHong.HoverImage = global::Alvovo.Properties.Resources.HongTwo;
            this.btnHong.IsSmall = false;
            this.btnHong.Location = new System.Drawing.Point(4, 3);
            this.btnHong.Name = "btnHong";
            this.btnHong.NormalImage = global::Alvovo.Properties.Resources.HongOne;
            this.btnHong.RightToLeftText = false;
            this.btnHong.Size = new System.Drawing.Size(56, 28);
            this.btnHong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnHong.TabIndex = 51;
            this.btnHong.TabStop = false;
            this.btnHong.ToolTipText = "宏";
            this.btnHong.Click += new System.EventHandler(this.btnHong_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabHong);
            this.tabControl.Controls.Add(this.tabText);
            this.tabControl.Controls.Add(this.tabMouse);
            this.tabControl.Controls.Add(this.tabMedia);
            this.tabControl.Controls.Add(this.tabFastKey);
            this.tabControl.Controls.Add(this.tabHotKey);
            this.tabControl.Location = new System.Drawing.Point(12, 109);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(527, 292);
            this.tabControl.TabIndex = 0;
            // 
            // tabHong
            // 
            this.tabHong.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.tabHong.Location = new System.Drawing.Point(4, 21);
            this.tabHong.Name = "tabHong";
            this.tabHong.Padding = new System.Windows.Forms.Padding(3);
            this.tabHong.Size = new System.Drawing.Size(519, 267);
            this.tabHong.TabIndex = 0;
            this.tabHong.Text = "宏";
            // 
            // tabText
            // 
            this.tabText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.tabText.Location = new System.Drawing.Point(4, 21);
            this.tabText.Name = "tabText";
            this.tabText.Padding = new System.Windows.Forms.Padding(3);
            this.tabText.Size = new System.Drawing.Size(519, 267);
            this.tabText.TabIndex = 1;
            this.tabText.Text = "文本";
            // 
            // tabMouse
            // 
            this.tabMouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.tabMouse.Location = new System.Drawing.Point(4, 21);
            this.tabMouse.Name = "tabMouse";
            this.tabMouse.Padding = new System.Windows.Forms.Padding(3);
            this.tabMouse.Size = new System.Drawing.Size(519, 267);
            this.tabMouse.TabIndex = 2;
            this.tabMouse.Text = "鼠标功能";
            // 
            // tabMedia
            // 
            this.tabMedia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.tabMedia.Location = new System.Drawing.Point(4, 21);
            this.tabMedia.Name = "tabMedia";
            this.tabMedia.Size = new System.Drawing.Size(519, 267);
            this.tabMedia.TabIndex = 3;
            this.tabMedia.Text = "媒体";
            // 
            // tabFastKey
            // 
            this.tabFastKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.tabFastKey.Location = new System.Drawing.Point(4, 21);
            this.tabFastKey.Name = "tabFastKey";
            this.tabFastKey.Size = new System.Drawing.Size(519, 267);
            this.tabFastKey.TabIndex = 4;
            this.tabFastKey.Text = "快捷键";
            // 
            // tabHotKey
            // 
            this.tabHotKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.tabHotKey.Location = new System.Drawing.Point(4, 21);
            this.tabHotKey.Name = "tabHotKey";
            this.tabHotKey.Size = new System.Drawing.Size(519, 267);
            this.tabHotKey.TabIndex = 5;
            this.tabHotKey.Text = "热键";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "命令编辑器";
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btn_close.BackImg")));
            this.btn_close.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_close.IsTabFocus = false;
            this.btn_close.Location = new System.Drawing.Point(525, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(22, 16);
            this.btn_close.TabIndex = 47;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // picBack
            // 
            this.picBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBack.Image = global::Alvovo.Properties.Resources.childFormBig;
            this.picBack.Location = new System.Drawing.Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(553, 408);
            this.picBack.TabIndex = 48;
            this.picBack.TabStop = false;
            this.picBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoCommandEdit_MouseDown);
            // 
            // AlvovoCommandEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.ClientSize = new System.Drawing.Size(553, 408);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.plMenu);
            this.Controls.Add(this.picBack);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(120)))), ((int)(((byte)(123)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoCommandEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AlvovoCommandEdit_FormClosed);
            this.Load += new System.EventHandler(this.AlvovoEdit_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlvovoCommandEdit_MouseDown);
            this.plMenu.ResumeLayout(false);
            this.plMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHotKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFastKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHong)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
