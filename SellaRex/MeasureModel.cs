using LiveCharts;
using LiveCharts.Configurations;
using System;

namespace SellaRex
{
    public class MeasureModel
    {
        /// <summary>
        /// The mapping is registered once per type by the static constructor, so it is in place
        /// before any MeasureModel is plotted.
        /// </summary>
        static MeasureModel()
        {
            //we are setting dare how to map our

            //DateTime values to a function that

            //returns a double value that is expected

            //GearedValue works with double Values

            //so we need to convert our MeasureModel DateTime Property into a double value

            Charting.For<MeasureModel>(Mappers.Xy<MeasureModel>()

                .X(item => item.DateTime.Ticks)   //use DateTime.Ticks as X

                .Y(item => item.Value));  //use the value property as Y

        }

        public DateTime DateTime { get; set; }

        public double Value { get; set; }
    }
}
