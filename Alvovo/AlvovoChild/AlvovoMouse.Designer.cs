namespace Alvovo.AlvovoChild
{
    partial class AlvovoMouse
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.qqRadioButton1 = new ControlExs.QQRadioButton();
            this.qqRadioButton2 = new ControlExs.QQRadioButton();
            this.qqRadioButton3 = new ControlExs.QQRadioButton();
            this.qqRadioButton4 = new ControlExs.QQRadioButton();
            this.qqRadioButton5 = new ControlExs.QQRadioButton();
            this.qqRadioButton6 = new ControlExs.QQRadioButton();
            this.qqRadioButton7 = new ControlExs.QQRadioButton();
            this.qqRadioButton8 = new ControlExs.QQRadioButton();
            this.panel = new ControlExs.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new ControlExs.ImageButton();
            this.btnSure = new ControlExs.ImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            this.SuspendLayout();
            // 
            // qqRadioButton1
            // 
            this.qqRadioButton1.AutoSize = true;
            this.qqRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton1.Checked = true;
            this.qqRadioButton1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton1.Location = new System.Drawing.Point(13, 27);
            this.qqRadioButton1.Name = "qqRadioButton1";
            this.qqRadioButton1.Size = new System.Drawing.Size(71, 16);
            this.qqRadioButton1.TabIndex = 1;
            this.qqRadioButton1.TabStop = true;
            this.qqRadioButton1.Tag = "0";
            this.qqRadioButton1.Text = "左键单击";
            this.qqRadioButton1.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton2
            // 
            this.qqRadioButton2.AutoSize = true;
            this.qqRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton2.Location = new System.Drawing.Point(13, 47);
            this.qqRadioButton2.Name = "qqRadioButton2";
            this.qqRadioButton2.Size = new System.Drawing.Size(71, 16);
            this.qqRadioButton2.TabIndex = 2;
            this.qqRadioButton2.Tag = "1";
            this.qqRadioButton2.Text = "右键单击";
            this.qqRadioButton2.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton3
            // 
            this.qqRadioButton3.AutoSize = true;
            this.qqRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton3.Location = new System.Drawing.Point(13, 67);
            this.qqRadioButton3.Name = "qqRadioButton3";
            this.qqRadioButton3.Size = new System.Drawing.Size(71, 16);
            this.qqRadioButton3.TabIndex = 3;
            this.qqRadioButton3.Tag = "2";
            this.qqRadioButton3.Text = "中键单击";
            this.qqRadioButton3.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton4
            // 
            this.qqRadioButton4.AutoSize = true;
            this.qqRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton4.Location = new System.Drawing.Point(13, 87);
            this.qqRadioButton4.Name = "qqRadioButton4";
            this.qqRadioButton4.Size = new System.Drawing.Size(71, 16);
            this.qqRadioButton4.TabIndex = 4;
            this.qqRadioButton4.Tag = "3";
            this.qqRadioButton4.Text = "左键双击";
            this.qqRadioButton4.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton5
            // 
            this.qqRadioButton5.AutoSize = true;
            this.qqRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton5.Location = new System.Drawing.Point(170, 27);
            this.qqRadioButton5.Name = "qqRadioButton5";
            this.qqRadioButton5.Size = new System.Drawing.Size(47, 16);
            this.qqRadioButton5.TabIndex = 5;
            this.qqRadioButton5.Tag = "4";
            this.qqRadioButton5.Text = "前进";
            this.qqRadioButton5.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton6
            // 
            this.qqRadioButton6.AutoSize = true;
            this.qqRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton6.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton6.Location = new System.Drawing.Point(170, 47);
            this.qqRadioButton6.Name = "qqRadioButton6";
            this.qqRadioButton6.Size = new System.Drawing.Size(47, 16);
            this.qqRadioButton6.TabIndex = 6;
            this.qqRadioButton6.Tag = "5";
            this.qqRadioButton6.Text = "后退";
            this.qqRadioButton6.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton7
            // 
            this.qqRadioButton7.AutoSize = true;
            this.qqRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton7.Location = new System.Drawing.Point(170, 67);
            this.qqRadioButton7.Name = "qqRadioButton7";
            this.qqRadioButton7.Size = new System.Drawing.Size(71, 16);
            this.qqRadioButton7.TabIndex = 7;
            this.qqRadioButton7.Tag = "6";
            this.qqRadioButton7.Text = "滚轮向上";
            this.qqRadioButton7.UseVisualStyleBackColor = false;
            // 
            // qqRadioButton8
            // 
            this.qqRadioButton8.AutoSize = true;
            this.qqRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton8.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton8.Location = new System.Drawing.Point(170, 87);
            this.qqRadioButton8.Name = "qqRadioButton8";
            this.qqRadioButton8.Size = new System.Drawing.Size(71, 16);
            this.qqRadioButton8.TabIndex = 8;
            this.qqRadioButton8.Tag = "7";
            this.qqRadioButton8.Text = "滚轮向下";
            this.qqRadioButton8.UseVisualStyleBackColor = false;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.qqRadioButton1);
            this.panel.Controls.Add(this.qqRadioButton2);
            this.panel.Controls.Add(this.qqRadioButton3);
            this.panel.Controls.Add(this.qqRadioButton4);
            this.panel.Controls.Add(this.qqRadioButton5);
            this.panel.Controls.Add(this.qqRadioButton6);
            this.panel.Controls.Add(this.qqRadioButton7);
            this.panel.Controls.Add(this.qqRadioButton8);
            this.panel.Location = new System.Drawing.Point(13, 42);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(448, 180);
            this.panel.TabIndex = 39;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(13, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "鼠标功能";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = null;
            this.btnClose.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnClose.IsSmall = false;
            this.btnClose.Location = new System.Drawing.Point(467, 265);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnClose.Size = new System.Drawing.Size(52, 19);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClose.TabIndex = 44;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "取消";
            this.btnClose.ToolTipText = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSure.DownImage = null;
            this.btnSure.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnSure.IsSmall = false;
            this.btnSure.Location = new System.Drawing.Point(409, 265);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 43;
            this.btnSure.TabStop = false;
            this.btnSure.Text = "确定";
            this.btnSure.ToolTipText = null;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "鼠标功能设置";
            // 
            // AlvovoMouse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Alvovo.Properties.Resources.childPart;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.panel);
            this.Name = "AlvovoMouse";
            this.Size = new System.Drawing.Size(516, 304);
            this.Load += new System.EventHandler(this.AlvovoMouse_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlExs.QQRadioButton qqRadioButton1;
        private ControlExs.QQRadioButton qqRadioButton2;
        private ControlExs.QQRadioButton qqRadioButton3;
        private ControlExs.QQRadioButton qqRadioButton4;
        private ControlExs.QQRadioButton qqRadioButton5;
        private ControlExs.QQRadioButton qqRadioButton6;
        private ControlExs.QQRadioButton qqRadioButton7;
        private ControlExs.QQRadioButton qqRadioButton8;
        private ControlExs.PanelEx panel;
        private ControlExs.ImageButton btnClose;
        private ControlExs.ImageButton btnSure;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
