namespace GalroNix.Framework
{
    /// <summary>
    ///  Represents a unique key provider.
    /// </summary>
    public interface IUniqueKeyProvider
    {
        /// <summary>
        ///  Gets a value that uniquely identifies an object.
        /// </summary>
        object UniqueKey { get; }
    }
}
