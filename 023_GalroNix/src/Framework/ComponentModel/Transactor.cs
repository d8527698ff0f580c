using System;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Counts nested Begin/End sections. Leaving is raised when the outermost section ends.
    /// </summary>
    public class Transactor : ITransactor
    {
        private int depth;

        public event Action Leaving;

        public IDisposable Begin()
        {
            depth++;
            return new ActionDisposer(End);
        }

        public void End()
        {
            if (depth == 0)
                return;
            depth--;
            if (depth == 0 && Leaving != null)
                Leaving();
        }

        public bool IsActive
        {
            get { return depth > 0; }
        }
    }
}
