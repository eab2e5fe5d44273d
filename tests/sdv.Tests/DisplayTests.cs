/*
 * Drives the main form end to end through a Device on the shared port. Readings sent by the device
 * must reach the display lines, the raw window, the config status and the saved User settings. The
 * menu actions for labels and colour must reach the display lines, the settings and the first
 * chart's caption. Each test runs inside Ui.WithMain with either Port or an empty port name. Every
 * check on received data is passed as a condition to Ui.WaitFor rather than asserted at once,
 * because a reading reaches the form some time after it is sent.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomControl;
using Xunit;

namespace sdv.Tests
{
    public class DisplayTests
    {
        /// <summary>
        /// Reuses the device path from SerialTests, so every test file here talks to the same port.
        /// </summary>
        private const string Port = SerialTests.Port;

        [Fact]
        public void SingleReadingShowsOnLine0AndInTheRawWindow()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    // Readings are terminated by a carriage return in every test here, except the
                    // lone config character.
                    device.Send("12.34\r");
                    // Index 0 is the single-line display. For a comma pair, the first value
                    // appears at index 2 and the second at index 1.
                    Assert.True(Ui.WaitFor(() => Ui.Shown(main, 0) == "12.34"));
                    // The raw window is checked with Contains because it may hold more text than
                    // this one reading.
                    Assert.Contains("12.34", Ui.Get<TextBox>(Ui.Get<frmRaw>(main, "_frmRaw"), "txtRaw").Text);
                }
            });
        }

        [Fact]
        public void DualReadingSwitchesToTwoLinesAndASingleOneBack()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    device.Send("1.5,2.5\r");
                    // "1.5,2.5" has two values, so the first goes to index 2 and the second to
                    // index 1.
                    Assert.True(Ui.WaitFor(() => Ui.Shown(main, 2) == "1.5" && Ui.Shown(main, 1) == "2.5"));
                    // Visibility is polled separately because the switch to pbxMain2 may lag
                    // behind the values.
                    Assert.True(Ui.WaitFor(() => Ui.Get<PictureBox>(main, "pbxMain2").Visible && !Ui.Get<PictureBox>(main, "pbxMain1").Visible));
                    // The line count is kept in the saved settings, not only on screen.
                    Assert.Equal(2, User.Default.NumLines);

                    // A single value after a pair must switch the display back to pbxMain1 and one
                    // line.
                    device.Send("3\r");
                    Assert.True(Ui.WaitFor(() => Ui.Shown(main, 0) == "3" && Ui.Get<PictureBox>(main, "pbxMain1").Visible));
                    Assert.Equal(1, User.Default.NumLines);
                }
            });
        }

        [Fact]
        public void ScalingFormatsTheReadingToItsDecimals()
        {
            Ui.WithMain(Port, main =>
            {
                // The handler is registered before the menu click that opens frmScaling, so it is
                // in place when the dialog appears.
                Ui.OnDialog<frmScaling>(d =>
                {
                    Ui.Get<CheckBox>(d, "chkTopsetscale").Checked = true;
                    Ui.Get<NumericUpDown>(d, "nudTopscale").Value = 2;
                    Ui.Get<NumericUpDown>(d, "nudTopdecimals").Value = 1;
                    Ui.Click(d, "btnOK");
                });
                Ui.Click(main, "mnuDisplayScaling");
                // Pressing OK has stored the scaling switch in the settings.
                Assert.True(User.Default.Topsetscale);

                using (var device = new Device())
                {
                    device.Send("1.5\r");
                    // With scale 2 and one decimal, 1.5 gives 3.0, shown signed and zero-padded as
                    // "+003.0".
                    Assert.True(Ui.WaitFor(() => Ui.Shown(main, 0) == "+003.0"));
                    device.Send("99999\r");
                    // 99999 times 2 is 199998, which does not fit the format and is shown as
                    // "+ERROR".
                    Assert.True(Ui.WaitFor(() => Ui.Shown(main, 0) == "+ERROR"));
                    device.Send("-1.5\r");
                    // A negative reading keeps its sign: -1.5 becomes "-003.0".
                    Assert.True(Ui.WaitFor(() => Ui.Shown(main, 0) == "-003.0"));
                }
            });
        }

        [Fact]
        public void ConfigCharacterEnablesConfigUntilAPlainReading()
        {
            Ui.WithMain(Port, main =>
            {
                var status = Ui.Get<ToolStripStatusLabel>(main, "lblConfigStatus");
                using (var device = new Device())
                {
                    device.Send("[");
                    Assert.True(Ui.WaitFor(() => status.Text == "Config Enabled" && Ui.Shown(main, 0) == "config"));
                    // The next plain reading leaves config mode and is shown as usual.
                    device.Send("1.0\r");
                    Assert.True(Ui.WaitFor(() => status.Text == "Config Disabled" && Ui.Shown(main, 0) == "1.0"));
                }
            });
        }

        [Fact]
        public void ReadingThatIsNoNumberIsLoggedAndTheLastValueStays()
        {
            Ui.WithMain(Port, main =>
            {
                using (var device = new Device())
                {
                    device.Send("12.34\r");
                    Assert.True(Ui.WaitFor(() => Ui.Shown(main, 0) == "12.34"));
                    // The log size is taken after the good reading is shown, so only the growth
                    // caused by "abc" is counted.
                    var logLength = SerialTests.LogLength();
                    device.Send("abc\r");
                    // Once the log has grown, the bad reading has been handled, so the check below
                    // cannot run too early.
                    Assert.True(Ui.WaitFor(() => SerialTests.LogLength() > logLength));
                    Assert.Equal("12.34", Ui.Shown(main, 0));
                }
            });
        }

        [Fact]
        public void EditedTitleAndUnitsAreShownAndKept()
        {
            // No port is needed, because only label editing is exercised.
            Ui.WithMain("", main =>
            {
                Ui.Click(main, "mnuViewLabels");
                // The first click of mnuViewLabels puts two TextBoxes on pbxMain1: title first,
                // then units.
                var boxes = Ui.Get<PictureBox>(main, "pbxMain1").Controls.OfType<TextBox>().ToList();
                Assert.Equal(2, boxes.Count);
                boxes[0].Text = "Pressure";
                boxes[1].Text = "bar";
                // The second click commits the edits and removes the boxes.
                Ui.Click(main, "mnuViewLabels");

                // The first entry of _displayLines belongs to the single-line display.
                var line = Ui.Get<System.Collections.Generic.List<DisplayLine>>(main, "_displayLines")[0];
                Assert.Equal("Pressure", line.Title);
                Assert.Equal("bar", line.Units);
                Assert.Empty(Ui.Get<PictureBox>(main, "pbxMain1").Controls.OfType<TextBox>());
                Assert.Equal("Pressure", User.Default.SingleTitle);
                // The chart caption is built as "title / units".
                Assert.Equal("Pressure / bar", Ui.Get<frmChart1>(main, "_frmChart1").Text);
            });
        }

        [Fact]
        public void ChangedDigitColourIsUsedAndSaved()
        {
            Ui.WithMain("", main =>
            {
                var colourDialog = Ui.Get<ColorDialog>(main, "dlgColour");
                // The colour is preset so that pressing OK returns Orange.
                colourDialog.Color = Color.Orange;
                // The handler matches the dialog by its type name and presses OK on it.
                Ui.OnDialog(f => f.GetType().Name == "DialogForm", f => Ui.Click(colourDialog, "okButton"));
                Ui.Click(main, "mnuViewChangeColour");

                // ARGB values are compared because Color equality also compares the name, and
                // Color.Orange differs from a colour rebuilt from its ARGB value.
                Assert.Equal(Color.Orange.ToArgb(), User.Default.Colour.ToArgb());
                foreach (var line in Ui.Get<System.Collections.Generic.List<DisplayLine>>(main, "_displayLines"))
                {
                    Assert.Equal(Color.Orange.ToArgb(), line.DigitColour.ToArgb());
                }
            });
        }
    }
}
