using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HIDClass.Entity;

namespace Alvovo
{
    /// <summary>
    /// Left side panel for G1-G6, the twin of AlvovoRight. It hosts AlvovoLeftChild, which reaches
    /// the main window as Owner.Owner.
    /// </summary>
    public partial class AlvovoLeft : Form
    {
        private AlvovoLeftChild childLeftForm;
        private int _mode = 0;
        private List<CmdWholeEntity> _liCmdWholeEntity;

        public AlvovoLeft()
        {
            InitializeComponent();
        }

        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public List<CmdWholeEntity> liCmdWholeEntity
        {
            get { return _liCmdWholeEntity; }
            set { _liCmdWholeEntity = value; }
        }

        private void AlvovoLeft_Load(object sender, EventArgs e)
        {
            // Owner must be set before the form is shown. Same offset LannerioStart uses when it
            // moves.
            this.Location = new System.Drawing.Point(this.Owner.Location.X - 109, this.Owner.Location.Y + 143);
            // The owner is borderless, so this is the same point. Under mono Owner.Location can
            // still be (0,0), read while the window manager was framing the shown owner and not
            // updated since; PointToScreen asks the window system (only once the owner has a
            // window: asking would create one).
            if (this.Owner.IsHandleCreated)
                this.Location = this.Owner.PointToScreen(new System.Drawing.Point(-109, 143));
            this.Opacity = 0.9;
            childLeftForm = new AlvovoLeftChild();
            childLeftForm.mode = mode;
            childLeftForm.liCmdWholeEntity = liCmdWholeEntity;
            childLeftForm.Owner = this;
            childLeftForm.Dock = System.Windows.Forms.DockStyle.Fill;
            childLeftForm.Show();
            childLeftForm.BringToFront();
        }

        private void AlvovoLeft_LocationChanged(object sender, EventArgs e)
        {
            if (childLeftForm != null && this.Location != Point.Empty)  // see AlvovoRight_LocationChanged
            {
                childLeftForm.Location = this.Location;
            }
        }

        private void AlvovoLeft_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == false)
                childLeftForm.Hide();
            else
            {
                childLeftForm.mode = mode;
                childLeftForm.liCmdWholeEntity = liCmdWholeEntity;
                BeginInvoke(new MethodInvoker(delegate() { childLeftForm.Show(); childLeftForm.BringToFront(); })); // after the frame's own window, so above it
            }
        }

        /// <summary>
        /// Pushes the current mode and list before the child redraws.
        /// </summary>
        public void ChangeBack()
        {
            if (childLeftForm != null)
            {
                childLeftForm.mode = mode;
                childLeftForm.liCmdWholeEntity = liCmdWholeEntity;
                childLeftForm.ChangeBackImage();
            }
        }

        private void AlvovoLeft_MouseEnter(object sender, EventArgs e)
        {
            ((LannerioStart)this.Owner).SetStatus();
        }

        /// <summary>
        /// 1 disables and 2 enables the child's top-level controls.
        /// </summary>
        public void SetEnable(int flag)
        {
            if (childLeftForm != null)
            {
                foreach (Control item in childLeftForm.Controls)
                {
                    if (flag == 1)  //无效
                    {
                        item.Enabled = false;
                    }
                    if (flag == 2)  //有效
                    {
                        item.Enabled = true;
                    }
                }
            }
        }
    }
}
