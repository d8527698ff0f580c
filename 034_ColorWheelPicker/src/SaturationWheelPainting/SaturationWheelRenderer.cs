/*
 * Draws and drives a hue/saturation colour wheel: the angle around the centre selects hue, the
 * distance from the centre selects saturation, and value is held at 1. BuildWheelPoints runs first
 * and fills the wheel's Points and Colors with 72 rim samples; the drawing and picking methods
 * read these and return early while they are null. DrawSaturationWheel paints the disc, and
 * UpdateSelectorPosition turns the current colour into a track point that DrawSelector circles.
 * PickColorAt and ApplyPointColor map a mouse point back to a colour, and ChooseTextColor picks a
 * contrasting board colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.WePaint.ColorWheels;
using GalroNix.Drawing;

namespace SaturationWheelPainting
{
    internal static class SaturationWheelRenderer
    {
        private static double DegreesToRadians = 0.017453292519943295;
        /// <summary>
        /// Degrees between rim samples, giving 360/5 = 72 points and colours; the picking methods
        /// divide an angle by it to index Colors.
        /// </summary>
        private static double HueStep = 5;
        private static double FullValue = 1;
        private static double FullSaturation = 1;
        /// <summary>
        /// Points closer than radius/20 to the centre count as the centre; on a 135-pixel wheel
        /// that is 67.5/20 ≈ 3.4 pixels.
        /// </summary>
        private static int CenterRatio = 20;

        private const int SelectorSize = 2;
        private const double FullCircle = 360;
        /// <summary>
        /// Loaded on first use and shared by every wheel this class draws.
        /// </summary>
        private static Image wheelImage = null;

        internal static void DrawSaturationWheel(m.ColorWheel2 g, Graphics graphics)
        {
            if (g.Points == null || g.Colors == null)
                return;

            // The cached mode skips the gradient and stretches a stored bitmap to the wheel's
            // rectangle. It still needs Points and Colors to be built, because of the check above.
            if (g.renderMode == ColorWheelRenderMode.PredefinedCache)
            {
                if (wheelImage == null)
                    wheelImage = GalroNix.WePaint.ColorWheels.Properties.Resources.SaturationWheel_135;

                graphics.DrawImage(wheelImage, g.getRectangle());
                return;
            }

            // The gradient blends from white at the centre to each rim sample's fully saturated
            // hue, so saturation grows with distance; ApplyPointColor inverts that relation.
            using (PathGradientBrush brush = new PathGradientBrush(g.Points, WrapMode.Clamp))
            {
                brush.CenterPoint = g.getCenterf();
                brush.CenterColor = Color.White;
                brush.SurroundColors = g.Colors;
                graphics.FillEllipse(brush, g.getRectangle());
            }
        }

        internal static void DrawSelector(m.ColorWheel2 g, Graphics graphics)
        {
            if (g.hasCurrentColor() == false)
                return;

            // With no stored position, the host callback is asked to refresh and the position is
            // read once more; a point that is still empty draws nothing.
            Point point = g.getCurrentPosition();
            if (point.IsEmpty)
            {
                g.onRequestRefresh(g);
                point = g.getCurrentPosition();
                if (point.IsEmpty) return;
            }

            // A ring of width SelectorSize, drawn in the current colour, marks the selection.
            RectangleF rect = RectangleUtils.RectangleFromCenter(g.getCurrentPosition(), SelectorSize);
            Pen pen = new Pen(g.getCurrentColor());

            try
            {
                pen.Width = SelectorSize;

                graphics.DrawEllipse(pen, rect);
            }
            finally
            {
                if (pen != null)
                    pen.Dispose(); 
            }
        }

        internal static void UpdateSelectorPosition(m.ColorWheel2 g)
        {
            double hue, saturation, value;

            Color color = g.Color;
            if (color.IsEmpty == true)
            {
                g.setTrackPoint(Point.Empty);
                return;
            }

            // White, black and every gray have equal channels and no hue, so they sit at the
            // centre. This also keeps the NaN hue that ColorToHsv gives for grays out of the maths
            // below.
            if (g.Color == Color.White || g.Color == Color.Black || (g.Color.R == g.Color.B && g.Color.R == g.Color.G))
            {
                g.setTrackPoint(new Point((int)g.getCenterf().X, (int)g.getCenterf().Y));
                return;
            }

            ColorSpaceConversion.ColorSpaceConverter.ColorToHsv(g.Color, out hue, out saturation, out value);

            double temp = hue;
            // Hue becomes a polar angle and saturation the radius, and y is subtracted because
            // screen y grows downward, as in BuildWheelPoints. Example: hue 90, saturation 0.5,
            // rotation 0 and width 200 give len 50 and a point 50 pixels straight above the
            // centre.
            double angle = temp * DegreesToRadians - g.getRotation();

            Rectangle rect = g.getRectangle();
            float r = rect.Width / 2f; // this height and width should be equal.

            double len = saturation * r;
            double x = len * Math.Cos(angle);
            double y = len * Math.Sin(angle);

            g.setTrackPoint(new Point((int)g.getCenterf().X + (int)x, (int)g.getCenterf().Y - (int)y));
        }

        internal static void PickColorAt(m.ColorWheel2 g, Point point)
        {
            // Cleared first, so every early return below leaves no track colour except the two
            // white cases.
            g.setTrackColor(Color.Empty);

            Rectangle rect = g.getRectangle();
            Color current = g.Color;
            // When the current colour is white, the track colour is white wherever the point is.
            if (current == Color.White)
            {
                g.setTrackColor(Color.White);
                return;
            }

            if (g.Colors == null)
                return;

            if (rect.Contains(point) == false)
                return;

            float r = rect.Width / 2f; // this r and width should be equal.
            double dx = point.X - g.getCenterf().X;
            double dy = point.Y - g.getCenterf().Y;
            double len = Math.Sqrt(dx * dx + dy * dy);

            // Points in the rectangle's corners lie beyond the radius and are ignored.
            if (len > r)
                return;

            if (len < r / CenterRatio)
            {
                g.setTrackColor(Color.White);
                return;
            }

            // Dividing and then multiplying by DegreesToRadians cancels out, so theda is the Atan2
            // angle minus the rotation, in radians, and angle is the same value in degrees.
            double axis = Math.Atan2(dy, dx) / DegreesToRadians;
            double theda = axis * DegreesToRadians - g.getRotation();
            double angle = theda * 180 / System.Math.PI;
            // A negative angle becomes 360 plus its size and is then brought back to 360 or below.
            // Example: -90 gives 450, then 90, so the index is 90/5 = 18.
            if (angle < 0)
                angle = FullCircle - angle;
            while (angle > FullCircle)
                angle -= FullCircle;

            int index = (int)(angle / HueStep);
            if (index < 0 || index >= g.Colors.Length)
                return;

            // Reports the fully saturated rim sample at or below the angle; distance from the
            // centre plays no part.
            g.setTrackColor(g.Colors[index]);
        }

        internal static void ApplyPointColor(m.ColorWheel2 g, Point point)
        {
            Rectangle rect = g.getRectangle();
            Color current = g.Color;
            if (g.Colors == null)
                return;

            if (rect.Contains(point) == false)
                return;

            float r = rect.Width / 2f; // this r and width should be equal.
            double dx = point.X - g.getCenterf().X;
            double dy = point.Y - g.getCenterf().Y;
            double len = Math.Sqrt(dx * dx + dy * dy);

            if (len > r)
                return;

            // Clicking the centre disc selects white and passes white as the rim sample.
            if (len < r / CenterRatio)
            {
                g.setCurrentColor(Color.White, point, Color.White);
                return;
            }

            double axis = Math.Atan2(dy, dx) / DegreesToRadians;
            double theda = axis * DegreesToRadians - g.getRotation();
            double angle = theda * 180 / System.Math.PI;
            // Atan2 runs clockwise on screen while the rim's hues run counter-clockwise, so 360
            // minus the angle recovers the hue and the rotation cancels out. Example: a rim point
            // built at hue 30 gives -30, then 390, then 30. An angle of exactly 360 gives index
            // 72, past the last colour, so the bounds check returns.
            angle = FullCircle - angle;
            for (; angle > FullCircle; angle -= FullCircle) ;

            int index = (int)(angle / HueStep);
            if (index < 0 || index >= g.Colors.Length)
                return;

            // Distance from the centre gives saturation, with value fixed at 1. Example: radius
            // 100, distance 50 and hue 120 give s 0.5 and the colour (127,255,127).
            double s = len / r;
            double v = FullValue;
            double h = angle;
            current = ColorSpaceConversion.ColorSpaceConverter.HsvToColor(h, s, v);

            // The chosen colour, the clicked point and the rim hue sample are handed to the wheel
            // together.
            g.setCurrentColor(current, point, g.Colors[index]);
        }

        internal static void BuildWheelPoints(m.ColorWheel2 g)
        {
            List<PointF> pl = new List<PointF>();
            List<Color> cl = new List<Color>();
            Rectangle rect = g.getRectangle();

            // Both operands are int, so the division truncates: a width of 135 gives 67.
            float r = rect.Width / 2; // this r and width should be equal
            Color cur = Color.White;

            // Hue runs 0, 5, ... 355, adding one rim point and one full-saturation, full-value
            // colour per step, so Points and Colors line up index for index.
            for (double hue = 0; hue < FullCircle; hue += HueStep)
            {
                double angle = hue * DegreesToRadians - g.getRotation();

                // Uses the same polar layout as UpdateSelectorPosition, subtracting y so that hue
                // increases counter-clockwise on screen.
                pl.Add(new PointF(
                    (float)(g.getCenterf().X + Math.Cos(angle) * r),
                    (float)(g.getCenterf().Y - Math.Sin(angle) * r)
                    ));

                try
                {
                    cur = ColorSpaceConversion.ColorSpaceConverter.HsvToColor(hue, FullSaturation, FullValue);
                }
                finally
                {
                    cl.Add(cur);
                }
            }

            g.Points = pl.ToArray();
            g.Colors = cl.ToArray();

            // After a rebuild, the host callbacks, when set, are asked to supply a missing
            // position or colour.
            if (g.getCurrentPosition().IsEmpty)
            {
                if (g.onRequestRefresh != null)
                    g.onRequestRefresh(g);
            }
            if (g.getCurrentColor().IsEmpty)
            {
                if (g.onRequestChange != null)
                    g.onRequestChange(g);
            }
        }

        /// <summary>
        /// Picks a board colour by comparing the RGB channels of the current colour. The branches
        /// are ordered, so each later test assumes the earlier ones failed.
        /// </summary>
        internal static void ChooseTextColor(m.ColorWheel2 g)
        {
            Color c = g.Color;
            if (c.IsEmpty)
            {
                g.setBoardColor(Color.White);
                return;
            }

            int r = c.R, g1 = c.G, b = c.B;

            // Very light colours and all grays get a dark board.
            if (r > 200 && g1 > 200 && b > 200)
            {
                g.setBoardColor(Color.DarkSlateGray); return;
            }
            else if (g.Color == Color.White || g.Color == Color.Black || (g.Color.R == g.Color.B && g.Color.R == g.Color.G))
            {
                g.setBoardColor(Color.DarkSlateGray); return;
            }
            // When red is above blue and green is also above blue, the colour is yellowish and
            // gets LightGray if green is under 80, SlateGray otherwise; when green is not above
            // blue, the colour leans red and gets Snow.
            if (r > b)
            {
                if (g1 > b)
                { // yellow
                    if (g1 < 80) { g.setBoardColor(Color.LightGray); return; }
                    g.setBoardColor(Color.SlateGray); return;
                }
                g.setBoardColor(Color.Snow); return;
            }
            // Red is at most blue here. Example: pure blue (0,0,255) has red plus green 0, under
            // 155, so it gets Gold.
            if (b > g1)
            {
                if (r + g1 < 155) { g.setBoardColor(Color.Gold); return; }
                if (g1 < 140) { g.setBoardColor(Color.Gold); return; }
                g.setBoardColor(Color.Gray); return;
            }
            // Blue is now at most green, so a greenish colour gets Gray when blue exceeds 110 and
            // DimGray otherwise.
            if (g1 > r)
            {
                if (b > 110) { g.setBoardColor(Color.Gray); return; }
                g.setBoardColor(Color.DimGray); return;
            }
            g.setBoardColor(Color.WhiteSmoke);
        }
    }
}
