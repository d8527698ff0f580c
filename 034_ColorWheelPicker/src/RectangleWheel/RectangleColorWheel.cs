/*
 * Implements the rectangle style: hue runs left to right across the control in 5-degree samples,
 * white is laid over the top and black over the bottom, and both fade out at the vertical middle.
 * BuildColors fills Colors and their gradient positions, and RenderRectangleWheel paints from them
 * or from a stored bitmap. SelectSaturationAtPoint turns a pointer into a color, and
 * PlaceMarkerForColor maps a color back to a marker position. All layout comes from
 * ClientRectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ColorSpaceConversion;
using m;
using GalroNix.WePaint.ColorWheels;

namespace RectangleWheel
{
    internal static class RectangleColorWheel
    {
        private const int ScaleFactorForAngle = 2;
        private const float ColorWheelMaxAngle = 360;
        private static double normalColorWheelDegreeInRadians = Math.PI / 180;
        private static double normalColorWheelAnglesteps = 5;
        private static double normalColorWheelMaxT = 1;
        private static double normalColorWheelMaxS = 1;
        private static Image cachedRendered6StepsNormalColorWheel;


        /// <summary>
        /// The inverse of SelectSaturationAtPoint: x comes from hue, and y comes from saturation in
        /// the top half or from value in the bottom half. Pure white and pure black are pinned to
        /// the left of the top and bottom edges.
        /// </summary>
        internal static void PlaceMarkerForColor(
            ColorWheel2 colorWheel)
        {
            Rectangle rect = colorWheel.ClientRectangle;

            double centerY = rect.Height / 2.0;

            Color currentColor = colorWheel.Color;
            // The ARGB check by channel sits next to the == test because Color equality also
            // compares named-color state, so a white built from ARGB values is not == Color.White.
            if ((currentColor == Color.White)
                || ((currentColor.A == Color.White.A)
                && (currentColor.R == Color.White.R)
                && (currentColor.G == Color.White.G)
                && (currentColor.B == Color.White.B)))
            {
                colorWheel.MarkerPosition = new Point(1, 0);
                return;
            }
            if ((currentColor == Color.Black)
                || ((currentColor.A == Color.Black.A)
                && (currentColor.R == Color.Black.R)
                && (currentColor.G == Color.Black.G)
                && (currentColor.B == Color.Black.B)))
            {
                colorWheel.MarkerPosition = new Point(1, rect.Bottom);
                return;
            }

            double t; double s; double b;
            ColorSpaceConverter.ColorToHsv(currentColor, out t, out s, out b);

            float tDelta = (float)t / ColorWheelMaxAngle; //0 to 1

            // For example, hue 180 on a 300 px wide control gives tDelta 0.5 and x = rect.X + 150.
            int dx = (int)(tDelta * rect.Width);
            int xPos = rect.X + dx;
            int xPosY = 0;
            int yPos = (int)(rect.Y + centerY);


            // Saturation below 1 puts the marker at s times half the height from the top, so s 0.5
            // on a 100 px tall control gives y 25. Otherwise a value below 1 measures upward from
            // the bottom. A fully saturated, full-brightness color stays on the middle line.
            if (s < 1)
            {
                xPosY = (int)(s * centerY);
                yPos = xPosY;
            }
            else if (b < 1)
            {
                xPosY = (int)(b * centerY);
                yPos = rect.Bottom - xPosY;
            }

            colorWheel.MarkerPosition = new Point(xPos, yPos);
        }

        /// <summary>
        /// Chooses readable text for the current color, with checks run in order. Pale colors (s
        /// &lt; 0.5) get DarkSlateGray, even when also dark. Dark colors (v &lt; 0.5) get
        /// WhiteSmoke. Hues 0–40 and 200–360 get WhiteSmoke. Hues 41–199 get DimGray, unless value
        /// is below 0.8, in which case they get WhiteSmoke.
        /// </summary>
        internal static void SetTextColorForBackground(
            ColorWheel2 colorWheel)
        {
            Color currentColor = colorWheel.Color;
            double t; double s; double b;
            ColorSpaceConverter.ColorToHsv(currentColor, out t, out s, out b);

            if ((currentColor == Color.White)
                || ((currentColor.A == Color.White.A)
                && (currentColor.R == Color.White.R)
                && (currentColor.G == Color.White.G)
                && (currentColor.B == Color.White.B))
                || (s < 0.5))
            {
                colorWheel.TextColor = Color.DarkSlateGray;
                return;
            }
            if ((currentColor == Color.Black)
                || ((currentColor.A == Color.Black.A)
                && (currentColor.R == Color.Black.R)
                && (currentColor.G == Color.Black.G)
                && (currentColor.B == Color.Black.B))
                || (b < 0.5))
            {
                colorWheel.TextColor = Color.WhiteSmoke;
                return;
            }

            t = (int)t;
            if (((t >= 0) && (t <= 40))
                || ((t >= 200) && (t <= ColorWheelMaxAngle)))
            {
                colorWheel.TextColor = Color.WhiteSmoke;
                return;
            }
            if ((t > 40) && (t < 200))
            {
                colorWheel.TextColor = Color.DimGray;
                if (b < 0.8)
                {
                    colorWheel.TextColor = Color.WhiteSmoke;
                    return;
                }
                if (s < 0.8)
                {
                    colorWheel.TextColor = Color.DimGray;
                }
            }
        }

        /// <summary>
        /// Samples 72 fully saturated hues and records each one's position as hue / 360. The last
        /// position, 355/360, is then replaced by 1, since a ColorBlend's positions must end at 1.
        /// </summary>
        internal static void BuildColors(
            ColorWheel2 colorWheel)
        {
            System.Collections.Generic.List<Color> colors
                = new System.Collections.Generic.List<Color>();
            System.Collections.Generic.List<float> colorLocations
                = new System.Collections.Generic.List<float>();

            Color newColor = System.Drawing.Color.White;
            float lineLocation = 0;
            for (double currAngle = 0;
                currAngle < ColorWheelMaxAngle;
                currAngle += normalColorWheelAnglesteps)
            {
                double currAngleRad = currAngle * normalColorWheelDegreeInRadians;
                try
                {
                    newColor = ColorSpaceConverter.HsvToColor(currAngle,
                            normalColorWheelMaxS,
                            normalColorWheelMaxT);
                    // Dividing by 2π equals dividing degrees by 360, so 90 degrees gives 0.25.
                    lineLocation = (float)(currAngleRad / (Math.PI * ScaleFactorForAngle));
                }
                finally
                {
                    colors.Add(newColor);
                    colorLocations.Add(lineLocation);
                }
            }

            colorLocations.RemoveAt(colorLocations.Count - 1);
            colorLocations.Add(1);
            colorWheel.Colors = colors.ToArray();

            colorWheel.SetSpectrumColorLocations(colorLocations.ToArray());

            // Marker and text color are filled in only while still empty, so a rebuild keeps
            // existing ones.
            if (colorWheel.MarkerPosition.IsEmpty
                && colorWheel.DetectColorsFromColorWheelTrianglePartFunction != null)
            {
                colorWheel.DetectColorsFromColorWheelTrianglePartFunction(colorWheel);
            }
            if (colorWheel.TextColor.IsEmpty
                && colorWheel.TextColorFunction != null)
            {
                colorWheel.TextColorFunction(colorWheel);
            }
        }

        internal static void
            RenderRectangleWheel(
            ColorWheel2 colorWheel,
            Graphics g)
        {
            // Paints nothing until BuildColors has set Colors.
            if (colorWheel.Colors == null)
            {
                return;
            }
            if (colorWheel.ColorWheelDisplayMode ==
                        ColorWheelRenderMode.PredefinedCache)
            {
                if (cachedRendered6StepsNormalColorWheel == null)
                {
                    cachedRendered6StepsNormalColorWheel =
                        GalroNix.WePaint.ColorWheels.Properties.Resources.RectangleWheel_135;
                }
                g.DrawImage(cachedRendered6StepsNormalColorWheel,
                    colorWheel.ClientRectangle);
            }
            else
            {
                Rectangle rect = colorWheel.ClientRectangle;
                // Angle 0 makes the hue blend run horizontally. The two Transparent end colors are
                // overridden by InterpolationColors.
                using (LinearGradientBrush hRainbowBr
                    = new LinearGradientBrush(rect, Color.Transparent,
                    Color.Transparent, 0, false))
                {
                    ColorBlend cb = new ColorBlend(colorWheel.Colors.Length);
                    cb.Colors = colorWheel.Colors;
                    cb.Positions = colorWheel.GetSpectrumColorLocations();

                    hRainbowBr.InterpolationColors = cb;
                    // The 1 px inflation makes the fill cover the control's edges, and the
                    // inflated rectangle is reused for the vertical pass.
                    rect.Inflate(1, 1);
                    g.FillRectangle(hRainbowBr, rect);
                }

                // The vertical pass at 90 degrees lays white at the top and black at the bottom
                // over the hue band, both transparent at the middle.
                using (LinearGradientBrush vWhiteRainbowBr
                    = new LinearGradientBrush(rect,
                        Color.Transparent, Color.Transparent, 90, false))
                {
                    ColorBlend cb = new ColorBlend();
                    cb.Colors = new Color[] { Color.White,
                Color.Transparent, Color.Black };

                    cb.Positions = new float[] { 0, (float)0.5, 1 };

                    vWhiteRainbowBr.InterpolationColors = cb;
                    g.FillRectangle(vWhiteRainbowBr, rect);
                }
            }
        }

        /// <summary>
        /// Maps x to a Colors index as deltaX / width * Colors.Length; for example, x 150 on a 300
        /// px control gives index 36, hue 180. Rectangle.Contains excludes the right edge, so the
        /// index stays below Length.
        /// </summary>
        internal static void
            SelectHueAtPoint(
            ColorWheel2 colorWheel, Point point)
        {
            Rectangle rect = colorWheel.ClientRectangle;
            if (!rect.Contains(point))
            {
                return;
            }
            int deltaX = point.X - rect.X;
            int rectWidth = colorWheel.ClientRectangle.Width;
            float colorRelation = (deltaX * 1.0f / rectWidth);
            int colorIndex = (int)(colorRelation * colorWheel.Colors.Length);

            colorWheel.SelectedTriangleColor = colorWheel.Colors[colorIndex];
        }

        /// <summary>
        /// Takes the hue from the column, as SelectHueAtPoint does. Above the middle, saturation
        /// becomes 1 - distance / half-height, so on a 100 px control y 25 gives 0.5 and the top
        /// edge gives 0. Below the middle, value falls the same way toward the bottom. The middle
        /// line keeps the sample's full saturation and value.
        /// </summary>
        internal static void
            SelectSaturationAtPoint(
            ColorWheel2 colorWheel, Point point)
        {
            Rectangle rect = colorWheel.ClientRectangle;
            if (!rect.Contains(point))
            {
                return;
            }
            double middle = rect.Height / 2.0;

            int deltaX = point.X - rect.X;
            int rectWidth = colorWheel.ClientRectangle.Width;
            float colorRelation = (float)deltaX / (float)rectWidth;
            int colorIndex = (int)(colorRelation * colorWheel.Colors.Length);
            Color hRainbowSelectedColor = colorWheel.Colors[colorIndex];
            double colorT2;
            double colorS2;
            double colorB2;

            ColorSpaceConverter.ColorToHsv(hRainbowSelectedColor,
                out colorT2, out colorS2, out colorB2);

            int deltaY = point.Y - rect.Y;
            if (deltaY < middle)
            {
                double distance = middle - deltaY;
                colorS2 = 1 - distance / middle;
            }
            else if (deltaY > middle)
            {
                double distance = deltaY - middle;
                colorB2 = 1 - distance / middle;
            }

            Color newColor = ColorSpaceConverter.HsvToColor(colorT2, colorS2, colorB2);
            // The sampled column color is passed along with the new color and the pointer
            // position.
            colorWheel.SetColorWithOptions(newColor, point, hRainbowSelectedColor);
        }
    }
}
