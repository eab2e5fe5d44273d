/*
 * Checks the main form's state on a start with no saved port: it is visible and "Disconnected",
 * with the device menus disabled and only the single-line picture box shown.
 */
using System.Windows.Forms;
using Xunit;

namespace sdv.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsDisconnectedWithTheSingleLineDisplay()
        {
            Ui.WithMain("", main =>
            {
                Assert.True(main.Visible);
                Assert.Equal("Disconnected", Ui.Get<ToolStripStatusLabel>(main, "lblSerialStatus").Text);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "mnuTools").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "mnuDatalogger").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "mnuSDSConfig").Enabled);
                Assert.True(Ui.Get<PictureBox>(main, "pbxMain1").Visible);
                // The two-line picture box stays hidden until a dual reading arrives.
                Assert.False(Ui.Get<PictureBox>(main, "pbxMain2").Visible);
            });
        }
    }
}
