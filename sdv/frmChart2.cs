namespace sdv
{
    /// <summary>
    /// Graph of the lower line when the display shows two lines.
    /// </summary>
    public partial class frmChart2 : frmChart1
    {
        public frmChart2()
        {
            InitializeComponent();
        }
    }
}
