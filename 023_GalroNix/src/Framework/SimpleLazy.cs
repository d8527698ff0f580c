namespace GalroNix.Framework
{
    /// <summary>
    /// A value loaded once by its owner: BeginLoad is true only for the first load, and a value
    /// set directly counts as loaded.
    /// </summary>
    public class SimpleLazy<T>
    {
        private T value;
        private bool loaded;

        public T Value
        {
            get { return value; }
            set
            {
                this.value = value;
                loaded = true;
            }
        }

        public bool BeginLoad()
        {
            if (loaded)
                return false;
            loaded = true;
            return true;
        }
    }
}
