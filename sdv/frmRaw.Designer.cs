namespace sdv
{
    partial class frmRaw
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtRaw = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtRaw
            // 
            this.txtRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRaw.Multiline = true;
            this.txtRaw.Name = "txtRaw";
            this.txtRaw.ReadOnly = true;
            this.txtRaw.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRaw.TabIndex = 0;
            // 
            // frmRaw
            // 
            this.ClientSize = new System.Drawing.Size(300, 250);
            this.Controls.Add(this.txtRaw);
            this.Name = "frmRaw";
            this.Text = "Raw Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRaw_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtRaw;
    }
}
