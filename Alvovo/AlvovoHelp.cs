using System.Windows.Forms;

namespace Alvovo
{
    /// <summary>
    /// Help window opened by LannerioStart.btnHelp_Click (the button is hidden in the designer).
    /// </summary>
    public partial class AlvovoHelp : Form
    {
        public AlvovoHelp()
        {
            InitializeComponent();
        }

        public LannerioStart lannerioStart { get; set; }
    }
}
