using System;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    ///  Represents the controlling execution. 
    /// </summary>
    public interface ITransactor
    {
        /// <summary>
        ///  Suppress executing since the next start. 
        /// </summary>
        /// <returns> Returns a instance of a suppresser which suppresses the executing while it's disposed. </returns>
        IDisposable Begin();

        /// <summary>
        ///  Execute single time.
        /// </summary>
        void End();

        /// <summary>
        ///  Gets a value indicating whether this controller is active. 
        /// </summary>
        bool IsActive { get; }
    }
}
