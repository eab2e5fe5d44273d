/*
 * Covers the serial side of the main form. Options chosen in frmOptions are saved to User settings
 * and applied to _serialPort. A saved port connects at start, and the connect item toggles the
 * status text and the device menus. The receive dot changes colour with traffic, a failed open is
 * reported, logged and reopens the options, and the second port relays data both ways. Port and
 * LogLength are shared with DisplayTests and GraphTests.
 */
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace sdv.Tests
{
    public class SerialTests
    {
        /// <summary>
        /// Tests that pass this path need a device on it.
        /// </summary>
        internal const string Port = "/dev/ttyUSB0";

        /// <summary>
        /// The handler is registered before the click, because menuItem opens frmOptions. The
        /// default rate of "9600" is the one the connected status text shows.
        /// </summary>
        internal static void Configure(frmMain main, string menuItem, string portName, string baudRate = "9600")
        {
            Ui.OnDialog<frmOptions>(d =>
            {
                Ui.Get<ComboBox>(d, "cboPortName").Text = portName;
                Ui.Get<ComboBox>(d, "cboBaudRate").Text = baudRate;
                Ui.Click(d, "btnOK");
            });
            Ui.Click(main, menuItem);
        }

        [Fact]
        public void ConfigurePort1SavesItsOptions()
        {
            Ui.WithMain("", main =>
            {
                // The colour is read before saving, to prove that settings left alone survive.
                var colour = User.Default.Colour.ToArgb();
                Configure(main, "mnuSerialPortConfigure", Port, "19200");
                Assert.Equal(Port, User.Default.PortName);
                Assert.Equal(19200, User.Default.BaudRate);
                // The new rate must be applied to the open port object as well as saved.
                Assert.Equal(19200, Ui.Get<SerialPort>(main, "_serialPort").BaudRate);
                // what was saved comes back, and so does what was left alone
                User.Default.Reload();
                // Reload re-reads the stored settings, so these values come from storage rather
                // than memory.
                Assert.Equal(19200, User.Default.BaudRate);
                Assert.Equal(colour, User.Default.Colour.ToArgb());
            });
        }

        [Fact]
        public void SavedPortOpensAtStartAndConnectToggles()
        {
            Ui.WithMain(Port, main =>
            {
                var status = Ui.Get<ToolStripStatusLabel>(main, "lblSerialStatus");
                // The status shows the port name followed by the baud rate.
                Assert.Equal("Connected /dev/ttyUSB0 9600", status.Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "mnuTools").Enabled);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "mnuDatalogger").Enabled);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "mnuSDSConfig").Enabled);

                // The same item disconnects, and the device menus are disabled with it.
                Ui.Click(main, "mnuSerialPortConnect");
                Assert.Equal("Disconnected", status.Text);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "mnuTools").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "mnuDatalogger").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "mnuSDSConfig").Enabled);

                Ui.Click(main, "mnuSerialPortConnect");
                Assert.Equal("Connected /dev/ttyUSB0 9600", status.Text);
            });
        }

        [Fact]
        public void ReceiveDotIsGreenWhileReadingsArriveAndRedAfter()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    var rx = Ui.Get<ToolStripStatusLabel>(main, "lblRX");
                    // The dot's colour is read from pixel (6, 6) of the label's background image.
                    System.Func<Color> dot = () => ((Bitmap)rx.BackgroundImage).GetPixel(6, 6);
                    // Each poll sends a reading and waits 200 ms, so traffic keeps flowing until
                    // the dot shows mostly green.
                    Assert.True(Ui.WaitFor(() =>
                    {
                        device.Send("1.0\r");
                        Ui.Pump(200);
                        return rx.Visible && dot().G > 150 && dot().R < 100;
                    }, 5000));
                    // With no more readings sent, the dot must turn mostly red within 5 s.
                    Assert.True(Ui.WaitFor(() => rx.Visible && dot().R > 150 && dot().G < 100, 5000));
                }
            });
        }

        [Fact]
        public void FailedOpenShowsTheMessageLogsItAndOffersTheOptions()
        {
            Ui.WithMain("", main =>
            {
                // Port 1 is pointed at a path for which the connect below fails.
                Configure(main, "mnuSerialPortConfigure", "/dev/ttyUSB9");
                var logLength = LogLength();
                // The returned function gives the text of the message box once it has been shown.
                var message = Ui.OnMessageBox();
                var optionsShown = false;
                // Cancel closes the options without changing them.
                Ui.OnDialog<frmOptions>(d => { optionsShown = true; Ui.Click(d, "btnCancel"); });

                Ui.Click(main, "mnuSerialPortConnect");

                Assert.False(string.IsNullOrEmpty(message()));
                Assert.True(LogLength() > logLength);
                Assert.True(optionsShown);
                Assert.Equal("Disconnected", Ui.Get<ToolStripStatusLabel>(main, "lblSerialStatus").Text);
            });
        }

        [Fact]
        public void DebugPortPassesDataBothWays()
        {
            Ui.WithMain(Port, main =>
            {
                // The second device, given "SDV_DEBUG", is the far end of port 2.
                using (var display = new Device())
                using (var debug = new Device("SDV_DEBUG"))
                {
                    // The "debug" command makes the mnuDebug item available.
                    main.SendCustomCmd("debug");
                    Assert.True(Ui.Get<ToolStripMenuItem>(main, "mnuDebug").Available);
                    Configure(main, "mnuSerialPort2Configure", "/dev/ttyUSB1");
                    Assert.Equal("/dev/ttyUSB1", User.Default.PortName2);
                    Ui.Click(main, "mnuSerialPort2Connect");

                    display.Send("2.5\r");
                    // A reading arriving on port 1 must be passed on unchanged to port 2.
                    Assert.Contains("2.5\r", debug.Received(3000, "2.5\r"));
                    debug.Send("status");
                    // Text arriving on port 2 must be passed on to the display device on port 1.
                    Assert.Contains("status", display.Received(3000, "status"));

                    // port 1's disconnect closes port 2 too; both connected again, data still passes both ways
                    Ui.Click(main, "mnuSerialPortConnect");
                    Ui.Click(main, "mnuSerialPortConnect");
                    Ui.Click(main, "mnuSerialPort2Connect");
                    debug.Send("status");
                    Assert.Contains("status", display.Received(3000, "status"));
                    display.Send("2.5\r");
                    Assert.Contains("2.5\r", debug.Received(3000, "2.5\r"));
                }
            });
        }

        internal static long LogLength()
        {
            // An absent log counts as length 0, so the first write still shows as growth.
            return File.Exists(Utils.Logfile.FilePath) ? new FileInfo(Utils.Logfile.FilePath).Length : 0;
        }
    }
}
