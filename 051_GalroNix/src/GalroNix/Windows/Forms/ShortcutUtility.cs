using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public static class ShortcutUtility
    {
        /// <summary>
        /// The shortcut as it is shown to the user, e.g. "Ctrl+S"; empty for none.
        /// </summary>
        public static string GetShortcutString(Keys shortcut)
        {
            if (shortcut == Keys.None)
                return string.Empty;
            return new KeysConverter().ConvertToString(shortcut);
        }
    }
}
