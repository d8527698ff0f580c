using System.Collections.Generic;

namespace GalroNix.Windows.RecentItemManagement
{
    /// <summary>
    /// Where a recent item list and its capacity are kept. Load gives null when nothing is stored
    /// and may replace the capacity with the stored one.
    /// </summary>
    public interface IMRURepository<T>
    {
        bool IsAvailable { get; }
        List<T> Load(ref int capacity);
        void Save(int capacity, IList<T> items);
    }
}
