/*
 * Tests that drive the SDS Config and custom command menus of the main window and check what
 * reaches the display. Each test opens the window on the shared port with Ui.WithMain and plays
 * the display's side of the link with a Device. It clicks menu items by name, then checks the text
 * the device received, the lblConfigStatus label, or which menu items are enabled or available. A
 * "[" sent from the device is the answer that puts the window into the "Config Enabled" state.
 */
using System.Linq;
using System.Windows.Forms;
using LoadingIndicator;
using Xunit;

namespace sdv.Tests
{
    public class ConfigCommandTests
    {
        private const string Port = SerialTests.Port;

        /// <summary>
        /// Looks up a menu item by name with Ui.Get and reports whether it is enabled; the tests
        /// click mnuSDSConfig before each such check.
        /// </summary>
        private static bool Enabled(frmMain main, string item)
        {
            return Ui.Get<ToolStripMenuItem>(main, item).Enabled;
        }

        [Fact]
        public void EnableConfigSendsHelloAndLetmeinOnceTheDisplayAnswers()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    Ui.Click(main, "mnuSDSConfig");
                    Ui.Click(main, "mnuEnableConfig");
                    // The first send must begin with five bare carriage returns and then
                    // "hello\r"; "letmein\r" is only expected after the device answers.
                    Assert.StartsWith("\r\r\r\r\rhello\r", device.Received(4000, "hello\r"));
                    device.Send("[");
                    Assert.Contains("letmein\r", device.Received(4000, "letmein\r"));
                    Assert.Equal("Config Enabled", Ui.Get<ToolStripStatusLabel>(main, "lblConfigStatus").Text);
                }
            });
        }

        [Fact]
        public void EnableConfigFailsAfterThreeTriesWithoutAnswer()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    var logLength = SerialTests.LogLength();
                    var message = Ui.OnMessageBox();
                    Ui.Click(main, "mnuSDSConfig");
                    Ui.Click(main, "mnuEnableConfig");
                    // The 12000 wait covers all of the unanswered tries.
                    var sent = device.Received(12000);
                    Assert.True(Ui.WaitFor(() => message() != null, 3000));
                    Assert.Equal("Failed to enable config", message());
                    // Splitting on "hello" gives one more piece than there are matches, so three
                    // hellos give 4 pieces and 4 - 1 = 3.
                    Assert.Equal(3, sent.Split(new[] { "hello" }, System.StringSplitOptions.None).Length - 1);
                    // A failed enable must also add to the log, measured as the log length before
                    // and after the attempt.
                    Assert.True(SerialTests.LogLength() > logLength);
                }
            });
        }

        [Fact]
        public void SensorAndPowerCommandsReachTheDisplay()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    // Sending "[" before opening the menu puts the window in the enabled state, so
                    // the sensor and power items can be clicked.
                    device.Send("[");
                    Assert.True(Ui.WaitFor(() => Ui.Get<ToolStripStatusLabel>(main, "lblConfigStatus").Text == "Config Enabled"));
                    Ui.Click(main, "mnuSDSConfig");
                    // Each entry is a menu item name and the command it sends, separated by one
                    // space; for "mnuPowerCycle powercycle" the device must receive
                    // "powercycle\r\r".
                    foreach (var command in new[] { "mnuSensePower sensepowerconst", "mnuEnableLight enablelightsensor", "mnuDisableLight disablelightsensor", "mnuPowerCycle powercycle" })
                    {
                        var parts = command.Split(' ');
                        Ui.Click(main, parts[0]);
                        Assert.Equal(parts[1] + "\r\r", device.Received(5000, parts[1] + "\r\r"));
                    }
                }
            });
        }

        [Fact]
        public void CustomCommandReachesTheDisplayAndDebugRevealsTheDebugMenu()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    // The dialog handler is registered before the click that opens the dialog, so
                    // it fills in "status" and presses Send while the dialog is shown.
                    Ui.OnDialog<frmCustomCmd>(d => { Ui.Get<TextBox>(d, "txtCommand").Text = "status"; Ui.Click(d, "btnSend"); });
                    Ui.Click(main, "mnuCustomCmd");
                    Assert.Equal("status\r\r", device.Received(3000, "status\r\r"));

                    Ui.OnDialog<frmCustomCmd>(d => { Ui.Get<TextBox>(d, "txtCommand").Text = "debug"; Ui.Click(d, "btnSend"); });
                    Ui.Click(main, "mnuCustomCmd");
                    // "debug" is handled by the window itself: it reveals mnuDebug, and the device
                    // receives nothing within 1000 ms.
                    Assert.True(Ui.Get<ToolStripMenuItem>(main, "mnuDebug").Available);
                    Assert.Equal("", device.Received(1000));
                }
            });
        }

        [Fact]
        public void ZeroDisplayEchoesTheDisplayForTenSeconds()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    Ui.Click(main, "mnuSDSConfig");
                    Ui.Click(main, "mnuZeroDisplay");
                    device.Send("0.00\r");
                    // This waits for a loading form whose single label reads "Zeroing Display" and
                    // that needs no Invoke from the test's thread.
                    Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<frmLoad>().Any(f => f.Controls.OfType<Label>().Single().Text == "Zeroing Display" && !f.InvokeRequired)));
                    // the display goes on sending while it is zeroed; what it sends comes back
                    var echo = "";
                    // Each round sends "zero" and collects 300 ms of what comes back; the loop
                    // ends once no loading form remains, with 14000 ms allowed for the ten seconds
                    // of zeroing.
                    Assert.True(Ui.WaitFor(() =>
                    {
                        device.Send("zero");
                        echo += device.Received(300);
                        return !Application.OpenForms.OfType<frmLoad>().Any();
                    }, 14000));
                    // "zerozero" shows that at least two rounds were echoed back to back.
                    Assert.Contains("zerozero", echo);
                }
            });
        }

        [Fact]
        public void SdsConfigItemsFollowTheConfigState()
        {
            Ui.WithMain(Port, main =>
            {
                // the config status changes on the window's own thread alone
                var offThread = false;
                // The flag turns true if the label's text ever changes while InvokeRequired is
                // true, that is, from another thread.
                Ui.Get<ToolStripStatusLabel>(main, "lblConfigStatus").TextChanged += (s, e) => offThread |= main.InvokeRequired;
                Ui.Click(main, "mnuSDSConfig");
                // Before config is enabled, only Zero Display and Enable Config are usable.
                Assert.True(Enabled(main, "mnuZeroDisplay") && Enabled(main, "mnuEnableConfig"));
                Assert.False(Enabled(main, "mnuSensePower") || Enabled(main, "mnuLightSensor") || Enabled(main, "mnuPowerCycle"));
                using (var device = new Device())
                {
                    device.Send("[");
                    Assert.True(Ui.WaitFor(() => Ui.Get<ToolStripStatusLabel>(main, "lblConfigStatus").Text == "Config Enabled"));
                }
                // After the "[" answer the menu is opened again; now Zero Display is off and the
                // other four items are on.
                Ui.Click(main, "mnuSDSConfig");
                Assert.False(Enabled(main, "mnuZeroDisplay"));
                Assert.True(Enabled(main, "mnuEnableConfig") && Enabled(main, "mnuSensePower") && Enabled(main, "mnuLightSensor") && Enabled(main, "mnuPowerCycle"));
                Assert.False(offThread);
            });
        }
    }
}
