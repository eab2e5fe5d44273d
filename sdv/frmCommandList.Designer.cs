namespace sdv
{
    partial class frmCommandList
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
            this.lstCommands = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstCommands
            // 
            this.lstCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCommands.Items.AddRange(new object[] {
            "hello",
            "letmein",
            "sensepowerconst",
            "enablelightsensor",
            "disablelightsensor",
            "powercycle"});
            this.lstCommands.Name = "lstCommands";
            this.lstCommands.TabIndex = 0;
            // 
            // frmCommandList
            // 
            this.ClientSize = new System.Drawing.Size(220, 120);
            this.Controls.Add(this.lstCommands);
            this.Name = "frmCommandList";
            this.Text = "Command List";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstCommands;
    }
}
