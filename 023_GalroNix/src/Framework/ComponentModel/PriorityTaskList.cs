using System.Collections.Generic;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Tasks waiting to run; after SortPriority, Pop gives the smallest priority value first.
    /// </summary>
    public class PriorityTaskList
    {
        private readonly List<PriorityTaskInfo> tasks = new List<PriorityTaskInfo>();

        public int Count
        {
            get { lock (tasks) return tasks.Count; }
        }

        public void Push(PriorityTaskInfo task)
        {
            lock (tasks)
                tasks.Add(task);
        }

        /// <summary>
        /// Removes and returns the first task, or null when there is none.
        /// </summary>
        public PriorityTaskInfo Pop()
        {
            lock (tasks)
            {
                if (tasks.Count == 0)
                    return null;
                PriorityTaskInfo task = tasks[0];
                tasks.RemoveAt(0);
                return task;
            }
        }

        /// <summary>
        /// Stable sort by priority, so tasks of equal priority keep the order they came in.
        /// </summary>
        public void SortPriority()
        {
            lock (tasks)
            {
                var sorted = new List<PriorityTaskInfo>(tasks);
                int index = 0;
                var order = new Dictionary<PriorityTaskInfo, int>();
                foreach (var task in sorted)
                    order[task] = index++;
                sorted.Sort((a, b) => a.Priority != b.Priority ? a.Priority.CompareTo(b.Priority) : order[a].CompareTo(order[b]));
                tasks.Clear();
                tasks.AddRange(sorted);
            }
        }
    }
}
