// Stand-in for the LiveCharts charting library, which isn't available here.
// Charting.For<T> registers how a point type maps to X and Y (the chart looks the mapping up by
// the point's type when it draws); SeriesCollection is the list of series a chart draws.
using System;
using System.Collections.Generic;
using LiveCharts.Configurations;
using LiveCharts.Geared;

namespace LiveCharts
{
    public static class Charting
    {
        // For may run on a background thread (a point type's static constructor) while the chart paints.
        static readonly Dictionary<Type, IPointMapper> mappers = new Dictionary<Type, IPointMapper>();

        public static void For<T>(CartesianMapper<T> mapper)
        {
            lock (mappers) mappers[typeof(T)] = mapper;
        }

        internal static bool TryMap(object item, out double x, out double y)
        {
            IPointMapper mapper;
            lock (mappers) mappers.TryGetValue(item.GetType(), out mapper);
            x = y = 0;
            if (mapper == null) return false;
            mapper.Map(item, out x, out y);
            return true;
        }
    }

    public class SeriesCollection : List<GearedLineSeries> { }
}

namespace LiveCharts.Configurations
{
    internal interface IPointMapper
    {
        void Map(object item, out double x, out double y);
    }

    public static class Mappers
    {
        public static CartesianMapper<T> Xy<T>() => new CartesianMapper<T>();
    }

    public class CartesianMapper<T> : IPointMapper
    {
        Func<T, double> x, y;

        public CartesianMapper<T> X(Func<T, double> value) { x = value; return this; }
        public CartesianMapper<T> Y(Func<T, double> value) { y = value; return this; }

        void IPointMapper.Map(object item, out double px, out double py)
        {
            px = x((T)item);
            py = y((T)item);
        }
    }
}
