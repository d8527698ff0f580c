using System;
using System.Threading;

namespace GalroNix.Framework
{
    public static class DelegateUtility
    {
        /// <summary>
        /// Wraps a parameterless action as one that ignores its parameter; null stays null.
        /// </summary>
        public static Action<object> Convert(Action action)
        {
            if (action == null)
                return null;
            return p => action();
        }

        /// <summary>
        /// Runs the action on a thread-pool thread.
        /// </summary>
        public static void BeginInvoke(Action action)
        {
            ThreadPool.QueueUserWorkItem(state => action());
        }
    }
}
