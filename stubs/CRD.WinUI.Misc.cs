// Stand-in for the third-party WinForms control library CRD.WinUI.Misc (skinned menu and label),
// which is not in the repository. Only the members the program calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CRD.WinUI.Misc
{
    /// <summary>
    /// Dark skinned context menu (the forms give its items white text); the image margin is
    /// painted only when IsMarginColor is set.
    /// </summary>
    public class ContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        public ContextMenuStrip(IContainer container) : base(container)
        {
            Renderer = new MarginRenderer(this);
            BackColor = Color.FromArgb(36, 36, 36);
        }

        public bool IsMarginColor { get; set; }

        class MarginRenderer : ToolStripProfessionalRenderer
        {
            readonly ContextMenuStrip menu;

            public MarginRenderer(ContextMenuStrip menu)
            {
                this.menu = menu;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                e.Graphics.Clear(menu.BackColor);
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                if (menu.IsMarginColor) base.OnRenderImageMargin(e);
            }
        }
    }

    public class Label : System.Windows.Forms.Label { }
}
