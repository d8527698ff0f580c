namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    ///  Represents a runner which can execute a thing.
    /// </summary>
    public interface IRunner
    {
        /// <summary>
        ///  Executes.
        /// </summary>
        void Execute();
    }
}
