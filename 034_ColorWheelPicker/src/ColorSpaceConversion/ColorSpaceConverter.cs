/*
 * Converts between System.Drawing colours and HSV, with hue in degrees and saturation and value in
 * 0..1. ColorToHsv splits a colour into out parameters, which the wheel renderers use to place a
 * selector. HsvToColor builds a colour from a wheel position and returns Color.Empty instead of
 * throwing when the result is out of range. Both methods are stateless and can be called in any
 * order.
 */
using System;
using System.Linq;
using System.Drawing;

namespace ColorSpaceConversion
{
    public static class ColorSpaceConverter
    {
        /// <summary>
        /// Works on channels scaled to 0..1. Example: (255,128,0) gives max 1, min 0, delta 1, s 1,
        /// h 0.502*60 ≈ 30.1 and v 1.
        /// </summary>
        public static void ColorToHsv(Color color, out double h, out double s, out double v)
        {
            double min;
            double max;

            double r = color.R / 255.0;
            double g = color.G / 255.0;
            double b = color.B / 255.0;

            min = Math.Min(r, Math.Min(g, b));
            max = Math.Max(r, Math.Max(g, b));
            v = max; // v
            double delta = max - min;

            // Black makes max zero, so saturation is 0 and hue is reported as -1. A non-black gray
            // still has delta zero, so the hue lines below divide 0 by 0 and produce NaN.
            if (max != 0) s = delta / max;  // s
            else
            {
                s = 0;
                h = -1;
                return;
            }

            // Each branch gives hue in sixths of the circle, measured from the largest channel. A
            // negative result from the red branch is wrapped into 0..360 once it is scaled to
            // degrees.
            if (r == max) h = (g - b) / delta; // between yellow and magenta
            else if (g == max) h = 2 + (b - r) / delta;  // between cyan and yellow
            else h = 4 + (r - g) / delta; // between magenta and cyan

            h *= 60; // degrees
            if (h < 0) h += 360;
        }
        /// <summary>
        /// Expects Hue in degrees and Saturation and Value in 0..1, and truncates each channel
        /// after scaling it by 255. Example: (90,1,1) gives sector 1, fraction 0.5, p 0, q 0.5 and
        /// t 0.5, so the colour is (127,255,0).
        /// </summary>
        public static Color HsvToColor(double Hue, double Saturation, double Value)
        {
            int hueCase;
            double fraction;
            double vsf;
            double p, q, t;

            try
            {
                // Zero saturation is a gray whose three channels all equal Value.
                if (Saturation == 0)
                {
                    double val = Value;

                    double b = val;
                    double g = val;
                    double r = val;

                    return Color.FromArgb((int)(255 * r), (int)(255 * g), (int)(255 * b));
                }

                Hue /= 60;		// sector 0 to 5
                hueCase = (int)Math.Floor(Hue);
                fraction = Hue - hueCase;	// fractional part of h
                p = Value * ((double)1 - Saturation);
                q = Value * ((double)1 - Saturation * fraction);
                t = Value * ((double)1 - Saturation * ((double)1 - fraction));

                double r1, g1, b1;

                switch (hueCase)
                {
                    case 0:
                        r1 = Value; g1 = t; b1 = p;
                        break;
                    case 1:
                        r1 = q; g1 = Value; b1 = p;
                        break;
                    case 2:
                        r1 = p; g1 = Value; b1 = t;
                        break;
                    case 3:
                        r1 = p; g1 = q; b1 = Value;
                        break;
                    case 4:
                        r1 = t; g1 = p; b1 = Value;
                        break;
                    default:	// case 5:
                        r1 = Value; g1 = p; b1 = q;
                        break;
                }

                return Color.FromArgb((int)(255 * r1), (int)(255 * g1), (int)(255 * b1));
            }
            catch
            {
                // Color.FromArgb throws for a channel outside 0..255, as when Value exceeds 1 or
                // is negative; that failure, like any other, yields Color.Empty.
                return Color.Empty;
            }
        }
    }
}
