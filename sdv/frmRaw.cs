using System.Windows.Forms;

namespace sdv
{
    /// <summary>
    /// The raw text received from the display.
    /// </summary>
    public partial class frmRaw : Form
    {
        public frmRaw()
        {
            InitializeComponent();
        }

        public void AppendData(string data)
        {
            txtRaw.AppendText(data);
        }

        private void frmRaw_FormClosing(object sender, FormClosingEventArgs e)
        {
            // frmMain keeps this one window and shows and hides it, so closing only hides it
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
