// Stand-in for the LiveCharts charting library (its Geared part), which isn't available here.
// GearedValues<T> is a thread-safe list of points (enumeration returns a snapshot);
// GearedLineSeries names a list of points to be drawn as a line.
using System.Collections;
using System.Collections.Generic;

namespace LiveCharts.Geared
{
    public class GearedValues<T> : IEnumerable<T>
    {
        readonly List<T> items = new List<T>();

        public int Count { get { lock (items) return items.Count; } }

        public void Add(T item) { lock (items) items.Add(item); }
        public bool Remove(T item) { lock (items) return items.Remove(item); }
        public void Clear() { lock (items) items.Clear(); }

        public IEnumerator<T> GetEnumerator()
        {
            T[] snapshot;
            lock (items) snapshot = items.ToArray();
            return ((IEnumerable<T>)snapshot).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GearedLineSeries
    {
        public string Title { get; set; }
        public IEnumerable Values { get; set; }
    }
}
