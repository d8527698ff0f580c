using System;
using GalroNix.AppFramework;

namespace Desktop
{
    /// <summary>
    /// The constructor sets the startup flags. GetDesktopPath supplies the default output folder.
    /// </summary>
    public class DesktopAppContext : AppContextCommonGeneric<DesktopAppContext>
    {
        #region Constructors
        public DesktopAppContext()
            : base()
        {
            IsDotNetVersion = false;

            IsExitAppOnLastWindowClosed = true;
            IsRequestToExecutePresent = false;
        }
        #endregion

        #region Methods
        /// <summary>
        ///     Gets the current user's desktop folder.
        /// </summary>
        public static String GetDesktopPath()
        {
            // Looked up on every call, never cached, so it follows the current user's desktop
            // folder.
            return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }
        #endregion
    }
}
