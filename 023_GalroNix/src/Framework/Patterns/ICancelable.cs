namespace GalroNix.Framework.Patterns
{
    /// <summary>
    /// Represents a cancelable object.
    /// </summary>
    public interface ICancelable
    {
        /// <summary>
        /// Saves the content of object.
        /// </summary>
        void Save();

        /// <summary>
        /// Cancels the current update and returns the object to its currently saved state.
        /// </summary>
        void Cancel();
    }
}
