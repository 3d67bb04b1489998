namespace Alvovo
{
    partial class AlvovoRightChild
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CommonClass commonClass = new CommonClass();
        // 定义拖动按钮
        private ControlExs.ImageButton btnGCommon = null;
        // 定义系统配置的集合
        private System.Collections.Generic.List<HIDClass.Entity.CmdWholeEntity> _liGCmdWholeEntity = null;
        private LannerioStart tempStart = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.plGOne = new System.Windows.Forms.Panel();
            this.btnGseven = new ControlExs.ImageButton();
            this.imageButton1 = new ControlExs.ImageButton();
            this.plGTwo = new System.Windows.Forms.Panel();
            this.btnGeight = new ControlExs.ImageButton();
            this.imageButton4 = new ControlExs.ImageButton();
            this.plGThree = new System.Windows.Forms.Panel();
            this.btnGnine = new ControlExs.ImageButton();
            this.imageButton6 = new ControlExs.ImageButton();
            this.plGFour = new System.Windows.Forms.Panel();
            this.btnGten = new ControlExs.ImageButton();
            this.imageButton8 = new ControlExs.ImageButton();
            this.plGFive = new System.Windows.Forms.Panel();
            this.btnGeleven = new ControlExs.ImageButton();
            this.imageButton10 = new ControlExs.ImageButton();
            this.plGSix = new System.Windows.Forms.Panel();
            this.btnGtwelve = new ControlExs.ImageButton();
            this.imageButton12 = new ControlExs.ImageButton();
            this.MenuOperate = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.plGOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGseven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.plGTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton4)).BeginInit();
            this.plGThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGnine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton6)).BeginInit();
            this.plGFour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton8)).BeginInit();
            this.plGFive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGeleven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton10)).BeginInit();
            this.plGSix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGtwelve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton12)).BeginInit();
            this.MenuOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // plGOne
            // 
            this.plGOne.BackgroundImage = global::Alvovo.Properties.Resources.G7_Green;
            this.plGOne.Controls.Add(this.btnGseven);
            this.plGOne.Controls.Add(this.imageButton1);
            this.plGOne.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGOne.Location = new System.Drawing.Point(26, 14);
            this.plGOne.Name = "plGOne";
            this.plGOne.Size = new System.Drawing.Size(168, 35);
            this.plGOne.TabIndex = 8;
            // 
            // btnGseven
            // 
            this.btnGseven.BackColor = System.Drawing.Color.Transparent;
            this.btnGseven.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGseven.DownImage = null;
            this.btnGseven.HoverImage = null;
            this.btnGseven.IsSmall = false;
            this.btnGseven.Location = new System.Drawing.Point(9, 8);
            this.btnGseven.Name = "btnGseven";
            this.btnGseven.NormalImage = null;
            this.btnGseven.RightToLeftText = true;
            this.btnGseven.Size = new System.Drawing.Size(110, 21);
            this.btnGseven.TabIndex = 1;
            this.btnGseven.TabStop = false;
            this.btnGseven.ToolTipText = "拖动命令至此";
            this.btnGseven.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGseven.MouseEnter += new System.EventHandler(this.BtnCommon_MouseEnter);
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.DownImage = null;
            this.imageButton1.HoverImage = null;
            this.imageButton1.IsSmall = false;
            this.imageButton1.Location = new System.Drawing.Point(131, 7);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = null;
            this.imageButton1.RightToLeftText = false;
            this.imageButton1.Size = new System.Drawing.Size(28, 21);
            this.imageButton1.TabIndex = 0;
            this.imageButton1.TabStop = false;
            this.imageButton1.ToolTipText = "G7";
            // 
            // plGTwo
            // 
            this.plGTwo.BackgroundImage = global::Alvovo.Properties.Resources.G8_Green;
            this.plGTwo.Controls.Add(this.btnGeight);
            this.plGTwo.Controls.Add(this.imageButton4);
            this.plGTwo.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGTwo.Location = new System.Drawing.Point(26, 52);
            this.plGTwo.Name = "plGTwo";
            this.plGTwo.Size = new System.Drawing.Size(168, 35);
            this.plGTwo.TabIndex = 9;
            // 
            // btnGeight
            // 
            this.btnGeight.BackColor = System.Drawing.Color.Transparent;
            this.btnGeight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGeight.DownImage = null;
            this.btnGeight.HoverImage = null;
            this.btnGeight.IsSmall = false;
            this.btnGeight.Location = new System.Drawing.Point(9, 7);
            this.btnGeight.Name = "btnGeight";
            this.btnGeight.NormalImage = null;
            this.btnGeight.RightToLeftText = true;
            this.btnGeight.Size = new System.Drawing.Size(110, 21);
            this.btnGeight.TabIndex = 1;
            this.btnGeight.TabStop = false;
            this.btnGeight.ToolTipText = "拖动命令至此";
            this.btnGeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGeight.MouseEnter += new System.EventHandler(this.BtnCommon_MouseEnter);
            // 
            // imageButton4
            // 
            this.imageButton4.BackColor = System.Drawing.Color.Transparent;
            this.imageButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton4.DownImage = null;
            this.imageButton4.HoverImage = null;
            this.imageButton4.IsSmall = false;
            this.imageButton4.Location = new System.Drawing.Point(130, 7);
            this.imageButton4.Name = "imageButton4";
            this.imageButton4.NormalImage = null;
            this.imageButton4.RightToLeftText = false;
            this.imageButton4.Size = new System.Drawing.Size(28, 21);
            this.imageButton4.TabIndex = 0;
            this.imageButton4.TabStop = false;
            this.imageButton4.ToolTipText = "G8";
            // 
            // plGThree
            // 
            this.plGThree.BackgroundImage = global::Alvovo.Properties.Resources.G9_Green;
            this.plGThree.Controls.Add(this.btnGnine);
            this.plGThree.Controls.Add(this.imageButton6);
            this.plGThree.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGThree.Location = new System.Drawing.Point(26, 90);
            this.plGThree.Name = "plGThree";
            this.plGThree.Size = new System.Drawing.Size(168, 35);
            this.plGThree.TabIndex = 10;
            // 
            // btnGnine
            // 
            this.btnGnine.BackColor = System.Drawing.Color.Transparent;
            this.btnGnine.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGnine.DownImage = null;
            this.btnGnine.HoverImage = null;
            this.btnGnine.IsSmall = false;
            this.btnGnine.Location = new System.Drawing.Point(8, 7);
            this.btnGnine.Name = "btnGnine";
            this.btnGnine.NormalImage = null;
            this.btnGnine.RightToLeftText = true;
            this.btnGnine.Size = new System.Drawing.Size(110, 21);
            this.btnGnine.TabIndex = 1;
            this.btnGnine.TabStop = false;
            this.btnGnine.ToolTipText = "拖动命令至此";
            this.btnGnine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGnine.MouseEnter += new System.EventHandler(this.BtnCommon_MouseEnter);
            // 
            // imageButton6
            // 
            this.imageButton6.BackColor = System.Drawing.Color.Transparent;
            this.imageButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton6.DownImage = null;
            this.imageButton6.HoverImage = null;
            this.imageButton6.IsSmall = false;
            this.imageButton6.Location = new System.Drawing.Point(130, 7);
            this.imageButton6.Name = "imageButton6";
            this.imageButton6.NormalImage = null;
            this.imageButton6.RightToLeftText = false;
            this.imageButton6.Size = new System.Drawing.Size(28, 21);
            this.imageButton6.TabIndex = 0;
            this.imageButton6.TabStop = false;
            this.imageButton6.ToolTipText = "G9";
            // 
            // plGFour
            // 
            this.plGFour.BackgroundImage = global::Alvovo.Properties.Resources.G10_Green;
            this.plGFour.Controls.Add(this.btnGten);
            this.plGFour.Controls.Add(this.imageButton8);
            this.plGFour.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGFour.Location = new System.Drawing.Point(26, 128);
            this.plGFour.Name = "plGFour";
            this.plGFour.Size = new System.Drawing.Size(168, 35);
            this.plGFour.TabIndex = 11;
            // 
            // btnGten
            // 
            this.btnGten.BackColor = System.Drawing.Color.Transparent;
            this.btnGten.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGten.DownImage = null;
            this.btnGten.HoverImage = null;
            this.btnGten.IsSmall = false;
            this.btnGten.Location = new System.Drawing.Point(8, 7);
            this.btnGten.Name = "btnGten";
            this.btnGten.NormalImage = null;
            this.btnGten.RightToLeftText = true;
            this.btnGten.Size = new System.Drawing.Size(110, 21);
            this.btnGten.TabIndex = 1;
            this.btnGten.TabStop = false;
            this.btnGten.ToolTipText = "拖动命令至此";
            this.btnGten.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGten.MouseEnter += new System.EventHandler(this.BtnCommon_MouseEnter);
            // 
            // imageButton8
            // 
            this.imageButton8.BackColor = System.Drawing.Color.Transparent;
            this.imageButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton8.DownImage = null;
            this.imageButton8.HoverImage = null;
            this.imageButton8.IsSmall = false;
            this.imageButton8.Location = new System.Drawing.Point(130, 7);
            this.imageButton8.Name = "imageButton8";
            this.imageButton8.NormalImage = null;
            this.imageButton8.RightToLeftText = false;
            this.imageButton8.Size = new System.Drawing.Size(28, 21);
            this.imageButton8.TabIndex = 0;
            this.imageButton8.TabStop = false;
            this.imageButton8.ToolTipText = "G10";
            // 
            // plGFive
            // 
            this.plGFive.BackgroundImage = global::Alvovo.Properties.Resources.G11_Green;
            this.plGFive.Controls.Add(this.btnGeleven);
            this.plGFive.Controls.Add(this.imageButton10);
            this.plGFive.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGFive.Location = new System.Drawing.Point(26, 166);
            this.plGFive.Name = "plGFive";
            this.plGFive.Size = new System.Drawing.Size(168, 35);
            this.plGFive.TabIndex = 9;
            // 
            // btnGeleven
            // 
            this.btnGeleven.BackColor = System.Drawing.Color.Transparent;
            this.btnGeleven.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGeleven.DownImage = null;
            this.btnGeleven.HoverImage = null;
            this.btnGeleven.IsSmall = false;
            this.btnGeleven.Location = new System.Drawing.Point(8, 7);
            this.btnGeleven.Name = "btnGeleven";
            this.btnGeleven.NormalImage = null;
            this.btnGeleven.RightToLeftText = true;
            this.btnGeleven.Size = new System.Drawing.Size(110, 21);
            this.btnGeleven.TabIndex = 1;
            this.btnGeleven.TabStop = false;
            this.btnGeleven.ToolTipText = "拖动命令至此";
            this.btnGeleven.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGeleven.MouseEnter += new System.EventHandler(this.BtnCommon_MouseEnter);
            // 
            // imageButton10
            // 
            this.imageButton10.BackColor = System.Drawing.Color.Transparent;
            this.imageButton10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton10.DownImage = null;
            this.imageButton10.HoverImage = null;
            this.imageButton10.IsSmall = false;
            this.imageButton10.Location = new System.Drawing.Point(130, 8);
            this.imageButton10.Name = "imageButton10";
            this.imageButton10.NormalImage = null;
            this.imageButton10.RightToLeftText = false;
            this.imageButton10.Size = new System.Drawing.Size(28, 21);
            this.imageButton10.TabIndex = 0;
            this.imageButton10.TabStop = false;
            this.imageButton10.ToolTipText = "G11";
            // 
            // plGSix
            // 
            this.plGSix.BackgroundImage = global::Alvovo.Properties.Resources.G12_Green;
            this.plGSix.Controls.Add(this.btnGtwelve);
            this.plGSix.Controls.Add(this.imageButton12);
            this.plGSix.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGSix.Location = new System.Drawing.Point(26, 204);
            this.plGSix.Name = "plGSix";
            this.plGSix.Size = new System.Drawing.Size(168, 35);
            this.plGSix.TabIndex = 12;
            // 
            // btnGtwelve
            // 
            this.btnGtwelve.BackColor = System.Drawing.Color.Transparent;
            this.btnGtwelve.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGtwelve.DownImage = null;
            this.btnGtwelve.HoverImage = null;
            this.btnGtwelve.IsSmall = false;
            this.btnGtwelve.Location = new System.Drawing.Point(9, 8);
            this.btnGtwelve.Name = "btnGtwelve";
            this.btnGtwelve.NormalImage = null;
            this.btnGtwelve.RightToLeftText = true;
            this.btnGtwelve.Size = new System.Drawing.Size(110, 21);
            this.btnGtwelve.TabIndex = 1;
            this.btnGtwelve.TabStop = false;
            this.btnGtwelve.ToolTipText = "拖动命令至此";
            this.btnGtwelve.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGtwelve.MouseEnter += new System.EventHandler(this.BtnCommon_MouseEnter);
            // 
            // imageButton12
            // 
            this.imageButton12.BackColor = System.Drawing.Color.Transparent;
            this.imageButton12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton12.DownImage = null;
            this.imageButton12.HoverImage = null;
            this.imageButton12.IsSmall = false;
            this.imageButton12.Location = new System.Drawing.Point(130, 7);
            this.imageButton12.Name = "imageButton12";
            this.imageButton12.NormalImage = null;
            this.imageButton12.RightToLeftText = false;
            this.imageButton12.Size = new System.Drawing.Size(28, 21);
            this.imageButton12.TabIndex = 0;
            this.imageButton12.TabStop = false;
            this.imageButton12.ToolTipText = "G12";
            // 
            // MenuOperate
            // 
            this.MenuOperate.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MenuOperate.IsMarginColor = false;
            this.MenuOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDelete,
            this.toolStripEdit});
            this.MenuOperate.Name = "contextMenu";
            this.MenuOperate.Size = new System.Drawing.Size(153, 70);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.ForeColor = System.Drawing.Color.White;
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Size = new System.Drawing.Size(152, 22);
            this.toolStripDelete.Text = "删除";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
            // 
            // toolStripEdit
            // 
            this.toolStripEdit.ForeColor = System.Drawing.Color.White;
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Size = new System.Drawing.Size(152, 22);
            this.toolStripEdit.Text = "修改";
            this.toolStripEdit.Click += new System.EventHandler(this.toolStripEdit_Click);
            // 
            // AlvovoRightChild
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(209, 255);
            this.Controls.Add(this.plGSix);
            this.Controls.Add(this.plGFive);
            this.Controls.Add(this.plGFour);
            this.Controls.Add(this.plGThree);
            this.Controls.Add(this.plGTwo);
            this.Controls.Add(this.plGOne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlvovoRightChild";
            this.ShowInTaskbar = false;
            this.Text = "AlvovoRight";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlvovoRightChild_FormClosing);
            this.Load += new System.EventHandler(this.AlvovoRight_Load);
            this.VisibleChanged += new System.EventHandler(this.AlvovoRightChild_VisibleChanged);
            this.plGOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGseven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.plGTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton4)).EndInit();
            this.plGThree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGnine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton6)).EndInit();
            this.plGFour.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton8)).EndInit();
            this.plGFive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGeleven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton10)).EndInit();
            this.plGSix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGtwelve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton12)).EndInit();
            this.MenuOperate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plGOne;
        private ControlExs.ImageButton btnGseven;
        private ControlExs.ImageButton imageButton1;
        private System.Windows.Forms.Panel plGTwo;
        private ControlExs.ImageButton btnGeight;
        private ControlExs.ImageButton imageButton4;
        private System.Windows.Forms.Panel plGThree;
        private ControlExs.ImageButton btnGnine;
        private ControlExs.ImageButton imageButton6;
        private System.Windows.Forms.Panel plGFour;
        private ControlExs.ImageButton btnGten;
        private ControlExs.ImageButton imageButton8;
        private System.Windows.Forms.Panel plGFive;
        private ControlExs.ImageButton btnGeleven;
        private ControlExs.ImageButton imageButton10;
        private System.Windows.Forms.Panel plGSix;
        private ControlExs.ImageButton btnGtwelve;
        private ControlExs.ImageButton imageButton12;
        private CRD.WinUI.Misc.ContextMenuStrip MenuOperate;
        private System.Windows.Forms.ToolStripMenuItem toolStripDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripEdit;
    }
}
