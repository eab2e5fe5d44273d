using System.Windows.Forms;

namespace sdv
{
    /// <summary>
    /// The commands that the SDS Config menu sends to the display.
    /// </summary>
    public partial class frmCommandList : Form
    {
        public frmCommandList()
        {
            InitializeComponent();
        }
    }
}
