/*
 * Draws and drives a hue/value colour wheel: the angle around the centre selects hue, the distance
 * from the centre selects value, and saturation is held at 1. It follows the same flow as the
 * saturation renderer. BuildWheelPoints fills Points and Colors with 72 rim samples that the other
 * methods depend on, and DrawValueWheel paints the disc. UpdateSelectorPosition places the track
 * point that DrawSelector circles, PickColorAt and ApplyPointColor map a point back to a colour,
 * and ChooseTextColor picks a board colour. Here the centre stands for black rather than white.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.WePaint.ColorWheels;

namespace ValueWheelPainting
{
    internal static class ValueWheelRenderer
    {
        /// <summary>
        /// π/180, used to turn hue degrees into radians for the polar maths.
        /// </summary>
        private static double DegreesToRadians = 0.017453292519943295;
        private static double HueStep = 5;
        private static double FullValue = 1;
        private static double FullSaturation = 1;
        /// <summary>
        /// Points closer than radius/23 count as the centre; on a 135-pixel wheel that is 67.5/23 ≈
        /// 2.9 pixels.
        /// </summary>
        private static int CenterRatio = 23;

        private const int SelectorSize = 2;
        private const double FullCircle = 360;
        /// <summary>
        /// Loaded on first use and shared by every wheel this class draws.
        /// </summary>
        private static Image the_image = null;

        internal static void DrawValueWheel(m.ColorWheel2 g, Graphics graphics)
        {
            if (g.Points == null || g.Colors == null)
                return;

            // The cached mode stretches a stored bitmap to the rectangle, but the null check above
            // still requires Points and Colors to be built.
            if (g.renderMode == ColorWheelRenderMode.PredefinedCache)
            {
                if (the_image == null)
                    the_image = GalroNix.WePaint.ColorWheels.Properties.Resources.ValueWheel_135;

                graphics.DrawImage(the_image, g.getRectangle());
                return;
            }

            // Black at the centre blends to each rim hue, so brightness rises with distance;
            // ApplyPointColor inverts that relation. FillPie over the full 360 degrees covers the
            // same disc as an ellipse.
            using (PathGradientBrush brush = new PathGradientBrush(g.Points, WrapMode.Clamp))
            {
                brush.CenterPoint = g.getCenterf();
                brush.CenterColor = Color.Black;
                brush.SurroundColors = g.Colors;
                graphics.FillPie(brush, g.getRectangle(), 0, 360);
            }
        }

        internal static void DrawSelector(m.ColorWheel2 g, Graphics graphics)
        {
            if (g.hasCurrentColor() == false)
                return;

            Point point = g.getCurrentPosition();
            if (point.IsEmpty)
            {
                // A missing position is computed here directly from the current colour, with no
                // host callback involved.
                UpdateSelectorPosition(g);
                point = g.getCurrentPosition();
                if (point.IsEmpty) return;
            }

            SolidBrush color = new SolidBrush(g.getCurrentColor());

            try
            {
                // A square twice SelectorSize wide, centred on the position, bounds the ring.
                Rectangle rect = new Rectangle(g.getCurrentPosition().X - SelectorSize, g.getCurrentPosition().Y - SelectorSize, SelectorSize * 2, SelectorSize * 2);
                // The pen takes its colour from the solid brush.
                Pen pen = new Pen(color);
                pen.Width = SelectorSize;

                graphics.DrawEllipse(pen, rect);
            }
            finally { 
                if(color!=null)
                    color.Dispose(); 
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

            // White, black and grays have no hue, so they sit at the centre, which also keeps the
            // NaN hue that ColorToHsv gives for grays out of the maths below.
            if (g.Color == Color.White || g.Color == Color.Black || (g.Color.R == g.Color.B && g.Color.R == g.Color.G))
            {
                g.setTrackPoint(new Point((int)g.getCenterf().X, (int)g.getCenterf().Y));
                return;
            }

            ColorSpaceConversion.ColorSpaceConverter.ColorToHsv(g.Color, out hue, out saturation, out value);

            double temp = hue;
            double angle = temp * DegreesToRadians - g.getRotation();

            Rectangle rect = g.getRectangle();
            float r = rect.Width / 2f; // this height and width should be equal.

            // Value rather than saturation sets the radius. Example: (128,0,0) gives hue 0 and
            // value 0.502, so with width 200 and rotation 0 the point lands about 50 pixels right
            // of the centre.
            double len = value * r;
            double x = len * Math.Cos(angle);
            double y = len * Math.Sin(angle);

            g.setTrackPoint(new Point((int)g.getCenterf().X + (int)x, (int)g.getCenterf().Y - (int)y));
        }

        internal static void PickColorAt(m.ColorWheel2 g, Point point)
        {
            // Cleared first, so every early return below leaves no track colour except the white
            // cases.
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

            if (len > r)
                return;

            if (len < r / CenterRatio)
            {
                // Within the centre disc the track colour reported is white.
                g.setTrackColor(Color.White);
                return;
            }

            double axis = Math.Atan2(dy, dx) / DegreesToRadians;
            double theda = axis * DegreesToRadians - g.getRotation();
            double angle = theda * 180 / System.Math.PI;
            // A negative angle becomes 360 plus its size and is then reduced to 360 or below.
            // Example: -90 gives 450, then 90, so the index is 18.
            if (angle < 0)
                angle = FullCircle - angle;
            while (angle > FullCircle)
                angle -= FullCircle;

            int index = (int)(angle / HueStep);
            if (index < 0 || index >= g.Colors.Length)
                return;

            // Reports the full-value rim sample at or below the angle; distance from the centre
            // plays no part.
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

            if (len < r / CenterRatio)
            {
                // Clicking the centre selects black and passes white as the rim sample.
                g.setCurrentColor(Color.Black, point, Color.White);
                return;
            }

            double axis = Math.Atan2(dy, dx) / DegreesToRadians;
            double theda = axis * DegreesToRadians - g.getRotation();
            double angle = theda * 180 / System.Math.PI;
            // Flips the clockwise Atan2 angle on screen to the rim's counter-clockwise hue, and
            // the rotation cancels out. An angle of exactly 360 gives index 72, so the bounds
            // check returns.
            angle = FullCircle - angle;
            for (; angle > FullCircle; angle -= FullCircle) ;

            int index = (int)(angle / HueStep);
            if (index < 0 || index >= g.Colors.Length)
                return;

            double s = FullSaturation;
            // Distance gives value while saturation stays 1. Example: radius 100, distance 25 and
            // hue 0 give v 0.25 and the colour (63,0,0).
            double v = len / r;
            double h = angle;
            current = ColorSpaceConversion.ColorSpaceConverter.HsvToColor(h, s, v);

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

            // Builds 72 rim points with one full-saturation, full-value colour each, so Points and
            // Colors share indices.
            for (double hue = 0; hue < FullCircle; hue += HueStep)
            {
                double angle = hue * DegreesToRadians - g.getRotation();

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
        /// Uses the same channel tests as the saturation renderer's ChooseTextColor, with a lighter
        /// board palette.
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

            // Very light colours and all grays get Thistle.
            if (r > 200 && g1 > 200 && b > 200)
            {
                g.setBoardColor(Color.Thistle); return;
            }
            else if (g.Color == Color.White || g.Color == Color.Black || (g.Color.R == g.Color.B && g.Color.R == g.Color.G))
            {
                g.setBoardColor(Color.Thistle); return;
            }
            // When red is above blue, a yellowish colour gets LightGray if green is under 80 and
            // PaleGoldenrod otherwise, and a reddish colour gets Snow.
            if (r > b)
            {
                if (g1 > b)
                { // yellow
                    if (g1 < 80) { g.setBoardColor(Color.LightGray); return; }
                    g.setBoardColor(Color.PaleGoldenrod); return;
                }
                g.setBoardColor(Color.Snow); return;
            }
            // With red at most blue, any colour whose blue exceeds green gets Gold; pure blue is
            // one example.
            if (b > g1)
            {
                g.setBoardColor(Color.Gold); return;
            }
            // Blue is now at most green, so a greenish colour gets Goldenrod when blue exceeds 110
            // and GhostWhite otherwise.
            if (g1 > r)
            {
                if (b > 110) { g.setBoardColor(Color.Goldenrod); return; }
                g.setBoardColor(Color.GhostWhite); return;
            }
            g.setBoardColor(Color.WhiteSmoke);
        }
    }
}
