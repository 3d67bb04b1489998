// Stand-in for the third-party WinForms control library AlSkin.AlControl.AlButton (skinned button),
// which is not in the repository. Only the members the program calls.
using System.Drawing;
using System.Windows.Forms;

namespace AlSkin.AlControl.AlButton
{
    /// <summary>Button painted with BackImg (stretched over it) instead of the system look.</summary>
    public class AlButton : Button
    {
        Image backImg;

        public Image BackImg { get { return backImg; } set { backImg = value; Invalidate(); } }
        public Rectangle BacklightLTRB { get; set; }
        public bool IsTabFocus { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (backImg == null)
            {
                base.OnPaint(e);
                return;
            }
            OnPaintBackground(e);
            e.Graphics.DrawImage(backImg, ClientRectangle);
        }
    }
}
