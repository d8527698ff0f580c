namespace GalroNix.Windows
{
    /// <summary>
    /// Remembers settings of a component so they can be put back later, e.g. the sizes a control
    /// had before touch mode enlarged them. Subclasses copy their values in DoSave and DoRestore.
    /// </summary>
    public class ComponentStateInfo<T> where T : class
    {
        private T target;
        private bool saved;

        public ComponentStateInfo(T target)
        {
            this.target = target;
        }

        public void Save()
        {
            DoSave(target);
            saved = true;
        }

        /// <summary>
        /// Does nothing before the first Save.
        /// </summary>
        public void Restore()
        {
            if (saved)
                DoRestore(target);
        }

        protected virtual void DoSave(T item)
        {
        }

        protected virtual void DoRestore(T item)
        {
        }
    }
}
