namespace LoadingIndicator
{
    partial class frmLoad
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
            this.lblText = new System.Windows.Forms.Label();
            this.prgLoad = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(10, 8);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(180, 20);
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prgLoad
            // 
            this.prgLoad.Location = new System.Drawing.Point(10, 32);
            this.prgLoad.MarqueeAnimationSpeed = 30;
            this.prgLoad.Name = "prgLoad";
            this.prgLoad.Size = new System.Drawing.Size(180, 16);
            this.prgLoad.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // frmLoad
            // 
            this.ClientSize = new System.Drawing.Size(200, 58);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.prgLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLoad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.ProgressBar prgLoad;
    }
}
