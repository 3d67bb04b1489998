/*
 * Pushes state from this form into its child right-side form. ChangeBack hands the child the
 * current mode and command list, then has it redraw its background image; SetEnable switches the
 * child's controls on or off. Both do nothing while childRightForm is null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HIDClass.Entity;

namespace Alvovo
{
    public partial class AlvovoRight : Form
    {

        private int _mode = 0;
        public void ChangeBack()
        {
            if (childRightForm != null)
            {
                // Both values are assigned before ChangeBackImage is called.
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
        public void SetEnable(int enableState)
        {
            if (childRightForm != null)
            {
                foreach (Control item in childRightForm.Controls)
                {
                    // A value of 1 disables and 2 enables each control directly in the child's
                    // Controls collection; any other value leaves them unchanged.
                    if (enableState == 1)  //无效
                    {
                        item.Enabled = false;
                    }
                    if (enableState == 2)  //有效
                    {
                        item.Enabled = true;
                    }
                }
            }
        }
    }
}
