using System.Drawing;
using System.Windows.Forms;
using GalroNix.AppFramework;
using ScreenCapture;

namespace App
{
    /// <summary>
    /// The dialogs WePaint's ribbon opens: the help, and WeClip's screen capture.
    /// </summary>
    internal static class DialogHelper
    {
        /// <summary>
        /// The program's help (the help file, else the online help, else a message that there is none).
        /// </summary>
        public static void ShowHelp(Form owner)
        {
            AppContextBase.Current.Help();
        }

        /// <summary>
        /// Takes a picture of the whole screen, a region of it (with annotations) or a window, as
        /// the user chooses; the form is hidden meanwhile. Null when the user cancels.
        /// </summary>
        public static Image CaptureImage(Form owner)
        {
            return ScreenCaptureHelper.SelectImage(owner);
        }
    }
}
