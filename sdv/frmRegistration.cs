using System.Windows.Forms;

namespace sdv
{
    /// <summary>
    /// The registration window; nothing in the program shows it today.
    /// </summary>
    public partial class frmRegistration : Form
    {
        public frmRegistration()
        {
            InitializeComponent();
        }
    }
}
