using System.Windows.Forms;

namespace sdv
{
    /// <summary>
    /// Product name and version of the program.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblProduct.Text = Application.ProductName + " v" + Application.ProductVersion;
        }
    }
}
