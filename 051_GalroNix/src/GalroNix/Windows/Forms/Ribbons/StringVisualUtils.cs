/*
 * Measures and formats ribbon text with GDI+. Every measurement goes through one shared format
 * that interprets mnemonic prefixes. MeasureStringLargeSize picks a wrap width so that captions of
 * three or more words break into lines of about two words each, and two-word captions break into
 * one word per line.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class StringVisualUtils
    {
        /// <summary>
        /// A shared instance, so changing its properties affects every caller that uses it.
        /// </summary>
        public static StringFormat MiddleCenter = new StringFormat
        {
            Alignment = StringAlignment.Center,
            LineAlignment = StringAlignment.Center,
        };

        internal static StringFormat CreateStringFormat(bool showEllipsis, bool useMnemonic)
        {
            StringFormat format = new StringFormat();
            if (showEllipsis)
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                // LineLimit keeps partially visible lines from being drawn, so trimming ends on a
                // whole line.
                format.FormatFlags |= StringFormatFlags.LineLimit;
            }
            if (!useMnemonic)
            {
                // With mnemonics off, an ampersand is drawn literally. With Show, the ampersand is
                // hidden and the character after it is underlined.
                format.HotkeyPrefix = HotkeyPrefix.None;
            }
            else
            {
                format.HotkeyPrefix = HotkeyPrefix.Show;
            }
            return format;
        }
        static StringFormat mnemonicFormat = CreateStringFormat(false, true);
        private static Size MeasureString(Graphics g, string text, Font font)
        {
            // PointF.Empty gives no layout width, so the text is measured on one line except at
            // explicit line breaks. ToSize truncates fractional pixels.
            return g.MeasureString(text, font, PointF.Empty, mnemonicFormat).ToSize();
        }

        private static Size MeasureString(Graphics g, string text, Font font, int width)
        {
            return g.MeasureString(text, font, width, mnemonicFormat).ToSize();
        }

        public static Size MeasureText(Graphics g, string text, Font font)
        {
            return MeasureString(g, text, font);
        }
        /// <summary>
        /// 此方法不考虑“\n”异常
        /// </summary>
        public static Size MeasureStringLargeSize(Graphics g, string text, Font font)
        {
            if (string.IsNullOrEmpty(text))
            {
                return Size.Empty;
            }
            Size minSize = MeasureString(g, text, font);
            var textSplash = text.Split(new char[] { ' ' });
            // A single word has no space to break at, so its one-line size is returned.
            if (textSplash.Length == 1)
            {
                return minSize;
            }
            int wordLines = 1;
            // Three or more words are grouped two per line, and two words get one per line.
            // Example: "Save All Files" gives the chunks "Save All" and "Files".
            if (textSplash.Length >= 3)
            {
                wordLines = 2;
            }
            int maxWidthLine = 0;
            Size spaceSize = MeasureString(g, " ", font);
            int spaceWidth = spaceSize.Width;
            var index = 0;
            while (index < textSplash.Length)
            {
                int lineWidth = 0;
                for (int currentLine = 0; currentLine < wordLines && index < textSplash.Length; currentLine++, index++)
                {
                    var wordText = textSplash[index];
                    int wordWidth = MeasureString(g, wordText, font).Width;
                    lineWidth += wordWidth;
                }
                // Each chunk gets one space width per gap between grouped words, and the widest
                // chunk sets the wrap width.
                lineWidth += spaceWidth * (wordLines - 1);
                maxWidthLine = Math.Max(maxWidthLine, lineWidth);
            }
            // Zero results when the words measure empty. Example: a single space splits into two
            // empty words, and the one-line size is kept.
            if (maxWidthLine == 0)
            {
                return minSize;
            }
            // One pixel of slack is added over the widest chunk's truncated width before the full
            // text is wrapped at it.
            Size maxSize = MeasureString(g, text, font, maxWidthLine + 1);
            return new Size(maxSize.Width, maxSize.Height);
        }
    }
}
