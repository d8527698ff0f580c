namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    ///  Represents checking state of an object.
    /// </summary>
    public interface ICheckable
    {
        /// <summary>
        ///  Check a thing
        /// </summary>
        bool Checked { get; set; }
    }
}
