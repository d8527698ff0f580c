namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    ///  Represents provider which provides generic object.
    /// </summary>
    public interface IItemProvider
    {
        /// <summary>
        ///  Gets the provided generic object. 
        /// </summary> 
        object Item { get; }
    }
}
