using System;
using System.Windows.Forms;

namespace sdv
{
    /// <summary>
    /// Sends a typed command to the display through its owner frmMain.
    /// </summary>
    public partial class frmCustomCmd : Form
    {
        public frmCustomCmd()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            ((frmMain)Owner).SendCustomCmd(txtCommand.Text);
            Close();
        }
    }
}
