/*
 * Enlarges colour swatch panels to mark them, both on hover and, when the form is shown, for the
 * swatch whose background equals SelectColor. ActiveColorPanel holds the swatch enlarged on show.
 * The hover handler skips it so it is not grown twice, and hiding the form shrinks it back and
 * removes its border.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Alvovo
{
    public partial class ColorPicker : Form
    {
        #region 构造函数
        #endregion
        #region 初始化方法
        #endregion
        #region 选择颜色多语言加载
        #endregion
        #region 窗口失去焦点事件
        #endregion
        #region 外围Panel事件
        #endregion
        #region panel事件
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel p = sender as Panel;
            // The hand cursor is set even for the active swatch, because this happens before the
            // early return.
            this.Cursor = Cursors.Hand;
            if (p == this.ActiveColorPanel)
                return;
            if (p != null)
            {
                // Growing by 6 and moving up-left by 3 keeps the centre fixed: a 20x20 swatch at
                // (10,10) becomes 26x26 at (7,7).
                p.Width += 6;
                p.Height += 6;
                p.Location = new Point(p.Location.X - 3, p.Location.Y - 3);
            }
        }
        #endregion
        #region Visible事件
        private void ColorPicker_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                // No swatch is active until one matches this show's colour.
                this.ActiveColorPanel = null;
                foreach (Control item in this.outPanel.Controls)
                {
                    // Each child is cast to Panel, so outPanel must hold only panels; the break
                    // makes the first match win.
                    if (((Panel)item).BackColor == this.SelectColor)
                    {
                        this.ActiveColorPanel = item as Panel;
                        this.ActiveColorPanel.Width += 6;
                        this.ActiveColorPanel.Height += 6;
                        this.ActiveColorPanel.Location = new Point(this.ActiveColorPanel.Location.X - 3, this.ActiveColorPanel.Location.Y - 3);
                        this.ActiveColorPanel.BorderStyle = BorderStyle.FixedSingle;
                        break;
                    }
                }
            }
            else
            {
                // There is nothing to restore when no swatch matched on show.
                if (this.ActiveColorPanel == null) return;
                // This is the exact inverse of the show-time growth, returning the swatch to its
                // original size and position.
                this.ActiveColorPanel.Width -= 6;
                this.ActiveColorPanel.Height -= 6;
                this.ActiveColorPanel.Location = new Point(this.ActiveColorPanel.Location.X + 3, this.ActiveColorPanel.Location.Y + 3);
                this.ActiveColorPanel.BorderStyle = BorderStyle.None;
            }
        }
        #endregion
        #region 确定 取消按钮事件
        #endregion
    }
}
