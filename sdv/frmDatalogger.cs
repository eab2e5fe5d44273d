using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using SellaRex.Properties;

namespace sdv
{
    /// <summary>
    /// Logs the readings to a CSV file (Settings LogPath and filename): the header line frmMain
    /// passes, then a line per reading with its time and value(s).
    /// </summary>
    public partial class frmDatalogger : Form
    {
        private bool _datalogRun;
        private string _header = string.Empty;

        public frmDatalogger()
        {
            InitializeComponent();
            ShowSettings();
        }

        public bool DatalogRun
        {
            get { return _datalogRun; }
            set
            {
                _datalogRun = value;
                User.Default.DLRunning = value ? "Datalogger Running..." : "Datalogger Stopped";
                btnStart.Enabled = !value;
                btnStop.Enabled = value;
            }
        }

        private string LogFile
        {
            get { return Path.Combine(Settings.Default.LogPath, Settings.Default.filename); }
        }

        public void AppendLabel(string header)
        {
            _header = header.TrimEnd('\r');
        }

        public void AppendData(double value1, double value2, DateTime now)
        {
            if (!DatalogRun) return;
            var line = now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "," + value1.ToString(CultureInfo.InvariantCulture);
            if (User.Default.NumLines == 2)
            {
                line += "," + value2.ToString(CultureInfo.InvariantCulture);
            }
            File.AppendAllText(LogFile, line + "\r\n");
        }

        private void ShowSettings()
        {
            txtLogPath.Text = Settings.Default.LogPath;
            txtFilename.Text = Settings.Default.filename;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV files (*.csv)|*.csv", OverwritePrompt = false, FileName = Settings.Default.filename })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                Settings.Default.LogPath = Path.GetDirectoryName(dialog.FileName);
                Settings.Default.filename = Path.GetFileName(dialog.FileName);
                Settings.Default.Save();
                ShowSettings();
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (Settings.Default.filename == string.Empty)
            {
                btnBrowse.PerformClick();
                if (Settings.Default.filename == string.Empty) return;
            }
            Directory.CreateDirectory(Settings.Default.LogPath);
            // the header is the first line of a new log file
            if (!File.Exists(LogFile))
            {
                File.WriteAllText(LogFile, _header + "\r\n");
            }
            DatalogRun = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            DatalogRun = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Mono shows a form once shown by Show() and hidden disabled from ShowDialog()
            if (Visible && !Enabled) Enabled = true;
            base.OnVisibleChanged(e);
        }

        private void frmDatalogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            // frmMain keeps this one window and shows and hides it, so closing only hides it;
            // a modal one closes as usual (hiding it would leave frmMain disabled under Mono)
            if (e.CloseReason == CloseReason.UserClosing && !Modal)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
