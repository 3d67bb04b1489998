namespace Alvovo
{
    partial class AlvovoLeftChild
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.plGOne = new System.Windows.Forms.Panel();
            this.btnGOne = new ControlExs.ImageButton();
            this.btnG1 = new ControlExs.ImageButton();
            this.plGTwo = new System.Windows.Forms.Panel();
            this.btnGTwo = new ControlExs.ImageButton();
            this.btnG2 = new ControlExs.ImageButton();
            this.plGThree = new System.Windows.Forms.Panel();
            this.btnGThree = new ControlExs.ImageButton();
            this.btnG3 = new ControlExs.ImageButton();
            this.plGFour = new System.Windows.Forms.Panel();
            this.btnGFour = new ControlExs.ImageButton();
            this.btnG4 = new ControlExs.ImageButton();
            this.plGFive = new System.Windows.Forms.Panel();
            this.btnGFive = new ControlExs.ImageButton();
            this.btnG5 = new ControlExs.ImageButton();
            this.plGSix = new System.Windows.Forms.Panel();
            this.btnGSix = new ControlExs.ImageButton();
            this.btnG6 = new ControlExs.ImageButton();
            this.MenuOperate = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.plGOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG1)).BeginInit();
            this.plGTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG2)).BeginInit();
            this.plGThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG3)).BeginInit();
            this.plGFour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG4)).BeginInit();
            this.plGFive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG5)).BeginInit();
            this.plGSix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG6)).BeginInit();
            this.MenuOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // plGOne
            // 
            this.plGOne.BackgroundImage = global::Alvovo.Properties.Resources.G1_Green;
            this.plGOne.Controls.Add(this.btnGOne);
            this.plGOne.Controls.Add(this.btnG1);
            this.plGOne.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGOne.Location = new System.Drawing.Point(12, 14);
            this.plGOne.Name = "plGOne";
            this.plGOne.Size = new System.Drawing.Size(168, 35);
            this.plGOne.TabIndex = 7;
            // 
            // btnGOne
            // 
            this.btnGOne.BackColor = System.Drawing.Color.Transparent;
            this.btnGOne.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGOne.DownImage = null;
            this.btnGOne.HoverImage = null;
            this.btnGOne.IsSmall = false;
            this.btnGOne.Location = new System.Drawing.Point(48, 7);
            this.btnGOne.Name = "btnGOne";
            this.btnGOne.NormalImage = null;
            this.btnGOne.RightToLeftText = true;
            this.btnGOne.Size = new System.Drawing.Size(112, 21);
            this.btnGOne.TabIndex = 1;
            this.btnGOne.TabStop = false;
            this.btnGOne.ToolTipText = "拖动命令至此";
            this.btnGOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGOne.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG1
            // 
            this.btnG1.BackColor = System.Drawing.Color.Transparent;
            this.btnG1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG1.DownImage = null;
            this.btnG1.HoverImage = null;
            this.btnG1.IsSmall = false;
            this.btnG1.Location = new System.Drawing.Point(10, 7);
            this.btnG1.Name = "btnG1";
            this.btnG1.NormalImage = null;
            this.btnG1.RightToLeftText = false;
            this.btnG1.Size = new System.Drawing.Size(28, 21);
            this.btnG1.TabIndex = 0;
            this.btnG1.TabStop = false;
            this.btnG1.ToolTipText = "G1";
            // 
            // plGTwo
            // 
            this.plGTwo.BackgroundImage = global::Alvovo.Properties.Resources.G2_Green;
            this.plGTwo.Controls.Add(this.btnGTwo);
            this.plGTwo.Controls.Add(this.btnG2);
            this.plGTwo.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGTwo.Location = new System.Drawing.Point(12, 51);
            this.plGTwo.Name = "plGTwo";
            this.plGTwo.Size = new System.Drawing.Size(168, 35);
            this.plGTwo.TabIndex = 8;
            // 
            // btnGTwo
            // 
            this.btnGTwo.BackColor = System.Drawing.Color.Transparent;
            this.btnGTwo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGTwo.DownImage = null;
            this.btnGTwo.HoverImage = null;
            this.btnGTwo.IsSmall = false;
            this.btnGTwo.Location = new System.Drawing.Point(47, 7);
            this.btnGTwo.Name = "btnGTwo";
            this.btnGTwo.NormalImage = null;
            this.btnGTwo.RightToLeftText = true;
            this.btnGTwo.Size = new System.Drawing.Size(112, 21);
            this.btnGTwo.TabIndex = 1;
            this.btnGTwo.TabStop = false;
            this.btnGTwo.ToolTipText = "拖动命令至此";
            this.btnGTwo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGTwo.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG2
            // 
            this.btnG2.BackColor = System.Drawing.Color.Transparent;
            this.btnG2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG2.DownImage = null;
            this.btnG2.HoverImage = null;
            this.btnG2.IsSmall = false;
            this.btnG2.Location = new System.Drawing.Point(10, 8);
            this.btnG2.Name = "btnG2";
            this.btnG2.NormalImage = null;
            this.btnG2.RightToLeftText = false;
            this.btnG2.Size = new System.Drawing.Size(28, 21);
            this.btnG2.TabIndex = 0;
            this.btnG2.TabStop = false;
            this.btnG2.ToolTipText = "G2";
            // 
            // plGThree
            // 
            this.plGThree.BackgroundImage = global::Alvovo.Properties.Resources.G3_Green;
            this.plGThree.Controls.Add(this.btnGThree);
            this.plGThree.Controls.Add(this.btnG3);
            this.plGThree.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGThree.Location = new System.Drawing.Point(12, 90);
            this.plGThree.Name = "plGThree";
            this.plGThree.Size = new System.Drawing.Size(168, 35);
            this.plGThree.TabIndex = 9;
            // 
            // btnGThree
            // 
            this.btnGThree.BackColor = System.Drawing.Color.Transparent;
            this.btnGThree.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGThree.DownImage = null;
            this.btnGThree.HoverImage = null;
            this.btnGThree.IsSmall = false;
            this.btnGThree.Location = new System.Drawing.Point(48, 7);
            this.btnGThree.Name = "btnGThree";
            this.btnGThree.NormalImage = null;
            this.btnGThree.RightToLeftText = true;
            this.btnGThree.Size = new System.Drawing.Size(112, 21);
            this.btnGThree.TabIndex = 1;
            this.btnGThree.TabStop = false;
            this.btnGThree.ToolTipText = "拖动命令至此";
            this.btnGThree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGThree.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG3
            // 
            this.btnG3.BackColor = System.Drawing.Color.Transparent;
            this.btnG3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG3.DownImage = null;
            this.btnG3.HoverImage = null;
            this.btnG3.IsSmall = false;
            this.btnG3.Location = new System.Drawing.Point(9, 7);
            this.btnG3.Name = "btnG3";
            this.btnG3.NormalImage = null;
            this.btnG3.RightToLeftText = false;
            this.btnG3.Size = new System.Drawing.Size(28, 21);
            this.btnG3.TabIndex = 0;
            this.btnG3.TabStop = false;
            this.btnG3.ToolTipText = "G3";
            // 
            // plGFour
            // 
            this.plGFour.BackgroundImage = global::Alvovo.Properties.Resources.G4_Green;
            this.plGFour.Controls.Add(this.btnGFour);
            this.plGFour.Controls.Add(this.btnG4);
            this.plGFour.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGFour.Location = new System.Drawing.Point(12, 129);
            this.plGFour.Name = "plGFour";
            this.plGFour.Size = new System.Drawing.Size(168, 35);
            this.plGFour.TabIndex = 10;
            // 
            // btnGFour
            // 
            this.btnGFour.BackColor = System.Drawing.Color.Transparent;
            this.btnGFour.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGFour.DownImage = null;
            this.btnGFour.HoverImage = null;
            this.btnGFour.IsSmall = false;
            this.btnGFour.Location = new System.Drawing.Point(48, 7);
            this.btnGFour.Name = "btnGFour";
            this.btnGFour.NormalImage = null;
            this.btnGFour.RightToLeftText = true;
            this.btnGFour.Size = new System.Drawing.Size(112, 21);
            this.btnGFour.TabIndex = 1;
            this.btnGFour.TabStop = false;
            this.btnGFour.ToolTipText = "拖动命令至此";
            this.btnGFour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGFour.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG4
            // 
            this.btnG4.BackColor = System.Drawing.Color.Transparent;
            this.btnG4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG4.DownImage = null;
            this.btnG4.HoverImage = null;
            this.btnG4.IsSmall = false;
            this.btnG4.Location = new System.Drawing.Point(9, 7);
            this.btnG4.Name = "btnG4";
            this.btnG4.NormalImage = null;
            this.btnG4.RightToLeftText = false;
            this.btnG4.Size = new System.Drawing.Size(28, 21);
            this.btnG4.TabIndex = 0;
            this.btnG4.TabStop = false;
            this.btnG4.ToolTipText = "G4";
            // 
            // plGFive
            // 
            this.plGFive.BackgroundImage = global::Alvovo.Properties.Resources.G5_Green;
            this.plGFive.Controls.Add(this.btnGFive);
            this.plGFive.Controls.Add(this.btnG5);
            this.plGFive.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGFive.Location = new System.Drawing.Point(12, 168);
            this.plGFive.Name = "plGFive";
            this.plGFive.Size = new System.Drawing.Size(168, 35);
            this.plGFive.TabIndex = 11;
            // 
            // btnGFive
            // 
            this.btnGFive.BackColor = System.Drawing.Color.Transparent;
            this.btnGFive.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGFive.DownImage = null;
            this.btnGFive.HoverImage = null;
            this.btnGFive.IsSmall = false;
            this.btnGFive.Location = new System.Drawing.Point(48, 7);
            this.btnGFive.Name = "btnGFive";
            this.btnGFive.NormalImage = null;
            this.btnGFive.RightToLeftText = true;
            this.btnGFive.Size = new System.Drawing.Size(112, 21);
            this.btnGFive.TabIndex = 1;
            this.btnGFive.TabStop = false;
            this.btnGFive.ToolTipText = "拖动命令至此";
            this.btnGFive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGFive.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG5
            // 
            this.btnG5.BackColor = System.Drawing.Color.Transparent;
            this.btnG5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG5.DownImage = null;
            this.btnG5.HoverImage = null;
            this.btnG5.IsSmall = false;
            this.btnG5.Location = new System.Drawing.Point(9, 8);
            this.btnG5.Name = "btnG5";
            this.btnG5.NormalImage = null;
            this.btnG5.RightToLeftText = false;
            this.btnG5.Size = new System.Drawing.Size(28, 21);
            this.btnG5.TabIndex = 0;
            this.btnG5.TabStop = false;
            this.btnG5.ToolTipText = "G5";
            // 
            // plGSix
            // 
            this.plGSix.BackgroundImage = global::Alvovo.Properties.Resources.G6_Green;
            this.plGSix.Controls.Add(this.btnGSix);
            this.plGSix.Controls.Add(this.btnG6);
            this.plGSix.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.plGSix.Location = new System.Drawing.Point(12, 208);
            this.plGSix.Name = "plGSix";
            this.plGSix.Size = new System.Drawing.Size(168, 35);
            this.plGSix.TabIndex = 12;
            // 
            // btnGSix
            // 
            this.btnGSix.BackColor = System.Drawing.Color.Transparent;
            this.btnGSix.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGSix.DownImage = null;
            this.btnGSix.HoverImage = null;
            this.btnGSix.IsSmall = false;
            this.btnGSix.Location = new System.Drawing.Point(48, 8);
            this.btnGSix.Name = "btnGSix";
            this.btnGSix.NormalImage = null;
            this.btnGSix.RightToLeftText = true;
            this.btnGSix.Size = new System.Drawing.Size(112, 21);
            this.btnGSix.TabIndex = 1;
            this.btnGSix.TabStop = false;
            this.btnGSix.ToolTipText = "拖动命令至此";
            this.btnGSix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGCommon_Click);
            this.btnGSix.MouseEnter += new System.EventHandler(this.btnGCommon_MouseEnter);
            // 
            // btnG6
            // 
            this.btnG6.BackColor = System.Drawing.Color.Transparent;
            this.btnG6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnG6.DownImage = null;
            this.btnG6.HoverImage = null;
            this.btnG6.IsSmall = false;
            this.btnG6.Location = new System.Drawing.Point(9, 7);
            this.btnG6.Name = "btnG6";
            this.btnG6.NormalImage = null;
            this.btnG6.RightToLeftText = false;
            this.btnG6.Size = new System.Drawing.Size(28, 21);
            this.btnG6.TabIndex = 0;
            this.btnG6.TabStop = false;
            this.btnG6.ToolTipText = "G6";
            // 
            // MenuOperate
            // 
            this.MenuOperate.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MenuOperate.IsMarginColor = false;
            this.MenuOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDelete,
            this.toolStripEdit});
            this.MenuOperate.Name = "contextMenu";
            this.MenuOperate.Size = new System.Drawing.Size(95, 48);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.ForeColor = System.Drawing.Color.White;
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Size = new System.Drawing.Size(94, 22);
            this.toolStripDelete.Text = "删除";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
            // 
            // toolStripEdit
            // 
            this.toolStripEdit.ForeColor = System.Drawing.Color.White;
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Size = new System.Drawing.Size(94, 22);
            this.toolStripEdit.Text = "修改";
            this.toolStripEdit.Click += new System.EventHandler(this.toolStripEdit_Click);
            // 
            // AlvovoLeftChild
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
            this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlvovoLeftChild";
            this.ShowInTaskbar = false;
            this.Text = "AlvovoLeft";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlvovoLeftChild_FormClosing);
            this.Load += new System.EventHandler(this.AlvovoLeft_Load);
            this.VisibleChanged += new System.EventHandler(this.AlvovoLeftChild_VisibleChanged);
            this.plGOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG1)).EndInit();
            this.plGTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG2)).EndInit();
            this.plGThree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG3)).EndInit();
            this.plGFour.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG4)).EndInit();
            this.plGFive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG5)).EndInit();
            this.plGSix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG6)).EndInit();
            this.MenuOperate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel plGOne;
        private ControlExs.ImageButton btnG1;
        private System.Windows.Forms.Panel plGTwo;
        private ControlExs.ImageButton btnGTwo;
        private ControlExs.ImageButton btnG2;
        private System.Windows.Forms.Panel plGThree;
        private ControlExs.ImageButton btnGThree;
        private ControlExs.ImageButton btnG3;
        private System.Windows.Forms.Panel plGFour;
        private ControlExs.ImageButton btnGFour;
        private ControlExs.ImageButton btnG4;
        private System.Windows.Forms.Panel plGFive;
        private ControlExs.ImageButton btnGFive;
        private ControlExs.ImageButton btnG5;
        private System.Windows.Forms.Panel plGSix;
        private ControlExs.ImageButton btnGSix;
        private ControlExs.ImageButton btnG6;
        private ControlExs.ImageButton btnGOne;
        private CRD.WinUI.Misc.ContextMenuStrip MenuOperate;
        private System.Windows.Forms.ToolStripMenuItem toolStripDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripEdit;
    }
}
