using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.TaskDialogs
{
    /// <summary>
    /// The button that shows or hides the expanded information; its text follows the state.
    /// </summary>
    public class ExpandCollapseButton : Button
    {
        private bool expanded;
        private readonly string expandedText;
        private readonly string collapsedText;

        public ExpandCollapseButton(bool expanded, string expandedText, string collapsedText)
        {
            this.expanded = expanded;
            this.expandedText = string.IsNullOrEmpty(expandedText) ? "Hide details" : expandedText;
            this.collapsedText = string.IsNullOrEmpty(collapsedText) ? "See details" : collapsedText;
            AutoSize = true;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            UpdateText();
        }

        public void Toggle()
        {
            expanded = !expanded;
            UpdateText();
        }

        private void UpdateText()
        {
            Text = (expanded ? "\u25B2 " : "\u25BC ") + (expanded ? expandedText : collapsedText);
        }
    }

    /// <summary>
    /// A flat button showing its text as a command link.
    /// </summary>
    public class CommandLinkButton : Button
    {
        public CommandLinkButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextAlign = ContentAlignment.MiddleLeft;
            Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 11);
        }

        /// <summary>
        /// The height that fits the text at the button's width.
        /// </summary>
        public int GetPreferredHeight()
        {
            Size text = TextRenderer.MeasureText(Text, Font, new Size(Math.Max(1, Width - Padding.Horizontal - 20), 0), TextFormatFlags.WordBreak);
            return text.Height + Padding.Vertical + 16;
        }
    }

    /// <summary>
    /// The label of the main instruction.
    /// </summary>
    public class HeadingLabel : Label
    {
    }

    public static class IconScaler
    {
        /// <summary>
        /// The icon drawn at the given size with high quality scaling.
        /// </summary>
        public static Image GetScaledImage(Icon icon, int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (var source = icon.ToBitmap())
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(source, new Rectangle(0, 0, width, height));
            }
            return bitmap;
        }
    }
}
