/*
 * Reads a serial-connected numeric display and mirrors it on screen. The primary port is opened
 * from saved user settings, and each received chunk is buffered until a carriage return. The
 * finished record is split on commas into one or two readings, which feed the digit lines, the
 * charts and the datalogger. Text containing '[', ';' or ESC is taken as the device's config
 * prompt instead. A second port relays traffic both ways, and menu handlers type commands to the
 * device one character at a time. Receive-thread work reaches the UI through
 * InvokeRequired/BeginInvoke wrappers, and the child forms created in Load must exist before any
 * handler runs.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CustomControl;
using Utils;
using LoadingIndicator;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using JupiterUpdate;
using System.Xml.Linq;
using System.Diagnostics;
using sdv.Properties;
using SellaRex.Properties;

#endregion

namespace sdv {
    public partial class frmMain : Form, IJupiterUpdatable {
        #region IJupiterUpdatable Members

        /// <summary>
        /// Created and started at the end of frmMain_Load; the IJupiterUpdatable members below are
        /// what it reads.
        /// </summary>
        private JupiterUpdater updater;

        public String ApplicationName {
            get { return "sdv"; }
        }

        public string ApplicationID {
            get { return "sdv"; }
        }

        public Assembly ApplicationAssembly {
            get { return Assembly.GetExecutingAssembly(); }
        }

        public Icon ApplicationIcon {
            get { return this.Icon; }
        }

        /// <summary>
        /// A new Uri is built on every read of this property, so callers always get a fresh
        /// instance of the same fixed location.
        /// </summary>
        public Uri UpdateXMLLocation {
            get {
                return new
                    Uri("http://updates.example/downloads/sdv/update.xml");
            }
        }

        public Form Context {
            get { return this; }
        }

        /// <summary>
        /// Separator between the two readings of a dual-line record; a record with no comma is a
        /// single reading.
        /// </summary>
        private static readonly char[] DELIMITERS = { ',' };

        #endregion IJupiterUpdatable Members
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread. It is started whenever port 1 opens and
        /// stopped when the user disconnects, and its one-second interval drives the receive
        /// indicator.
        /// </summary>
        private static readonly System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Taken once per DataReceived event and passed to the charts and datalogger as the sample
        /// time for the whole record.
        /// </summary>
        private DateTime rxdTime;
        /// <summary>
        /// Set true by the receive handler when a config prompt arrives and false on a normal
        /// record; mnuEnableConfig_Click polls it to learn whether the device answered.
        /// </summary>
        private bool configenable { get; set; }
        /// <summary>
        /// Always holds exactly three lines in this index order: 0 is the single display, 1 is the
        /// lower dual line and 2 is the upper dual line. DisplayData, UpdateLabels and
        /// mnuConfiguration_Click all index it directly.
        /// </summary>
        private readonly List<DisplayLine> _displayLines = new List<DisplayLine>();
        /// <summary>
        /// Accumulates text across DataReceived events, because a record can arrive split over
        /// several chunks; it is cleared only when a config marker or a carriage return is found.
        /// </summary>
        private string _message = string.Empty;
        private frmRaw _frmRaw;
        private frmChart1 _frmChart1;
        private frmChart2 _frmChart2;
        private frmDatalogger _frmDatalogger;
        private frmRegistration _frmRegistration;
        private frmLoad _frmLoad;
        private string _display1;
        private string _display2;
        /// <summary>
        /// Both ports are replaced with fresh instances in frmMain_Load before any settings are
        /// applied.
        /// </summary>
        private SerialPort _serialPort = new SerialPort();
        private SerialPort _serialPort2 = new SerialPort();
        /// <summary>
        /// Volatile because the menu sets it on the UI thread while the receive thread reads and
        /// clears it and a UI-thread loop polls it.
        /// </summary>
        private volatile bool Zero232;
        /// <summary>
        /// Countdown in timer ticks: the receive handler sets it to 2 and each tick subtracts 1, so
        /// the indicator turns red about two seconds after the last data.
        /// </summary>
        private int rxtimeout;
        private frmCustomCmd _frmCustomCmd;


        #region Constructor

        /// <summary>
        /// The timer handler is attached here but the timer only starts once port 1 opens, so the
        /// indicator stays on the red dot while disconnected.
        /// </summary>
        public frmMain() {
            this.InitializeComponent();
            // menustrip color
            menuStrip1.Renderer = new MyRenderer();
            configenable = false;
            lblRX.BackgroundImage = Resources.red_dot;
            lblRX.Text = "";
            Timer.Tick += Timer_Tick;
            Timer.Interval = 1000;

            // Layout is held off during a drag-resize; ResumeLayout(true) at the end forces the
            // single layout pass that was deferred.
            ResizeBegin += (s, e) =>
            {
                // Temporarily suspend the form layout while resizing
                SuspendLayout();
            };
            ResizeEnd += (s, e) =>
            {
                ResumeLayout(true);
            };
            
        }

        /// <summary>
        /// With data flowing (rxtimeout reset to 2 each time), a tick leaves 1: a visible dot is
        /// hidden, and a hidden dot is shown green, so the dot blinks. When data stops, the counter
        /// reaches 0 and the dot is shown red; it is clamped back to 0 each tick so it never drifts
        /// negative.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            rxtimeout--;

            if (lblRX.Visible)
            {
                if (rxtimeout > 0)
                {
                    lblRX.Visible = false;
                }
                else
                {
                    if (rxtimeout <= 0)
                    {
                        rxtimeout = 0;
                        lblRX.BackgroundImage = Resources.red_dot;
                    }
                }

            }
            else
            {
                if (rxtimeout > 0)
                {
                    lblRX.Visible = true;
                    lblRX.BackgroundImage = Resources.green_dot;
                }
                else
                {
                    if (rxtimeout <= 0)
                    {
                        rxtimeout = 0;
                        lblRX.Visible = true;
                        lblRX.BackgroundImage = Resources.red_dot;
                    }
                }
            }
        }

        #endregion Constructor

        private delegate void ConfigMessageDelegate(String message);

        #region Form Methods

        /// <summary>
        /// The datalogger text is reset and saved so the button bound to DLRunning starts out
        /// showing "stopped" on the next launch. The child forms are hidden rather than disposed,
        /// and this relies on frmMain_Load having created every one of them.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            // Write to settings so that the datalogger indicator defaults to not running
            User.Default.DLRunning = "Datalogger Stopped";
            User.Default.Save();
            Settings.Default.Save();
            _serialPort.Close();
            _serialPort2.Close();
            _displayLines.Clear();
            _frmRaw.Hide();
            _frmChart1.Hide();
            _frmChart2.Hide();
            _frmDatalogger.Hide();
            _frmRegistration.Hide();
            _frmCustomCmd.Hide();
        }

        /// <summary>
        /// The child forms are created first because the menu handlers, UpdateLabels and the
        /// receive path all use them directly. The title is built from the entry assembly's product
        /// name plus major.minor.build.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            _frmRaw = new frmRaw();
            _frmChart1 = new frmChart1();
            _frmChart2 = new frmChart2();
            _frmRegistration = new frmRegistration();
            _frmDatalogger = new frmDatalogger();
            _frmCustomCmd = new frmCustomCmd();

            //get details
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
            //assign details :)
            this.Text = myFileVersionInfo.ProductName + " v" + myFileVersionInfo.ProductMajorPart + "." + myFileVersionInfo.ProductMinorPart + "." + myFileVersionInfo.ProductBuildPart;

            // A saved port name is applied only if the system currently lists it; otherwise the
            // new SerialPort keeps its default name, while the baud, data bits, stop bits and
            // parity are always applied.
            _serialPort = new SerialPort();
            // serial port 1
            if (SerialPort.GetPortNames().Contains(User.Default.PortName))
            {
                _serialPort.PortName = User.Default.PortName;
            }

            _serialPort.BaudRate = User.Default.BaudRate;
            _serialPort.DataBits = User.Default.DataBits;
            _serialPort.StopBits = User.Default.StopBits;
            _serialPort.Parity = User.Default.Parity;

            // serial port 2
            _serialPort2 = new SerialPort();
            if (SerialPort.GetPortNames().Contains(User.Default.PortName2))
            {
                _serialPort2.PortName = User.Default.PortName2;
            }
            _serialPort2.BaudRate = User.Default.BaudRate2;
            _serialPort2.DataBits = User.Default.DataBits2;
            _serialPort2.StopBits = User.Default.StopBits2;
            _serialPort2.Parity = User.Default.Parity2;

            // Because the flag is forced true just before the check, the automatic open below
            // depends only on whether the saved port name is present.
            Settings.Default.LicenseValid = true;

            // try to open
            if (Settings.Default.LicenseValid && SerialPort.GetPortNames().Contains(User.Default.PortName))
            {
                mnuSerialPortConnect.Enabled = true;
                // The timer and receive handler are attached only after Open succeeds; on failure
                // nothing is attached, the error is shown and logged, and the options dialog is
                // opened on the same port object.
                try
                {
                    _serialPort.Open();
                    Timer.Start();
                    _serialPort.DataReceived += SerialPort_DataReceived;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Logfile.WriteLine(ex.Message);
                    new frmOptions(_serialPort).ShowDialog();
                }
            }

            // Added in the index order the rest of the form relies on: the single line draws on
            // pbxMain1, while the two dual lines share pbxMain2 and carry the lower (index 1) and
            // upper (index 2) titles.
            _displayLines.Add(new DisplayLine(1, 0, this, pbxMain1, User.Default.SingleTitle,User.Default.SingleUnits));
            _displayLines.Add(new DisplayLine(0, 1, this, pbxMain2,User.Default.Dual2Title,User.Default.Dual2Units));
            _displayLines.Add(new DisplayLine(1, 2, this, pbxMain2, User.Default.Dual1Title,User.Default.Dual1Units));
            
            // This order matters: UpdateLabels needs the three lines and the chart and datalogger
            // forms, DisplayConfigure chooses the picture box, and EnableControls then reflects
            // whether the auto-open succeeded.
            UpdateLabels();
            DisplayConfigure();
            EnableControls();

            #region update

            updater = new JupiterUpdater(this);
            updater.DoUpdate();

            #endregion
        }

        #endregion Form Methods

        #region Private Methods

        /// <summary>
        /// Every device-dependent menu and the datalogger button follow the port's open state
        /// together, and the port settings can only be edited while it is closed. The status text
        /// reads "Connected " followed by the port name and baud rate.
        /// </summary>
        private void EnableControls() {
            mnuSerialPortConnect.Text = _serialPort.IsOpen ? "Disconnect" : "Connect";
            mnuSerialPortConfigure.Enabled = !_serialPort.IsOpen;
            mnuDebug.Enabled = _serialPort.IsOpen;
            mnuTools.Enabled = _serialPort.IsOpen;
            mnuSDSConfig.Enabled = _serialPort.IsOpen;
            mnuDatalogger.Enabled = _serialPort.IsOpen;
            btnDatalogger.Enabled = _serialPort.IsOpen;

            if (_serialPort.IsOpen) {
                lblSerialStatus.Text = "Connected " + _serialPort.PortName + " " + _serialPort.BaudRate;
            } else {
                lblSerialStatus.Text = "Disconnected";
            }

        }

        delegate void DisplayConfigureDelegate();
        /// <summary>
        /// Marshalled because the receive handler calls it when the record width changes the line
        /// count. In two-line mode only the minimum size is raised. In one-line mode both minimum
        /// and actual size are set, e.g. 200 + 24*2 + 24*2 = 296 px high at the designer sizes.
        /// </summary>
        private void DisplayConfigure()
        {
            if (InvokeRequired) {
                DisplayConfigureDelegate d = new DisplayConfigureDelegate(DisplayConfigure);
                BeginInvoke(d); // calling magic method
                return;
            }

            if (User.Default.NumLines == 2)
            {
                pbxMain1.Visible = false;
                pbxMain2.Visible = true;
                MinimumSize = new Size(407, (pbxMain2.Height + (statusStrip1.Height*2) + (menuStrip1.Height*2)));

            }
            else
            {
                pbxMain1.Visible = true;
                pbxMain2.Visible = false;
                MinimumSize = new Size(407, (pbxMain1.Height + (statusStrip1.Height * 2) + (menuStrip1.Height * 2)));
                Size = new Size(407, (pbxMain1.Height + (statusStrip1.Height * 2) + (menuStrip1.Height * 2)));
            }  
        }

        /// <summary>
        /// The receive handler is detached before Close so no further events arrive, and any
        /// running datalog is stopped. Port 2 is closed too because its relay writes into port 1.
        /// If opening fails, Configure is clicked so the options dialog appears and the chosen
        /// settings get saved.
        /// </summary>
        private void mnuSerialPortConnect_Click(object sender, EventArgs e) {
            if (_serialPort.IsOpen) {
                _serialPort.DataReceived -= SerialPort_DataReceived;
                _serialPort.Close();
                Timer.Stop();
                if (_frmDatalogger.DatalogRun == true)
                {
                    _frmDatalogger.DatalogRun = false;
                }
                if (_serialPort2.IsOpen) {
                    _serialPort2.DataReceived -= SerialPort2_DataReceived;
                    _serialPort2.Close();
                }

            } else {

                try {
                    _serialPort.Open();
                    _serialPort.DataReceived += SerialPort_DataReceived;
                    Timer.Start();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    Logfile.WriteLine(ex.Message);
                    mnuSerialPortConfigure.PerformClick();
                }
            }
            EnableControls();
        }

        /// <summary>
        /// VisibleChanged fires both when the dialog appears and when it closes, so the port's
        /// settings are copied to User settings and saved on each change, capturing whatever the
        /// dialog left on the port.
        /// </summary>
        private void mnuSerialPortConfigure_Click(object sender, EventArgs e) {
            using (var frm = new frmOptions(_serialPort)) {
                frm.VisibleChanged += Frm_VisibleChanged;
                frm.ShowDialog();
                frm.VisibleChanged -= Frm_VisibleChanged;
            }

        }

        private void Frm_VisibleChanged(object sender, EventArgs e) {
            User.Default.PortName = _serialPort.PortName;
            User.Default.BaudRate = _serialPort.BaudRate;
            User.Default.DataBits = _serialPort.DataBits;
            User.Default.StopBits = _serialPort.StopBits;
            User.Default.Parity = _serialPort.Parity;
            User.Default.Save();
        }

        /// <summary>
        /// Same pattern as the port 1 dialog, but the values go to the "2" settings.
        /// </summary>
        private void mnuSerialPort2Configure_Click(object sender, EventArgs e) {
            using (var frm = new frmOptions(_serialPort2)) {
                frm.VisibleChanged += Frm2_VisibleChanged;
                frm.ShowDialog();
                frm.VisibleChanged -= Frm2_VisibleChanged;
            }
        }

        private void Frm2_VisibleChanged(object sender, EventArgs e) {
            User.Default.PortName2 = _serialPort2.PortName;
            User.Default.BaudRate2 = _serialPort2.BaudRate;
            User.Default.DataBits2 = _serialPort2.DataBits;
            User.Default.StopBits2 = _serialPort2.StopBits;
            User.Default.Parity2 = _serialPort2.Parity;
            User.Default.Save();
        }

        /// <summary>
        /// Unlike port 1 this does not call EnableControls; the Connect/Disconnect text and
        /// Configure state for port 2 are refreshed when the menu strip is next clicked.
        /// </summary>
        private void mnuSerialPort2Connect_Click(object sender, EventArgs e) {
            if (_serialPort2.IsOpen) {
                _serialPort2.DataReceived -= SerialPort2_DataReceived;
                _serialPort2.Close();
            } else {

                try {
                    _serialPort2.Open();
                    _serialPort2.DataReceived += SerialPort2_DataReceived;
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    Logfile.WriteLine(ex.Message);
                    new frmOptions(_serialPort2).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Refreshes the menu text and enabled states from live state just before a drop-down is
        /// used. The config items follow the exact status label text, so any other text leaves them
        /// as they were. NumLines values other than 1 or 2 leave the graph items unchanged.
        /// </summary>
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            mnuSerialPort2Connect.Text = _serialPort2.IsOpen ? "Disconnect" : "Connect";
            mnuSerialPort2Configure.Enabled = !_serialPort2.IsOpen;
            mnuToolsShowRawData.Text = _frmRaw.Visible ? "Hide Raw Data" : "Show Raw Data";
            if (_serialPort.IsOpen)
            {
                if (lblConfigStatus.Text == "Config Enabled")
                {
                    mnuZeroDisplay.Enabled = false;
                    mnuEnableConfig.Enabled = true;
                    mnuSensePower.Enabled = true;
                    mnuLightSensor.Enabled = true;
                    mnuPowerCycle.Enabled = true;
                }
                else if (lblConfigStatus.Text == "Config Disabled")
                {
                    mnuZeroDisplay.Enabled = true;
                    mnuEnableConfig.Enabled = true;
                    mnuSensePower.Enabled = false;
                    mnuLightSensor.Enabled = false;
                    mnuPowerCycle.Enabled = false;
                }
            }
            else
            {
                mnuZeroDisplay.Enabled = false;
                mnuEnableConfig.Enabled = false;
                mnuSensePower.Enabled = false;
                mnuLightSensor.Enabled = false;
                mnuPowerCycle.Enabled = false;
            }

            switch (User.Default.NumLines) {
                case 1:
                    mnuToolsShowGraph1.Text = _frmChart1.Visible ? "Hide Graph" : "Show Graph";
                    mnuToolsShowGraph2.Visible = false;
                    break;
                case 2:
                    mnuToolsShowGraph1.Text = _frmChart1.Visible ? "Hide Graph 1" : "Show Graph 1";
                    mnuToolsShowGraph2.Text = _frmChart2.Visible ? "Hide Graph 2" : "Show Graph 2";
                    mnuToolsShowGraph2.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Same refresh as on item click, run on mouse-down so the states are already correct when
        /// the drop-down opens; the graph texts here use the shorter "Hide Graph" form.
        /// </summary>
        private void menuStrip1_MouseDown(object sender, MouseEventArgs e) {
            mnuSerialPort2Connect.Text = _serialPort2.IsOpen ? "Disconnect" : "Connect";
            mnuSerialPort2Configure.Enabled = !_serialPort2.IsOpen;
            mnuToolsShowRawData.Text = _frmRaw.Visible ? "Hide Raw Data" : "Show Raw Data";

            if (_serialPort.IsOpen)
            {
                if (lblConfigStatus.Text == "Config Enabled")
                {
                    mnuZeroDisplay.Enabled = false;
                    mnuEnableConfig.Enabled = true;
                    mnuSensePower.Enabled = true;
                    mnuLightSensor.Enabled = true;
                    mnuPowerCycle.Enabled = true;
                }
                else if (lblConfigStatus.Text == "Config Disabled")
                {
                    mnuZeroDisplay.Enabled = true;
                    mnuEnableConfig.Enabled = true;
                    mnuSensePower.Enabled = false;
                    mnuLightSensor.Enabled = false;
                    mnuPowerCycle.Enabled = false;
                }
            }
            else
            {
                mnuZeroDisplay.Enabled = false;
                mnuEnableConfig.Enabled = false;
                mnuSensePower.Enabled = false;
                mnuLightSensor.Enabled = false;
                mnuPowerCycle.Enabled = false;
            }

            switch (User.Default.NumLines) {
                case 1:
                    mnuToolsShowGraph1.Text = _frmChart1.Visible ? "Hide Graph" : "Show Graph 1";
                    mnuToolsShowGraph2.Visible = false;
                    break;
                case 2:
                    mnuToolsShowGraph1.Text = _frmChart1.Visible ? "Hide Graph" : "Show Graph 1";
                    mnuToolsShowGraph2.Text = _frmChart2.Visible ? "Hide Graph" : "Show Graph 2";
                    mnuToolsShowGraph2.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// A modal dialog; the scale settings it edits are read from User settings on every
        /// received record, so changes apply to the next reading.
        /// </summary>
        private void mnuDisplayScaling_Click(object sender, EventArgs e) {
            new frmScaling().ShowDialog();
        }

        /// <summary>
        /// The menu text doubles as the mode flag: while it says "Edit", each line is told to enter
        /// label editing; the second click leaves edit mode and UpdateLabels pushes the new titles
        /// out.
        /// </summary>
        private void mnuViewLabels_Click(object sender, EventArgs e) {
            foreach (DisplayLine dl in _displayLines) {
                dl.Labels(mnuViewLabels.Text == "Edit Titles / Units");
            }
            if (mnuViewLabels.Text == "Edit Titles / Units")
            {
                mnuViewLabels.Text = "Save Titles / Units";
            }
            else
            {
                mnuViewLabels.Text = "Edit Titles / Units";
                UpdateLabels();
            }
        }

        /// <summary>
        /// Builds "Title / Units" strings. In dual mode the upper line (index 2) goes to chart 1
        /// and the lower line (index 1) to chart 2, with a CSV header like
        /// "Date/Time,&lt;upper&gt;,&lt;lower&gt;" ending in a carriage return for the datalogger.
        /// The titles are stored in User settings in memory only; they are saved later on close or
        /// configuration.
        /// </summary>
        private void UpdateLabels()
        {
            var lbledit = _displayLines[0].Title + " / " + _displayLines[0].Units;
            var tbledit = _displayLines[2].Title + " / " + _displayLines[2].Units;
            var bbledit = _displayLines[1].Title + " / " + _displayLines[1].Units;

            if (User.Default.NumLines == 2)
            {
                Chart1Label(tbledit);
                Chart2Label(bbledit);
                var DLlabel = "Date/Time," + tbledit + "," + bbledit + "\r";
                DataloggerLabel(DLlabel);
                User.Default.Dual1Title = _displayLines[2].Title;
                User.Default.Dual1Units = _displayLines[2].Units;
                User.Default.Dual2Title = _displayLines[1].Title;
                User.Default.Dual2Units = _displayLines[1].Units;
            }

            if (User.Default.NumLines == 1)
            {
                Chart1Label(lbledit);
                var DLlabel = "Date/Time," + lbledit + "\r";
                DataloggerLabel(DLlabel);
                User.Default.SingleTitle = _displayLines[0].Title;
                User.Default.SingleUnits = _displayLines[0].Units;
            }

        }

        /// <summary>
        /// Same graph-text refresh as the menu strip handlers, for when the Tools menu itself is
        /// pressed.
        /// </summary>
        private void mnuTools_MouseDown(object sender, MouseEventArgs e) {
            mnuToolsShowRawData.Text = _frmRaw.Visible ? "Hide Raw Data" : "Show Raw Data";
            switch (User.Default.NumLines) {
                case 1:
                    mnuToolsShowGraph1.Text = _frmChart1.Visible ? "Hide Graph" : "Show Graph 1";
                    mnuToolsShowGraph2.Visible = false;
                    break;
                case 2:
                    mnuToolsShowGraph1.Text = _frmChart1.Visible ? "Hide Graph" : "Show Graph 1";
                    mnuToolsShowGraph2.Text = _frmChart2.Visible ? "Hide Graph" : "Show Graph 2";
                    mnuToolsShowGraph2.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Repeats the refresh on hover so the texts are current before the user opens the Tools
        /// drop-down.
        /// </summary>
        private void mnuTools_MouseHover(object sender, EventArgs e) {
            mnuToolsShowRawData.Text = _frmRaw.Visible ? "Hide Raw Data" : "Show Raw Data";
            switch (User.Default.NumLines) {
                case 1:
                    mnuToolsShowGraph1.Text = _frmChart1.Visible ? "Hide Graph" : "Show Graph 1";
                    mnuToolsShowGraph2.Visible = false;
                    break;
                case 2:
                    mnuToolsShowGraph1.Text = _frmChart1.Visible ? "Hide Graph" : "Show Graph 1";
                    mnuToolsShowGraph2.Text = _frmChart2.Visible ? "Hide Graph" : "Show Graph 2";
                    mnuToolsShowGraph2.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// The raw window is kept alive for the whole session and only shown or hidden, so its
        /// appended text persists between toggles.
        /// </summary>
        private void mnuToolsShowRawData_Click(object sender, EventArgs e) {
            if (!_frmRaw.Visible) {
                _frmRaw.Show();
            } else {
                _frmRaw.Hide();
            }
        }

        private void mnuToolViewLogFile_Click(object sender, EventArgs e) {
            Logfile.View();
        }

        /// <summary>
        /// The colour is applied to every line, visible or not, and saved at once; cancelling the
        /// dialog changes nothing.
        /// </summary>
        private void mnuViewChangeColour_Click(object sender, EventArgs e) {
            dlgColour.AllowFullOpen = true;
            if (dlgColour.ShowDialog() == DialogResult.OK) {
                User.Default.Colour = dlgColour.Color;
                foreach (var dl in _displayLines) {
                    dl.DigitColour = dlgColour.Color;
                }
                User.Default.Save();
            }
        }


        /// <summary>
        /// Only raises the flag; the zeroing itself happens inside the next DataReceived event on
        /// port 1.
        /// </summary>
        private void mnuZero_Click(object sender, EventArgs e)
        {
            Zero232 = true;
        }

        private void mnuToolsShowGraph1_Click(object sender, EventArgs e) {
            if (!_frmChart1.Visible) {
                _frmChart1.Show();
            } else {
                _frmChart1.Hide();
            }
        }

        private void mnuToolsShowGraph2_Click(object sender, EventArgs e) {
            if (!_frmChart2.Visible) {
                _frmChart2.Show();
            } else {
                _frmChart2.Hide();
            }
        }

        #endregion Private Methods

        #region SerialPort Methods

        /// <summary>
        /// Runs on port 2's event thread and forwards the raw text to port 1 unchanged, with no
        /// parsing or display.
        /// </summary>
        private void SerialPort2_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            var Data = _serialPort2.ReadExisting();
            // just send data to serialport1 without and processiong
            _serialPort.Write(Data);
        }

        private bool _recieve { get; set; }

        /// <summary>
        /// Runs on the SerialPort event thread, not the UI thread. The chunk is forwarded to port 2
        /// when it is open, shown in the raw view, then appended to the buffer and parsed. Setting
        /// rxtimeout to 2 keeps the indicator green for about two ticks.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            var Data = _serialPort.ReadExisting();
            rxdTime = DateTime.Now;
            rxtimeout = 2;
           
            if (_serialPort2.IsOpen) {
                _serialPort2.Write(Data);
            }

            // While zeroing, a loading form on the UI thread polls the flag every 100 ms.
            // Meanwhile this thread spends ten seconds echoing everything it reads straight back
            // to port 1, then clears the flag, which closes that form on its next poll.
            if (Zero232)
            {
                var timeout = DateTime.Now + TimeSpan.FromSeconds(10);

                BeginInvoke((MethodInvoker)(async () =>
                {
                    Point loadPosition = new Point();
                    loadPosition.X = Location.X + (Size.Width / 3);
                    loadPosition.Y = Location.Y + (Size.Height / 3);

                    using (_frmLoad = new frmLoad("Zeroing Display", loadPosition))
                    {
                        _frmLoad.Show();
                        while (Zero232)
                        {
                            await Task.Delay(100);
                        }
                        _frmLoad.Close();
                    }
                }));
               
                while (DateTime.Now < timeout) {
                    _serialPort.Write(_serialPort.ReadExisting());
                }
                Zero232 = false;
            }

            // The raw view gets every chunk, including config text and partial records.
            DisplayMessage(Data);
            _message += Data;

            // The config markers are checked before the carriage return, so a buffer holding both
            // is treated as a config prompt. All three lines then show "config" and the buffer is
            // dropped.
            if (_message.Contains("[") || _message.Contains(";") || Regex.IsMatch(_message, @"[\x1b]")) {
                configenable = true;
                BeginInvoke((MethodInvoker)(() => lblConfigStatus.Text = "Config Enabled"));
                DisplayData(0, "config");
                DisplayData(1, "config");
                DisplayData(2, "config");
                _message = string.Empty;
            } else if (_message.Contains('\r')) {
                configenable = false;
                BeginInvoke((MethodInvoker)(() => lblConfigStatus.Text = "Config Disabled"));
                try {
                    var dpys = _message.Split(DELIMITERS);
                    switch (dpys.Length) {
                        // Switches the stored line count when the record width changes, e.g.
                        // "12.5\r" while in dual mode goes back to one line before it is
                        // displayed; double.Parse accepts the trailing carriage return as white
                        // space.
                        case 1: // Display disables Graph2 and formats for 1 display line
                            if (User.Default.NumLines == 2)
                            {
                                User.Default.NumLines = 1;
                                BeginInvoke((MethodInvoker)(() => mnuToolsShowGraph2.Visible = false));
                                DisplayConfigure();
                            }
                            Single_Display_Data(rxdTime, dpys[0],double.Parse(dpys[0]));
                            break;
                        case 2: // Display enables display 2 if necessary, and Graph2 for 2 display lines
                            if (User.Default.NumLines == 1)
                            {
                                User.Default.NumLines = 2;
                                DisplayConfigure();
                            }
                            Dual_Display_Data(rxdTime, dpys[0], dpys[1],double.Parse(dpys[0]), double.Parse(dpys[1]));
                            break;
                    }
                } catch (Exception exception) {
                    Utils.Logfile.WriteLine(DateTime.Now.ToString() + " " + exception.Message);
                }
                _message = string.Empty;
            }
        }

        /// <summary>
        /// Unscaled, the device text is shown as sent minus the carriage return. Scaled, the sign
        /// is taken before scaling, the value is multiplied and then reformatted by DecimalCheck.
        /// The chart receives the scaled value when scaling is on and the parsed value otherwise.
        /// The datalogger, with 0 as its second value, gets a row only when DLRunning holds the
        /// exact running text.
        /// </summary>
        private void Single_Display_Data(DateTime now,string msg, double value)
        {
            var top_setscale = User.Default.Topsetscale;
            bool top_neg;
            double top_scale = User.Default.Topscale;
            double top_decimals = User.Default.Topdecimals;

            if (top_setscale == false)
            {
                msg = msg.Replace("\r", "");
                _display1 = msg;
            }
            else
            {
                if (value < 0) { top_neg = true; } else { top_neg = false; }
                value = Scale(value, top_scale);
                msg = DecimalCheck(value, msg, top_decimals, top_neg);
                _display1 = msg;
            }
          
            DisplayData(0, _display1);
            Chart1Message(value, now);
            if (User.Default.DLRunning == "Datalogger Running...")
            {
                DataloggerMessage(value, 0, now);
            }
        }

        private void Dual_Display_Data(DateTime now, string topmsg, string botmsg, double topvalue, double botvalue)
        {
            var top_setscale = User.Default.Topsetscale;
            bool top_neg;
            double top_scale = User.Default.Topscale;
            double top_decimals = User.Default.Topdecimals;

            var Bot_setscale = User.Default.Botsetscale;
            bool bot_neg;
            double bot_scale = User.Default.Botscale;
            double bot_decimals = User.Default.Botdecimals;

            if (top_setscale == false)
            {
                topmsg = topmsg.Replace("\r", "");
                _display2 = topmsg;
            }
            else
            {
                if (topvalue < 0) { top_neg = true; } else { top_neg = false; }
                topvalue = Scale(topvalue, top_scale);
                topmsg = DecimalCheck(topvalue, topmsg, top_decimals, top_neg);
                _display2 = topmsg;
            }

            if (Bot_setscale == false)
            {
                botmsg = botmsg.Replace("\r", "");
                _display1 = botmsg;
            }
            else
            {
                if (botvalue < 0) { bot_neg = true; } else { bot_neg = false; }
                botvalue = Scale(botvalue, bot_scale);
                botmsg = DecimalCheck(botvalue, botmsg, bot_decimals, bot_neg);
                _display1 = botmsg;
            }

            DisplayData(1, _display1);
            DisplayData(2, _display2);
            Chart1Message(topvalue, now);
            Chart2Message(botvalue, now);
            if (User.Default.DLRunning == "Datalogger Running...")
            {
                DataloggerMessage(topvalue, botvalue, now);
            }
        }




        /// <summary>
        /// A plain multiplier, so a scale of 1 leaves the reading unchanged.
        /// </summary>
        private static double Scale(double operand, double scale) {

            return operand * scale;

        }

        /// <summary>
        /// Formats the magnitude into a fixed width and prefixes the sign, with rounding midway
        /// cases to even by Math.Round's default. With 1 decimal, 12.34 gives "+012.3" and 1234.56
        /// gives "+01235", while 123456.7 becomes "+ERROR". Decimals outside 0 to 3 return the
        /// incoming text with only a sign added.
        /// </summary>
        private static string DecimalCheck(double displayD, string displaymsg, double decimals, bool neg) {

            if (neg == true) { displayD = displayD * -1; }

            // Integers fill five digits with zero padding; 123456 formats to six characters and
            // becomes ERROR.
            if (decimals == 0) //displays integer only
            {
                displayD = Math.Round(displayD, 0);
                displaymsg = string.Format("{0:00000}", displayD);
                if (displaymsg.Length >= 6) { displaymsg = "ERROR"; }
            }
            else if (decimals == 1) //displays 5 significant figures, 1 decimal place
            {
                displayD = Math.Round(displayD, 1);
                displaymsg = string.Format("{0:000.0}", displayD);
                if (displaymsg.Length >= 7) { displaymsg = "ERROR"; }
                else if (displaymsg.Length == 6) { displaymsg = string.Format("{0:00000}", displayD); }
                if (displaymsg.Length > 5) { displaymsg = string.Format("{0:00000}", displayD); }
            }
            else if (decimals == 2) //displays 5 significant figures, 2 decimal places 
            {
                // With 2 decimals, 3.14159 gives "03.14"; 123.456 rounds to 123.46, which is six
                // characters, so it drops to one decimal as "123.5".
                displayD = Math.Round(displayD, 2);
                displaymsg = string.Format("{0:00.00}", displayD);

                if (displaymsg.Length >= 8) { displaymsg = "ERROR"; }
                else if (displaymsg.Length == 6) { displaymsg = string.Format("{0:000.0}", displayD); }
                else if (displaymsg.Length == 7) { displaymsg = string.Format("{0:00000}", displayD); }

            }
            else if (decimals == 3) //displays 5 significant figures e.g.0.100
            {
                // With 3 decimals, 0.1 gives "0.100"; 12.3456 formats as "12.346", six characters,
                // so it becomes "12.35".
                displayD = Math.Round(displayD, 3);
                displaymsg = string.Format("{0:0.000}", displayD);

                if (displaymsg.Length >= 9) { displaymsg = "ERROR"; }
                else if (displaymsg.Length == 6) { displaymsg = string.Format("{0:00.00}", displayD); }
                else if (displaymsg.Length == 7) { displaymsg = string.Format("{0:000.0}", displayD); }
                else if (displaymsg.Length == 8) { displaymsg = string.Format("{0:00000}", displayD); }

            }

            // The sign is added even to "ERROR", so the display always receives a leading '+' or
            // '-'.
            if (neg == false) { displaymsg = "+" + displaymsg; } else { displaymsg = "-" + displaymsg; }

            return displaymsg;
        }

        #region Chart1Message
        private delegate void Chart1MessageDelegate(double message, DateTime now);

        /// <summary>
        /// Called from the receive thread; BeginInvoke queues the call on the UI thread and returns
        /// at once, so the receive thread never waits for the chart to redraw.
        /// </summary>
        private void Chart1Message(double message, DateTime now) {
            if (InvokeRequired) {
                Chart1MessageDelegate d = new Chart1MessageDelegate(Chart1Message);
                BeginInvoke(d, message, now); // calling magic method
                return;
            }
            _frmChart1.AppendData(message, now);
        }
        #endregion
        #region Dataloggerlabels
        private delegate void DataloggerLabelDelegate(string label);

        /// <summary>
        /// Marshalled like the chart calls; UpdateLabels can run from either thread path.
        /// </summary>
        private void DataloggerLabel(string label)
        {
            if (InvokeRequired)
            {
                DataloggerLabelDelegate d = new DataloggerLabelDelegate(DataloggerLabel);
                BeginInvoke(d, label); // calling magic method
                return;
            }
            _frmDatalogger.AppendLabel(label);
        }
        #endregion
        #region Chart1Label
        private delegate void Chart1LabelDelegate(string label);

        /// <summary>
        /// Sets chart 1's label on the UI thread; in dual mode this is the upper line's title.
        /// </summary>
        private void Chart1Label(string label)
        {
            if (InvokeRequired)
            {
                Chart1LabelDelegate d = new Chart1LabelDelegate(Chart1Label);
                BeginInvoke(d, label); // calling magic method
                return;
            }
            _frmChart1.AppendLabel(label);
        }
        #endregion
        #region Chart2Message
        private delegate void Chart2MessageDelegate(double message, DateTime now);

        /// <summary>
        /// Same marshalling as chart 1; it receives the bottom reading of a dual record.
        /// </summary>
        private void Chart2Message(double message, DateTime now) {
            if (InvokeRequired) {
                Chart2MessageDelegate d = new Chart2MessageDelegate(Chart2Message);
                BeginInvoke(d, message, now); // calling magic method
                return;
            }
            _frmChart2.AppendData(message, now);
        }
        #endregion
        #region Chart2Label
        private delegate void Chart2LabelDelegate(string label);

        private void Chart2Label(string label)
        {
            if (InvokeRequired)
            {
                Chart2LabelDelegate d = new Chart2LabelDelegate(Chart2Label);
                BeginInvoke(d, label); // calling magic method
                return;
            }
            _frmChart2.AppendLabel(label);
        }
        #endregion

        #region DisplayData

        delegate void DisplayDataDelegate(int lineIndex, string message);

        /// <summary>
        /// Characters are fed from the end of the string, so digit position 0 is always the
        /// rightmost character and text is right-aligned. For "+012.3", position 0 gets '3', 1 gets
        /// '.', and 5 gets '+'. Positions beyond the string's length are not touched here.
        /// </summary>
        private void DisplayData(int lineIndex, string message) {
            if (InvokeRequired) {
                DisplayDataDelegate d = new DisplayDataDelegate(DisplayData);
                BeginInvoke(d, lineIndex, message); // calling magic method
                return;
            }
            for (int i = 0; i < message.Length; i++) {
                _displayLines[lineIndex].DigitImage(i, message[message.Length - 1 - i]);
            }
        }

        #endregion DisplayData

        #region DisplayMessage

        delegate void DisplayMessageDelegate(string message);

        /// <summary>
        /// Queued to the UI thread and appended to the raw window, which keeps receiving even while
        /// hidden.
        /// </summary>
        private void DisplayMessage(string message) {
            if (InvokeRequired) {
                DisplayMessageDelegate d = new DisplayMessageDelegate(DisplayMessage);
                BeginInvoke(d, message); // calling magic method
                return;
            }
            _frmRaw.AppendData(message);
        }

        #endregion DisplayMessage

        /// <summary>
        /// Scales the font so the measured string fits the area. For a 145x29 button with text
        /// measuring 100x10 at 6 pt, the ratios are 1.45 and 2.9; the smaller, 1.45, divided by
        /// 1.25 gives 1.16, so the result is 6.96 pt.
        /// </summary>
        public static float NewFontSize(Graphics graphics, Size size, Font font, string str) {
            SizeF stringSize = graphics.MeasureString(str, font);
            //Determine the smallest factor between the width and height of the display area 
            //and the width and height of the string
            float wRatio = (size.Width / stringSize.Width);
            float hRatio = (size.Height / stringSize.Height);
            float ratio = Math.Min(hRatio, wRatio);
            //Setting a restriction for even letter sizes, mainly for asthetic purposes.
            float df = (float)(ratio / 1.25);
            return (font.Size * df);
        }

        #endregion SerialPort Methods

        #region Datalogger Buttons/Functions

        /// <summary>
        /// Modeless from the menu; if already open it is only raised.
        /// </summary>
        private void mnuSetupDatalogger_Click(object sender, EventArgs e)
        {
            if (!_frmDatalogger.Visible)
            {
                _frmDatalogger.Show();
            }
            else
            {
                _frmDatalogger.BringToFront();
            }
        }
        /// <summary>
        /// The size is measured with the button's current font, so each repaint moves toward a
        /// fitting size until the difference drops under half a point. The replacement font is
        /// always Arial Bold, whatever the designer set.
        /// </summary>
        private void btnDatalogger_Paint(object sender, PaintEventArgs e)
        {
            float fontsize = NewFontSize(e.Graphics, btnDatalogger.Size, btnDatalogger.Font,
                                         btnDatalogger.Text);
            // a new font repaints the button, so only a font half a point off or more is made and set
            // (Mono's fonts never come out at exactly the size asked for)
            if (Math.Abs(fontsize - this.btnDatalogger.Font.Size) < 0.5f) return;
            Font newFont = new Font("Arial", (fontsize), FontStyle.Bold);
            this.btnDatalogger.Font = newFont;
        }

        /// <summary>
        /// Opens the datalogger modally when hidden; the Hide branch applies when it was shown
        /// modelessly from the Setup menu.
        /// </summary>
        private void btnDatalogger_Click(object sender, EventArgs e)
        {
            if (!_frmDatalogger.Visible)
            {
                _frmDatalogger.ShowDialog();
            }
            else
            {
                _frmDatalogger.Hide();
            }
        }

        delegate void DataloggerMessageDelegate(double message1, double message2, DateTime now);
        /// <summary>
        /// Called only while the datalogger is running; single-line records pass 0 as the second
        /// value.
        /// </summary>
        private void DataloggerMessage(double message1, double message2, DateTime now)
        {
            if (InvokeRequired)
            {
                DataloggerMessageDelegate d = new DataloggerMessageDelegate(DataloggerMessage);
                BeginInvoke(d, message1, message2, now);
                return;
            }
            _frmDatalogger.AppendData(message1, message2, now);
        }

        #endregion

        #region Regisration Buttons

        /// <summary>
        /// Opens the about dialog modally; the menu item is hidden and disabled in the designer.
        /// </summary>
        private void mnuRegistration_Click(object sender, EventArgs e)
        {
           
            new frmAbout().ShowDialog();
            
        }

        #endregion



        #region Registration and Debug

        /// <summary>
        /// On becoming disabled, the strip is enabled just long enough for PerformClick to
        /// disconnect an open port, then disabled again as the last step. On becoming enabled, the
        /// strip and the connect item are turned back on.
        /// </summary>
        private void lblValidCheck_EnabledChanged(object sender, EventArgs e)
        {
            if (lblValidCheck.Enabled)
            {
                lblValidCheck.Text = "Valid";
                mnuSerialPortConnect.Enabled = true;
                menuStrip1.Enabled = true;
            }
            else if (!lblValidCheck.Enabled)
            {
                lblValidCheck.Text = "Invalid";
                if (_frmRegistration.Visible)
                {
                    menuStrip1.Enabled = false;
                }
                if (_serialPort.IsOpen)
                {
                    menuStrip1.Enabled = true;
                    mnuSerialPortConnect.PerformClick();
                }
                menuStrip1.Enabled = false;
            }
        }

        /// <summary>
        /// When the license is invalid, either shows the registration form and locks the menu
        /// strip, or exits when CloseApp is set; a valid license changes nothing.
        /// </summary>
        private void LicenseValid()
        {
            if (!Settings.Default.LicenseValid)
            {
                if (!Settings.Default.CloseApp)
                {
                    if (!_frmRegistration.Visible)
                    {
                        _frmRegistration.Show();
                    }
                    menuStrip1.Enabled = false;
                   
                    return;
                }

                if (Settings.Default.CloseApp)
                {
                    Application.Exit();
                }

            }
        }


        /// <summary>
        /// Runs when the Serial Port menu opens, so the connect item follows the license flag each
        /// time; an invalid license also disconnects an open port first.
        /// </summary>
        private void mnuSerialPort_Click(object sender, EventArgs e)
        {
            if (Settings.Default.LicenseValid)
            {
                mnuSerialPortConnect.Enabled = true;
            }
            else if (!Settings.Default.LicenseValid)
            {
                if (_serialPort.IsOpen)
                {
                    mnuSerialPortConnect.PerformClick();
                }
                mnuSerialPortConnect.Enabled = false;
            }
        }
        #endregion

        #region datalogger reentry options

        /// <summary>
        /// The two checks are separate, so a running datalogger only produces the warning.
        /// Otherwise the current port settings and all line titles are written to User settings and
        /// both stores are saved before the modal configuration form opens, so that form sees
        /// current values.
        /// </summary>
        private void mnuConfiguration_Click(object sender, EventArgs e)
        {
            if (_frmDatalogger.DatalogRun == true)
            {
                MessageBox.Show("Stop the datalogger before proceeding", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (_frmDatalogger.DatalogRun == false)
            {

                User.Default.PortName = _serialPort.PortName;
                User.Default.BaudRate = _serialPort.BaudRate;
                User.Default.DataBits = _serialPort.DataBits;
                User.Default.StopBits = _serialPort.StopBits;
                User.Default.Parity = _serialPort.Parity;
                User.Default.SingleTitle = _displayLines[0].Title;
                User.Default.SingleUnits = _displayLines[0].Units;
                User.Default.Dual1Title = _displayLines[2].Title;
                User.Default.Dual1Units = _displayLines[2].Units;
                User.Default.Dual2Title = _displayLines[1].Title;
                User.Default.Dual2Units = _displayLines[1].Units;
                User.Default.Save();
                Settings.Default.Save();  
                new frmConfig().ShowDialog();
            }

        }

        #endregion
        #region SDS Config
        /// <summary>
        /// Applies the same config-menu state rule as the menu strip refresh, from the open state
        /// and the exact status label text.
        /// </summary>
        private void mnuSDSConfig_Click(object sender, EventArgs e)
        {
            if (_serialPort.IsOpen)
            {
                if (lblConfigStatus.Text == "Config Enabled")
                {
                    mnuZeroDisplay.Enabled = false;
                    mnuEnableConfig.Enabled = true;
                    mnuSensePower.Enabled = true;
                    mnuLightSensor.Enabled = true;
                    mnuPowerCycle.Enabled = true;
                }
                else if (lblConfigStatus.Text == "Config Disabled")
                {
                    mnuZeroDisplay.Enabled = true;
                    mnuEnableConfig.Enabled = true;
                    mnuSensePower.Enabled = false;
                    mnuLightSensor.Enabled = false;
                    mnuPowerCycle.Enabled = false;
                }
            }
            else
            {
                mnuZeroDisplay.Enabled = false;
                mnuEnableConfig.Enabled = false;
                mnuSensePower.Enabled = false;
                mnuLightSensor.Enabled = false;
                mnuPowerCycle.Enabled = false;
            }

        }


        /// <summary>
        /// Each attempt sends five carriage returns 100 ms apart, then types "hello" at 200 ms per
        /// character. SendCommand is not awaited, so the 5 * 200 = 1000 ms wait lets it finish
        /// before the extra carriage return. One more second gives the receive handler time to set
        /// configenable. If it is set, "letmein" is typed at 150 ms per character and the loop
        /// ends; otherwise up to three attempts are made before the error is shown and logged.
        /// </summary>
        private async void mnuEnableConfig_Click(object sender, EventArgs e)
        {
            int retry = 0;
            do
            {
                _serialPort.Write("\r");
                await Task.Delay(100);
                _serialPort.Write("\r");
                await Task.Delay(100);
                _serialPort.Write("\r");
                await Task.Delay(100);
                _serialPort.Write("\r");
                await Task.Delay(100);
                _serialPort.Write("\r");
                await Task.Delay(100);
                var command = "hello";
                SendCommand(command, 200);

                await Task.Delay(command.Length*200);

                _serialPort.Write("\r");
                await Task.Delay(1000);

                if (configenable == true)
                {
                    command = "letmein";
                    SendCommand(command, 150);

                    await Task.Delay(command.Length * 150);
                    _serialPort.Write("\r");
                    break;
                }
                retry++;
            } while (configenable == false && retry < 3);

            if (configenable == false && retry >= 3)
            {
                MessageBox.Show("Failed to enable config", "Config Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Utils.Logfile.WriteLine(DateTime.Now.ToString() + " Failed to enable config");
            }
        }

        /// <summary>
        /// Waits 10 * 150 = 1500 ms for the typed command to finish, then sends one more carriage
        /// return after the one SendCommand already appended.
        /// </summary>
        private async void powerCycleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var command = "powercycle";
            SendCommand(command, 150);

            await Task.Delay(command.Length * 150);
            _serialPort.Write("\r");
        }

       /// <summary>
       /// Typed one character at a time with the given pause, then ends with a carriage return.
       /// Being async void, it returns to the caller at its first await; callers wait length *
       /// delay instead, and two commands started close together write their characters
       /// interleaved.
       /// </summary>
       private async void SendCommand(string command, int delay)
        {
            // send command into serialport one character at a time with short delay
            foreach (var chr in command)
            {        
                _serialPort.Write(chr.ToString());
                await Task.Delay(delay);
            }
            _serialPort.Write("\r");
        }

        /// <summary>
        /// "sensepowerconst" has 15 characters, so the wait before the extra carriage return is
        /// 2250 ms.
        /// </summary>
        private async void mnuSensePower_Click(object sender, EventArgs e)
        {
            var command = "sensepowerconst";
            SendCommand(command, 150);
            await Task.Delay(command.Length * 150);
            _serialPort.Write("\r");
        }

        /// <summary>
        /// The word "debug" is not sent to the device; it reveals the hidden Debug menu for the
        /// second port. Any other text is typed and followed by an extra carriage return.
        /// </summary>
        public async void SendCustomCmd(String command)
        {
            if (command == "debug")
            {
                mnuDebug.Visible = true;
            }
            else
            {
                SendCommand(command, 150);
                await Task.Delay(command.Length * 150);
                _serialPort.Write("\r");
            }          
        }

        /// <summary>
        /// Shown modally with this form as owner; the same instance is reused, so its contents
        /// persist between uses.
        /// </summary>
        private void mnuCustomCmd_Click(object sender, EventArgs e)
        {
            _frmCustomCmd.ShowDialog(this);
        }

        /// <summary>
        /// "disablelightsensor" has 18 characters, giving a 2700 ms wait before the extra carriage
        /// return.
        /// </summary>
        private async void mnuDisableLight_Click(object sender, EventArgs e)
        {
            var command = "disablelightsensor";
            SendCommand(command, 150);
            await Task.Delay(command.Length * 150);

            _serialPort.Write("\r");
        }

        /// <summary>
        /// "enablelightsensor" has 17 characters, giving a 2550 ms wait before the extra carriage
        /// return.
        /// </summary>
        private async void mnuEnableLight_Click(object sender, EventArgs e)
        {
            var command = "enablelightsensor";
            SendCommand(command, 150);
            await Task.Delay(command.Length * 150);
            _serialPort.Write("\r");
        }

        /// <summary>
        /// A new modeless list form is created on every click, so repeated clicks open separate
        /// windows.
        /// </summary>
        private void viewCommandListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmCommandList().Show();
        }

        #endregion

    }
}
