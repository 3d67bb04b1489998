using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HIDClass.Entity;

namespace Alvovo
{
    public partial class AlvovoRight : Form
    {
        private AlvovoRightChild childRightForm;
        private List<CmdWholeEntity> _liCmdWholeEntity;

        public AlvovoRight()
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

        private void AlvovoRight_Load(object sender, EventArgs e)
        {
            // Owner must be set before the form is shown, or this throws. Position is a fixed
            // offset from the owner, e.g. owner at (100, 50) puts the panel at (840, 193).
            this.Location = new System.Drawing.Point(this.Owner.Location.X + 740, this.Owner.Location.Y + 143);
            // Same point, from where the window system has the owner; see AlvovoLeft_Load.
            if (this.Owner.IsHandleCreated)
                this.Location = this.Owner.PointToScreen(new System.Drawing.Point(740, 143));
            this.Opacity = 0.9;
            childRightForm = new AlvovoRightChild();
            childRightForm.mode = mode;
            childRightForm.liCmdWholeEntity = liCmdWholeEntity;
            childRightForm.Owner = this;
            childRightForm.Dock = System.Windows.Forms.DockStyle.Fill;
            childRightForm.Show();
            childRightForm.BringToFront();
        }

        private void AlvovoRight_LocationChanged(object sender, EventArgs e)
        {
            // Load sets Location before the child exists, so this handler first runs with a null
            // child. Under mono the frame reads (0,0) for a moment while the window manager frames
            // it; the child keeps its place then.
            if (childRightForm != null && this.Location != Point.Empty)
            {
                childRightForm.Location = this.Location;
            }
        }

        private void AlvovoRight_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == false)
                childRightForm.Hide();
            else
            {
                // Mode and list are passed again so changes made while hidden reach the child.
                childRightForm.mode = mode;
                childRightForm.liCmdWholeEntity = liCmdWholeEntity;
                BeginInvoke(new MethodInvoker(delegate() { childRightForm.Show(); childRightForm.BringToFront(); })); // after the frame's own window, so above it
            }
        }
    }
}
