namespace GalroNix.Windows.Properties
{
    /// <summary>
    /// Texts of the message and dialog services.
    /// </summary>
    internal static class Resources
    {
        internal static string WarnCaption
        {
            get { return "Warning"; }
        }

        internal static string InfoCaption
        {
            get { return "Information"; }
        }

        internal static string ErrorCaption
        {
            get { return "Error"; }
        }

        internal static string ConfirmCaption
        {
            get { return "Confirm"; }
        }

        internal static string ConfirmCaptionFormat
        {
            get { return "Confirm {0}"; }
        }

        internal static string ChooseOutputFolder
        {
            get { return "Choose the output folder:"; }
        }

        internal static string ListFileFilter
        {
            get { return "Text files (*.txt)|*.txt|All files (*.*)|*.*"; }
        }

        internal static string ListFileTitle
        {
            get { return "Import File List"; }
        }
    }
}
