using System;
using System.Collections.Generic;
using System.Globalization;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Turns zoom percentages into text ("150%") and back, and lists the usual zoom steps.
    /// </summary>
    public static class ZoomValueConverter
    {
        private static readonly int[] Steps = { 10, 25, 50, 75, 100, 150, 200, 300, 400 };

        public static string FormatZoomValue(int zoom)
        {
            return zoom.ToString(CultureInfo.CurrentCulture) + "%";
        }

        /// <summary>
        /// The zoom in text such as "150%" or "150"; -1 when the text is no zoom.
        /// </summary>
        public static int ConvertTextToZoom(string text)
        {
            if (string.IsNullOrEmpty(text))
                return -1;
            int zoom;
            if (int.TryParse(text.Trim().TrimEnd('%').Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out zoom) && zoom >= 0)
                return zoom;
            return -1;
        }

        /// <summary>
        /// The usual zoom steps within the control's range; null without a control.
        /// </summary>
        public static int[] GenerateZoomCandidates(IIntValueControl control)
        {
            if (control == null)
                return null;

            int min = int.MinValue, max = int.MaxValue;
            var trackBar = control as ZoomTrackBar;
            if (trackBar != null)
            {
                min = trackBar.Minimum;
                max = trackBar.Maximum;
            }

            var candidates = new List<int>();
            foreach (int step in Steps)
            {
                if (step >= min && step <= max)
                    candidates.Add(step);
            }
            return candidates.ToArray();
        }
    }
}
