namespace sdv
{
    partial class frmChart2
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmChart2
            // 
            this.Name = "frmChart2";
            this.Text = "Graph 2";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
