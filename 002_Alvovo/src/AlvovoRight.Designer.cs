namespace Alvovo
{
    partial class AlvovoRight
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
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::Alvovo.Properties.Resources.right;
            this.ClientSize = new System.Drawing.Size(209, 255);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlvovoRight";
            this.ShowInTaskbar = false;
            this.Text = "AlvovoRight";
            this.Load += new System.EventHandler(this.AlvovoRight_Load);
            this.LocationChanged += new System.EventHandler(this.AlvovoRight_LocationChanged);
            this.VisibleChanged += new System.EventHandler(this.AlvovoRight_VisibleChanged);
            this.MouseEnter += new System.EventHandler(this.AlvovoRight_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
