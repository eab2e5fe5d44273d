/*
 * Shows one display line's readings as a live graph in a window that is reused rather than
 * rebuilt. Callers push readings through AppendData and set the title through AppendLabel.
 * Sampling runs only while the window is visible. Print snapshots the chart as an image through a
 * preview dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Geared;
using sdv.Classes;
using SellaRex;

namespace sdv
{
    /// <summary>
    /// Graph of one display line: GearedVM samples the latest reading once a second while the
    /// window is shown, and the chart draws its values.
    /// </summary>
    public partial class frmChart1 : Form
    {
        private readonly GearedVM _gearedVM = new GearedVM();
        private readonly GearedLineSeries _series;

        public frmChart1()
        {
            InitializeComponent();
            // The series draws the VM's own Values collection, so whatever the VM adds there
            // appears on the chart.
            _series = new GearedLineSeries { Values = _gearedVM.Values };
            chart.Series = new SeriesCollection { _series };
        }

        public void AppendData(double value, DateTime now)
        {
            // Only passes the reading and its time to the VM; nothing is plotted directly here.
            _gearedVM.ChartData = value;
            _gearedVM.dateTime = now;
        }

        public void AppendLabel(string label)
        {
            _series.Title = label;
            Text = label;
        }

        private void frmChart_VisibleChanged(object sender, EventArgs e)
        {
            // Because a user close only hides the window, closing it also stops sampling, and
            // showing it again restarts sampling.
            if (Visible)
            {
                _gearedVM.Read();
            }
            else
            {
                _gearedVM.Stop();
            }
        }

        private void frmChart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // frmMain keeps this one window and shows and hides it, so closing only hides it
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _gearedVM.Clear();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (var preview = new frmPrintPreviewDialog { Document = printDocument })
            {
                preview.ShowDialog(this);
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var bitmap = new Bitmap(chart.Width, chart.Height))
            {
                // Copies the chart at screen size and places it at the top-left corner of the page
                // margins.
                chart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, chart.Size));
                e.Graphics.DrawImage(bitmap, e.MarginBounds.Location);
            }
        }
    }
}
