/*
 * Samples the current dateTime and ChartData once a second on a background task and appends each
 * pair to a GearedValues series. Other code sets those two properties. Read starts the loop, Stop
 * ends it after its current sleep, and Clear empties the series.
 */
using LiveCharts.Geared;
using SellaRex;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace sdv.Classes
{
    public class GearedVM
    {
        public GearedVM()
        {
            Values = new GearedValues<MeasureModel>();
        }

        private bool IsReading { get; set; }
        private int _loops;
        internal GearedValues<MeasureModel> Values { get; set; }

        internal double Count { get; set; }
        internal DateTime dateTime { get; set; }

        internal double ChartData { get; set; }

        internal int KeepRecords { get; set; }

        public void Stop()
        {
            IsReading = false;
        }

        public void Clear()
        {
            Values.Clear();
        }

        public void Read()
        {
            // A second call while sampling is running returns at once, and a loop ends once a later
            // call (after a Stop) has started another, so only one loop keeps adding points.
            if (IsReading) return;
            IsReading = true;
            // Each loop captures its own number, so a stale loop sees the mismatch and exits.
            var loop = ++_loops;
            Action r = () =>
            {
                while (IsReading && loop == _loops)
                {
                    // The sample is taken after the sleep, so the first point arrives about a
                    // second after Read.
                    Thread.Sleep(1000);
                    var first = Values.FirstOrDefault();
                    // Example: at 3600 points the oldest is removed, leaving 3599, and the next
                    // check adds the new sample, so the series stays at 3600.
                    if (Values.Count > 3599)
                        Values.Remove(first);

                    if (Values.Count < 3600)
                        Values.Add(new MeasureModel
                        {
                            DateTime = dateTime,
                            Value = ChartData
                        });

                    Count = Values.Count;
                };
            };

            Task.Factory.StartNew(r);
        }
    }
}
