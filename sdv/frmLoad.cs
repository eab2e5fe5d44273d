using System.Drawing;
using System.Windows.Forms;

namespace LoadingIndicator
{
    /// <summary>
    /// A small borderless top-most window at a screen location showing a text and a running
    /// progress indicator.
    /// </summary>
    public partial class frmLoad : Form
    {
        public frmLoad(string text, Point location)
        {
            InitializeComponent();
            lblText.Text = text;
            Location = location;
        }
    }
}
