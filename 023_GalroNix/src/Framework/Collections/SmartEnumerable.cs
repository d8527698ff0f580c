using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// Enumerates a sequence telling, for each item, its index and whether it is the first or the
    /// last one.
    /// </summary>
    public class SmartEnumerable<T> : IEnumerable<SmartEnumerable<T>.Entry>
    {
        private readonly IEnumerable<T> source;

        public SmartEnumerable(IEnumerable<T> source)
        {
            this.source = source;
        }

        public IEnumerator<Entry> GetEnumerator()
        {
            using (IEnumerator<T> enumerator = source.GetEnumerator())
            {
                if (!enumerator.MoveNext())
                    yield break;
                bool isFirst = true;
                int index = 0;
                T current = enumerator.Current;
                while (true)
                {
                    bool isLast = !enumerator.MoveNext();
                    yield return new Entry(isFirst, isLast, current, index++);
                    if (isLast)
                        yield break;
                    current = enumerator.Current;
                    isFirst = false;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public class Entry
        {
            internal Entry(bool isFirst, bool isLast, T value, int index)
            {
                IsFirst = isFirst;
                IsLast = isLast;
                Value = value;
                Index = index;
            }

            public T Value { get; private set; }
            public bool IsFirst { get; private set; }
            public bool IsLast { get; private set; }
            public int Index { get; private set; }
        }
    }
}
