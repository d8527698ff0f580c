using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Tiles
{
    /// <summary>
    /// Draws a tile's content into bounds.
    /// </summary>
    public interface ITextRenderer
    {
        void BeginRender(Rectangle bounds);

        void Draw(Graphics graphics);

        void EndRender(Graphics graphics);
    }

    /// <summary>
    /// Lays out a tile's text: lines break at &lt;br&gt; and new lines, a line in &lt;b&gt; is
    /// bold, other tags are dropped, and words wrap at the bounds.
    /// </summary>
    public class TextLayout : ITextRenderer
    {
        private readonly List<KeyValuePair<string, bool>> lines = new List<KeyValuePair<string, bool>>();
        private Rectangle bounds;

        public TextLayout(string content)
        {
            string text = Regex.Replace(content ?? string.Empty, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            foreach (string raw in text.Split('\n'))
            {
                bool bold = Regex.IsMatch(raw, @"<b>", RegexOptions.IgnoreCase);
                string line = Regex.Replace(raw, @"<[^>]*>", string.Empty).Trim();
                lines.Add(new KeyValuePair<string, bool>(line, bold));
            }
        }

        public void BeginRender(Rectangle bounds)
        {
            this.bounds = bounds;
        }

        public void Draw(Graphics graphics)
        {
            float y = bounds.Top;
            foreach (var line in lines)
            {
                using (Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10f, line.Value ? FontStyle.Bold : FontStyle.Regular))
                {
                    SizeF size = graphics.MeasureString(line.Key.Length == 0 ? " " : line.Key, font, Math.Max(1, bounds.Width));
                    if (y >= bounds.Bottom)
                        break;
                    graphics.DrawString(line.Key, font, Brushes.White, new RectangleF(bounds.Left, y, bounds.Width, Math.Min(size.Height, bounds.Bottom - y)));
                    y += size.Height;
                }
            }
        }

        public void EndRender(Graphics graphics)
        {
        }
    }

    /// <summary>
    /// The tiles' texts: what a new text tile shows, and a tile's id before one is given.
    /// </summary>
    public static class TextSource
    {
        public static string GetDefaultContent()
        {
            return "<b>Tile</b><br>Text";
        }

        public static string jd()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// The assemblies that hold tiles.
    /// </summary>
    public static class AssemblyReflector
    {
        private static readonly List<Assembly> assemblies = new List<Assembly>();

        public static IEnumerable<Assembly> Assemblies
        {
            get { return assemblies; }
        }

        public static void Register(Assembly assembly)
        {
            lock (assemblies)
            {
                if (!assemblies.Contains(assembly))
                    assemblies.Add(assembly);
            }
        }
    }
}
