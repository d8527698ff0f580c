using System.Collections.Generic;

namespace GalroNix.Windows.RecentItemManagement
{
    /// <summary>
    /// Most recently used list: a touched item goes to the top, an older entry for the same target
    /// is dropped, and the list is cut to Capacity and saved to the repository.
    /// </summary>
    public class RecentItemManager<T>
    {
        private IMRURepository<T> repository;
        private int capacity = 10;
        private List<T> items = new List<T>();

        public RecentItemManager()
        {
        }

        public RecentItemManager(IMRURepository<T> repository)
        {
            Repository = repository;
        }

        /// <summary>
        /// Setting the repository loads the list stored there.
        /// </summary>
        public IMRURepository<T> Repository
        {
            get { return repository; }
            set
            {
                repository = value;
                if (repository != null)
                    items = repository.Load(ref capacity) ?? new List<T>();
            }
        }

        public int Capacity
        {
            get { return capacity; }
            set
            {
                capacity = value;
                Trim();
            }
        }

        public List<T> Items
        {
            get { return items; }
        }

        public void Touch(T item)
        {
            items.RemoveAll(p => IsSameTarget(p, item));
            items.Insert(0, item);
            Trim();
            Save();
        }

        protected virtual bool IsSameTarget(T a, T b)
        {
            return EqualityComparer<T>.Default.Equals(a, b);
        }

        private void Trim()
        {
            if (capacity >= 0 && items.Count > capacity)
                items.RemoveRange(capacity, items.Count - capacity);
        }

        public void Save()
        {
            if (repository != null)
                repository.Save(capacity, items);
        }
    }
}
