/*
 * Shows a print preview with most of the stock toolbar buttons hidden and a custom print button
 * added, at three quarters of the primary screen's size. The custom button opens a print dialog
 * for the previewed document and prints it only when the user confirms.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SellaRex
{
    public class frmPrintPreviewDialog : PrintPreviewDialog
    {
        private ToolStripButton myPrintButton;
        public frmPrintPreviewDialog()
            : base()
        {
            // intilize my button here

            ToolStrip toolStrip = (ToolStrip)typeof(PrintPreviewDialog).GetField("toolStrip1", BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
            // Buttons are hidden by position, so this depends on the order of the base toolbar's
            // items; of the first eight, only index 1 stays visible.
            toolStrip.Items[0].Visible = false;
            toolStrip.Items[2].Visible = false;
            toolStrip.Items[3].Visible = false;
            toolStrip.Items[4].Visible = false;
            toolStrip.Items[5].Visible = false;
            toolStrip.Items[6].Visible = false;
            toolStrip.Items[7].Visible = false;

            myPrintButton = new ToolStripButton()
            {
                ToolTipText = "Print",
                ImageIndex = 0
            };
            myPrintButton.Click += Btn_Click;
            toolStrip.Items.Add(myPrintButton);
            this.Name = "Print Preview";
            this.ShowIcon = false;
            this.UseAntiAlias = true;
            // On a 1920 by 1080 screen, the client area becomes 1440 by 810.
            int _Height = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Height * 0.75);
            int _Width = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Width * 0.75);
            this.ClientSize = new System.Drawing.Size(_Width, _Height);
        }



        private void Btn_Click(object sender, EventArgs eventargs)
        {
            PrintDialog MyPrintDialog = new PrintDialog();

            // The dialog works on the previewed document, so the printer choices made there apply
            // to the Print call below.
            MyPrintDialog.Document = this.Document;
            if (MyPrintDialog.ShowDialog() == DialogResult.OK)
            {
                this.Document.Print();
            }
        }

    }
}
