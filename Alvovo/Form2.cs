using System.Windows.Forms;

namespace Alvovo
{
    /// <summary>
    /// Empty form; only LannerioStart.button1_Click creates it, and no control is wired to that.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
