using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HIDClass.Common;
using HIDClass.Entity;

namespace Alvovo
{
    public partial class AlvovoRight : Form
    {
        public AlvovoRight()
        {
            InitializeComponent();
        }

        private int _mode = 0;
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        private List<CmdWholeEntity> _liCmdWholeEntity;
        public List<CmdWholeEntity> liCmdWholeEntity
        {
            get { return _liCmdWholeEntity; }
            set { _liCmdWholeEntity = value; }
        }
        private AlvovoRightChild childRightForm;

        private void AlvovoRight_Load(object sender, EventArgs e)
        {
            // Owner must be set before the form is shown, or this throws. The panel sits at a
            // fixed offset from the owner: an owner at (100, 50) puts it at (840, 193).
            this.Location = new Point(this.Owner.Location.X + 740, this.Owner.Location.Y + 143);
            this.Opacity = 0.9;
            childRightForm = new AlvovoRightChild();
            childRightForm.mode = mode;
            childRightForm.liCmdWholeEntity = liCmdWholeEntity;
            childRightForm.Owner = this;
            childRightForm.Dock = DockStyle.Fill;
            childRightForm.Show();
            childRightForm.BringToFront();
        }
        private void AlvovoRight_LocationChanged(object sender, EventArgs e)
        {
            if (childRightForm != null)
            {
                childRightForm.Location = this.Location;
            }
        }
        private void AlvovoRight_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { childRightForm.Hide(); return; }
            // Settings changed while hidden reach the child on the next show.
            childRightForm.mode = mode;
            childRightForm.liCmdWholeEntity = liCmdWholeEntity;
            childRightForm.Show();
        }
        /// <summary>
        /// Pushes the current mode and list before the child redraws.
        /// </summary>
        public void ChangeBack()
        {
            if (childRightForm != null)
            {
                childRightForm.mode = mode;
                childRightForm.liCmdWholeEntity = liCmdWholeEntity;
                childRightForm.ChangeBackImage();
            }
        }
        /// <summary>
        /// Owner must be a LannerioStart, or this cast throws InvalidCastException.
        /// </summary>
        private void AlvovoRight_MouseEnter(object sender, EventArgs e)
        {
            ((LannerioStart)this.Owner).SetStatus();
        }
        /// <summary>
        /// 1 disables and 2 enables the child's top-level controls; any other value changes
        /// nothing. Does nothing before Load creates the child.
        /// </summary>
        public void SetEnable(int flag)
        {
            if (childRightForm != null)
            {
                foreach (Control item in childRightForm.Controls)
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
