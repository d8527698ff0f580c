namespace GalroNix.Globalization
{
    /// <summary>
    ///  Specifies that an object can read the information by current culture instead of hard strings. 
    /// </summary>
    public interface ILocalizable
    {
        /// <summary>
        ///  Read the information by current culture instead of set it in compiling time.
        /// </summary>
        void Localize();
    }
}
