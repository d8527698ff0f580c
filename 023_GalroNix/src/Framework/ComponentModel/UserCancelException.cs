using System;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Thrown when the user cancels an operation; error boxes stay silent for it.
    /// </summary>
    public class UserCancelException : Exception
    {
        public UserCancelException()
            : base("The operation was cancelled by the user.")
        {
        }
    }
}
