using System;
using System.Windows.Forms;

namespace sdv
{
    /// <summary>
    /// The saved user settings for editing: OK saves them, Cancel takes back what was changed.
    /// </summary>
    public partial class frmConfig : Form
    {
        public frmConfig()
        {
            InitializeComponent();
            pgdUser.SelectedObject = User.Default;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            User.Default.Save();
        }

        private void frmConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                User.Default.Reload();
            }
        }
    }
}
