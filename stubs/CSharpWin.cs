// Stand-in for the third-party WinForms control library CSharpWin (skinned scroll bar and track bar),
// which is not in the repository. Only the members the program calls.
using System.Windows.Forms;

namespace CSharpWin
{
    /// <summary>Vertical scroll bar (Minimum, Maximum, LargeChange, SmallChange, Value, Scroll).</summary>
    public class VScrollBarEx : VScrollBar { }

    public class TrackBarEx : TrackBar
    {
        public TrackBarColorTable ColorTable { get; set; }
    }

    /// <summary>Colours of a TrackBarEx; the program only creates the default one.</summary>
    public class TrackBarColorTable { }
}
