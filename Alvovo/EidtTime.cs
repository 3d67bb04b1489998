/*
 * A small borderless popup with a text box for a millisecond value beside its unit label. It hides
 * itself, rather than closing, whenever it loses activation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlExs;

namespace Alvovo
{
    public class EidtTime : Form
    {
        private PanelEx panel4;
        private TextBox txtTime;
        private Label label1;
        private IContainer components = null;

        public EidtTime()
        {
            InitializeComponent();

            Size size = new Size(100, 25);

            // Equal minimum and maximum sizes pin the form at 100x25, overriding the designer's
            // ClientSize. The region is then cut to that size.
            MaximumSize = MinimumSize = Size = size;
            Region = new Region(CommonClass.RegionPath(Width, Height, 10));
        }

        protected override void OnDeactivate(EventArgs e)
        {
            // Hiding keeps the instance and the text in txtTime for the next time it is shown.
            Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel4 = new PanelEx();
            this.txtTime = new TextBox();
            this.label1 = new Label();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = Alvovo.Properties.Resources.HongTime;
            this.panel4.Controls.Add(this.txtTime);
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(54, 25);
            this.panel4.TabIndex = 66;
            // 
            // txtTime
            // 
            this.txtTime.BackColor = Color.FromArgb(70, 67, 66);
            this.txtTime.BorderStyle = BorderStyle.None;
            this.txtTime.Location = new Point(4, 6);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new Size(46, 14);
            this.txtTime.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(61, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 67;
            this.label1.Text = "毫秒";
            // 
            // EidtTime
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(61, 60, 62);
            this.ClientSize = new Size(109, 36);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "EidtTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "EidtTime";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
