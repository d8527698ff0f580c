using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// The fonts the user picked last, newest first (DefaultObject&lt;FontManager&gt;.Default).
    /// </summary>
    public class FontManager
    {
        private const int MaxRecentFonts = 10;
        private readonly List<string> recentFontNames = new List<string>();

        /// <summary>
        /// Moves the name to the front of the recent list.
        /// </summary>
        public void Touch(string fontName)
        {
            recentFontNames.RemoveAll(n => string.Equals(n, fontName, StringComparison.OrdinalIgnoreCase));
            recentFontNames.Insert(0, fontName);
            if (recentFontNames.Count > MaxRecentFonts)
                recentFontNames.RemoveAt(MaxRecentFonts);
        }

        /// <summary>
        /// The recent names that are installed fonts.
        /// </summary>
        public IEnumerable<FontFamily> RecentFontFamilies
        {
            get
            {
                List<FontFamily> families = new List<FontFamily>();
                foreach (string name in recentFontNames)
                {
                    try
                    {
                        families.Add(new FontFamily(name));
                    }
                    catch (ArgumentException)
                    {
                    }
                }
                return families;
            }
        }
    }
}
