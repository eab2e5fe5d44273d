using System;
using System.Windows.Forms;

namespace sdv
{
    /// <summary>
    /// Display scaling of the upper (or single) and the lower line: on or off, the scale factor
    /// and the decimals shown.
    /// </summary>
    public partial class frmScaling : Form
    {
        public frmScaling()
        {
            InitializeComponent();
            chkTopsetscale.Checked = User.Default.Topsetscale;
            nudTopscale.Value = (decimal)User.Default.Topscale;
            nudTopdecimals.Value = User.Default.Topdecimals;
            chkBotsetscale.Checked = User.Default.Botsetscale;
            nudBotscale.Value = (decimal)User.Default.Botscale;
            nudBotdecimals.Value = User.Default.Botdecimals;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            User.Default.Topsetscale = chkTopsetscale.Checked;
            User.Default.Topscale = (double)nudTopscale.Value;
            User.Default.Topdecimals = (int)nudTopdecimals.Value;
            User.Default.Botsetscale = chkBotsetscale.Checked;
            User.Default.Botscale = (double)nudBotscale.Value;
            User.Default.Botdecimals = (int)nudBotdecimals.Value;
            User.Default.Save();
        }
    }
}
