namespace sdv
{
    partial class frmRegistration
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
            this.SuspendLayout();
            // 
            // frmRegistration
            // 
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Name = "frmRegistration";
            this.Text = "Registration";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
