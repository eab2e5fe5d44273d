/*
 * Checks that the graph windows sample the displayed reading. Values reach a chart's _gearedVM
 * collection only while that chart is shown. Dual readings are split between frmChart1 and
 * frmChart2, and btnClear empties the collection. Readings keeps a steady stream coming, so there
 * is always a current value to sample. Point counts taken over fixed wall-clock periods stand in
 * for the sampling rate.
 */
using System;
using System.Linq;
using LiveCharts.Geared;
using sdv.Classes;
using SellaRex;
using Xunit;

namespace sdv.Tests
{
    public class GraphTests
    {
        private const string Port = SerialTests.Port;

        /// <summary>
        /// Returns the chart's collection itself, so a later Count sees any points added since.
        /// Callers use ToList when they need a snapshot.
        /// </summary>
        private static GearedValues<MeasureModel> Points(frmChart1 chart)
        {
            return Ui.Get<GearedVM>(chart, "_gearedVM").Values;
        }

        /// <summary>
        /// Sends the reading once every 300 ms for the time given.
        /// </summary>
        private static void Readings(Device device, string reading, int milliseconds)
        {
            // The end is fixed by wall-clock time and the first reading goes out at once. For
            // example, 3500 ms gives about 12 readings.
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                device.Send(reading + "\r");
                Ui.Pump(300);
            }
        }

        [Fact]
        public void Graph1SamplesTheReadingsWhileShown()
        {
            // The second argument to WithMain sets SingleTitle and SingleUnits, which the caption
            // check expects.
            Ui.WithMain(Port, main =>
            {
                var chart = Ui.Get<frmChart1>(main, "_frmChart1");
                using (var device = new Device())
                {
                    Ui.Click(main, "mnuToolsShowGraph1");
                    Readings(device, "5.5", 3500);
                    var points = Points(chart).ToList();
                    // Over 3.5 s at roughly one point a second, at least two points must have been
                    // sampled.
                    Assert.True(points.Count >= 2);
                    Assert.All(points, p => Assert.Equal(5.5, p.Value));
                    // Every point must carry a recent timestamp.
                    Assert.All(points, p => Assert.True(DateTime.Now - p.DateTime < TimeSpan.FromSeconds(10)));
                    Assert.Equal("Level / mm", chart.Text);

                    // The same menu item toggles the chart, so this second click hides it.
                    Ui.Click(main, "mnuToolsShowGraph1");
                    Assert.False(chart.Visible);
                    // The pause lets any sample already due land before the count is taken, so it
                    // is not mistaken for growth while hidden.
                    Ui.Pump(1500);
                    var count = Points(chart).Count;
                    Readings(device, "5.5", 2000);
                    Assert.Equal(count, Points(chart).Count);

                    // shown, hidden and shown again within a second: one sampling loop, a point a second
                    Ui.Click(main, "mnuToolsShowGraph1");
                    // Three quick clicks leave the chart shown.
                    Ui.Click(main, "mnuToolsShowGraph1");
                    Ui.Click(main, "mnuToolsShowGraph1");
                    count = Points(chart).Count;
                    Readings(device, "5.5", 4500);
                    // 4.5 s at one point a second gives about 4 to 5 points. The range allows for
                    // timing, but a doubled sampling loop would go past 5.
                    Assert.InRange(Points(chart).Count - count, 1, 5);
                }
            }, () => { User.Default.SingleTitle = "Level"; User.Default.SingleUnits = "mm"; });
        }

        [Fact]
        public void DualReadingsGraphTheUpperLineIn1AndTheLowerIn2()
        {
            Ui.WithMain(Port, main =>
            {
                var chart1 = Ui.Get<frmChart1>(main, "_frmChart1");
                var chart2 = Ui.Get<frmChart2>(main, "_frmChart2");
                using (var device = new Device())
                {
                    // Readings are sent before the charts open, so both lines already hold a value
                    // when sampling starts.
                    Readings(device, "1.5,2.5", 600);
                    Ui.Click(main, "mnuToolsShowGraph1");
                    Ui.Click(main, "mnuToolsShowGraph2");
                    Readings(device, "1.5,2.5", 2500);
                    Assert.NotEmpty(Points(chart1));
                    Assert.All(Points(chart1), p => Assert.Equal(1.5, p.Value));
                    Assert.NotEmpty(Points(chart2));
                    Assert.All(Points(chart2), p => Assert.Equal(2.5, p.Value));
                }
            });
        }

        [Fact]
        public void ClearEmptiesTheGraph()
        {
            Ui.WithMain(Port, main =>
            {
                var chart = Ui.Get<frmChart1>(main, "_frmChart1");
                using (var device = new Device())
                {
                    Ui.Click(main, "mnuToolsShowGraph1");
                    Readings(device, "4", 2500);
                    Assert.NotEmpty(Points(chart));
                    // btnClear is on the chart form, not on the main form.
                    Ui.Click(chart, "btnClear");
                    Assert.Empty(Points(chart));
                }
            });
        }
    }
}
