/*
 * Tests that the datalogger writes a CSV file of readings received over the serial port. Each test
 * picks a new log folder through ChooseLogFile, starts the logger form found on the main window,
 * and has a Device send readings. It then reads the file back with Lines. The tests also check
 * that the logger stops when the port disconnects, and that the Configuration dialog is refused
 * while logging runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SellaRex.Properties;
using Xunit;

namespace sdv.Tests
{
    public class DataloggerTests
    {
        private const string Port = SerialTests.Port;

        /// <summary>
        /// Chooses a log file in a new folder and returns its path.
        /// </summary>
        private static string ChooseLogFile(frmMain main)
        {
            // A GUID names a fresh folder on every call, so no test reads another test's file; the
            // folder is not created here.
            Ui.Click(main, "mnuDataloggerSetup");
            var folder = Path.Combine(Path.GetTempPath(), "sdv-log-" + Guid.NewGuid().ToString("N"));
            Settings.Default.LogPath = folder;
            Settings.Default.filename = "readings.csv";
            return Path.Combine(folder, "readings.csv");
        }

        private static string[] Lines(string file, int count)
        {
            string[] lines = new string[0];
            // The file is only read once it exists; the lines from the last read are returned,
            // which is an empty array if the file never appeared.
            Ui.WaitFor(() => File.Exists(file) && (lines = File.ReadAllLines(file)).Length >= count);
            return lines;
        }

        [Fact]
        public void LogsTheHeaderAndALinePerReadingWhileRunning()
        {
            Ui.WithMain(Port, main =>
            {
                var file = ChooseLogFile(main);
                var logger = Ui.Get<frmDatalogger>(main, "_frmDatalogger");
                var button = Ui.Get<Button>(main, "btnDatalogger");
                using (var device = new Device())
                {
                    Ui.Click(logger, "btnStart");
                    Assert.Equal("Datalogger Running...", button.Text);
                    device.Send("1.25\r");
                    // Waiting for the header plus the first reading before sending the next one
                    // keeps the lines in send order.
                    Lines(file, 2);
                    device.Send("2.5\r");
                    var lines = Lines(file, 3);
                    Ui.Click(logger, "btnStop");
                    Assert.Equal("Datalogger Stopped", button.Text);
                    // The "9" reading comes after Stop, and the 500 ms pump gives it time to
                    // arrive; the later check of exactly 3 lines shows it was not logged.
                    device.Send("9\r");
                    Ui.Pump(500);

                    // The header is built as "Date/Time,title / units", so title "Flow" and units
                    // "l" give "Flow / l"; each data line is "timestamp,value".
                    Assert.Equal(new[] { "Date/Time,Flow / l", "1.25", "2.5" }, new[] { lines[0], lines[1].Split(',')[1], lines[2].Split(',')[1] });
                    // The timestamp in the first column must parse as a date within one minute of
                    // now.
                    Assert.True(DateTime.Now - DateTime.Parse(lines[1].Split(',')[0]) < TimeSpan.FromMinutes(1));
                    Assert.Equal(3, File.ReadAllLines(file).Length);
                }
            }, () => { User.Default.SingleTitle = "Flow"; User.Default.SingleUnits = "l"; });
        }

        [Fact]
        public void DualReadingsAreLoggedUnderATwoColumnHeader()
        {
            Ui.WithMain(Port, main =>
            {
                var file = ChooseLogFile(main);
                using (var device = new Device())
                {
                    Ui.Click(Ui.Get<frmDatalogger>(main, "_frmDatalogger"), "btnStart");
                    device.Send("1.5,2.5\r");
                    var lines = Lines(file, 2);
                    // With NumLines = 2, each line title and its units make one column, and
                    // "1.5,2.5" is logged as two values.
                    Assert.Equal("Date/Time,In / V,Out / A", lines[0]);
                    Assert.EndsWith(",1.5,2.5", lines[1]);
                }
            }, () =>
            {
                User.Default.NumLines = 2;
                User.Default.Dual1Title = "In";
                User.Default.Dual1Units = "V";
                User.Default.Dual2Title = "Out";
                User.Default.Dual2Units = "A";
            });
        }

        [Fact]
        public void DisconnectingThePortStopsTheDatalogger()
        {
            Ui.WithMain(Port, main =>
            {
                ChooseLogFile(main);
                var logger = Ui.Get<frmDatalogger>(main, "_frmDatalogger");
                Ui.Click(logger, "btnStart");
                // The port is already open from Ui.WithMain, so this click is expected to
                // disconnect it, and that must stop the running logger.
                Ui.Click(main, "mnuSerialPortConnect");
                Assert.False(logger.DatalogRun);
                Assert.Equal("Datalogger Stopped", Ui.Get<Button>(main, "btnDatalogger").Text);
            });
        }

        [Fact]
        public void ConfigurationIsRefusedWhileLoggingAndSavesWhenStopped()
        {
            Ui.WithMain(Port, main =>
            {
                ChooseLogFile(main);
                var logger = Ui.Get<frmDatalogger>(main, "_frmDatalogger");
                Ui.Click(logger, "btnStart");
                var configShown = false;
                // The dialog handler is disposed at the end of the block; the assertion after it
                // confirms the dialog never opened while logging.
                using (Ui.OnDialog<frmConfig>(d => { configShown = true; d.Close(); }))
                {
                    var message = Ui.OnMessageBox();
                    Ui.Click(main, "mnuConfiguration");
                    Assert.Equal("Stop the datalogger before proceeding", message());
                }
                Assert.False(configShown);

                Ui.Click(logger, "btnStop");
                // Trace: OK with BaudRate2 = 4800 saves it, Cancel after setting 1200 must discard
                // it, so Reload reads 4800 back.
                Ui.OnDialog<frmConfig>(d => { User.Default.BaudRate2 = 4800; Ui.Click(d, "btnOK"); });
                Ui.Click(main, "mnuConfiguration");
                Ui.OnDialog<frmConfig>(d => { User.Default.BaudRate2 = 1200; Ui.Click(d, "btnCancel"); });
                Ui.Click(main, "mnuConfiguration");
                User.Default.Reload();
                Assert.Equal(4800, User.Default.BaudRate2);
            });
        }
    }
}
