/*
 * Draws and drives the HSV-triangle style: a hue ring filled with a white-centred path gradient,
 * and inside it a triangle whose corner 0 shows the pure hue, corner 1 black and corner 2 white,
 * plus a line from the centre to a tick just outside corner 0. GenerateWheel samples the ring
 * every 5 degrees into the wheel's Points and Colors, builds the ring region, and places the
 * triangle from the current color. DrawWheel paints from that state. HandlePointerMove sends a
 * pointer either to the ring, which changes hue and rotates the triangle, or to the triangle,
 * which changes saturation and value. Apart from one cached background image shared by all wheels,
 * every piece of state lives on the ColorWheel2 passed in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ColorSpaceConversion;
using m;
using GalroNix.WePaint.ColorWheels;

namespace HsvTriangle
{
    internal static class HsvTriangleRenderer
    {
        /// <summary>
        /// Multiplying by this converts degrees to radians, and dividing by it converts back; the
        /// angle code below uses both directions.
        /// </summary>
        private static double degreeInRadians = Math.PI / 180;
        /// <summary>
        /// Hue sampling step in degrees. 360 / 5 gives 72 ring points and colors, and dividing an
        /// angle by it maps back to a Colors index, e.g. 187 degrees gives index 37.
        /// </summary>
        private static double anglesteps = 5;
        /// <summary>
        /// Every ring sample uses these as its saturation and value, so the ring shows only fully
        /// saturated, full-brightness hues.
        /// </summary>
        private static double maxT = 1;
        private static double maxS = 1;
        /// <summary>
        /// SelectedTrianglePoints holds three corners followed by a fourth tick point. This
        /// constant serves both as the minimum corner count and as the index of the tick.
        /// </summary>
        private const int IndexOfThirdPoint = 3;
        /// <summary>
        /// Sets the ring thickness: the inner disc is inset by Width / 10 on each side (20 px on a
        /// 200 px wheel), and the tick sits that same distance beyond corner 0.
        /// </summary>
        private const int RegionReductionOffsetFactor = 10;
        private const float ColorWheelScaleFactor = 360;
        /// <summary>
        /// Loaded on the first PredefinedCache paint and then shared by every wheel of this style.
        /// DrawImage scales it into each wheel's Region.
        /// </summary>
        private static Image cachedRendered6StepsColorWheel;
        internal static PointF Midpoint(PointF v1, PointF v2)
        {
            return new PointF((v1.X + v2.X) / 2, (v1.Y + v2.Y) / 2);
        }
        /// <summary>
        /// Paints nothing until GenerateWheel has produced both a ring region and Colors. A render
        /// with Cache purpose gets only the background, without the triangle and centre line, which
        /// depend on the current color.
        /// </summary>
        internal static void DrawWheel(
            ColorWheel2 colorWheel,
            Graphics g)
        {
            if ((colorWheel.ColorWheelRegion == null) ||
                (colorWheel.ColorWheelRegion.Length == 0) ||
                (colorWheel.Colors == null))
            {
                return;
            }

            RenderColorWheelBackGround(colorWheel, g);

            if (colorWheel.RenderPurpose
                != ColorWheelRenderPurpose.Cache)
            {
                RenderColorWheelSelectedTriangle(colorWheel, g);
            }
        }

        private static void
            RenderColorWheelSelectedTriangle(
            ColorWheel2 colorWheel,
            Graphics g)
        {
            if ((colorWheel.SelectedTrianglePoints!= null) &&
                (colorWheel.SelectedTrianglePoints.Length >= IndexOfThirdPoint) &&
                (colorWheel.SelectedTriangleRegion != null))
            {
                // The centre-to-tick line is drawn only when the fourth point exists.
                if (colorWheel.SelectedTrianglePoints.Length > IndexOfThirdPoint)
                {

                    using (SolidBrush connectionLineBrush = new SolidBrush(Color.Black))
                    {
                        Pen linePen = new Pen(connectionLineBrush, 2);
                        g.DrawLine(linePen, colorWheel.GetCenterPoint(),
                            colorWheel.SelectedTrianglePoints[3]); 
                    }
                }
                // White is the value SelectColorAtPoint stores for grey colors. It is swapped for
                // red here so a grey selection still shows a coloured triangle.
                Color redColorForTriangle = colorWheel.SelectedTriangleColor == Color.White ? Color.Red : colorWheel.SelectedTriangleColor;
                using (SolidBrush cornerBrush = new SolidBrush(redColorForTriangle))
                {
                    g.FillPath(cornerBrush,
                        colorWheel.SelectedTriangleRegion);
                }
                // The triangle is built from layered fills: the solid hue, then black fading from
                // corner 1 toward corner 0, then white fading from corner 2 toward the midpoint of
                // edge 0–1. Together these give the hue, black and white corners.
                using (LinearGradientBrush blackBrush
                    = new LinearGradientBrush(
                        colorWheel.SelectedTrianglePoints[1],
                        colorWheel.SelectedTrianglePoints[0],
                        Color.Black, Color.Transparent))
                {
                    g.FillPath(blackBrush,
                        colorWheel.SelectedTriangleRegion);
                }
                using (var whiteBrush
                    = new LinearGradientBrush(
                        colorWheel.SelectedTrianglePoints[2],
                        Midpoint(
                        colorWheel.SelectedTrianglePoints[1],
                        colorWheel.SelectedTrianglePoints[0]),
                        Color.White, Color.Transparent))
                {
                    g.FillPath(whiteBrush,
                        colorWheel.SelectedTriangleRegion);
                }
                using (SolidBrush blackPen = new SolidBrush(Color.Black))
                {
                    Pen triangleBorder = new Pen(blackPen, 1);
                    g.DrawPath(triangleBorder,
                        colorWheel.SelectedTriangleRegion);
                }
            }
        }

        private static void
            RenderColorWheelBackGround(
            ColorWheel2 colorWheel,
            Graphics g)
        {
            // PredefinedCache draws the stored bitmap scaled into Region instead of computing the
            // gradient.
            if (colorWheel.ColorWheelDisplayMode ==
                        ColorWheelRenderMode.PredefinedCache)
            {
                if (cachedRendered6StepsColorWheel == null)
                {
                    cachedRendered6StepsColorWheel = GalroNix.WePaint.ColorWheels.Properties.Resources.HSVTriangleWheel_135;
                }
                g.DrawImage(cachedRendered6StepsColorWheel, colorWheel.Region);
            }
            else
            {
                RenderCompleteColorWheelBackground(colorWheel, g);
            }

        }

        private static void
            RenderCompleteColorWheelBackground(
            ColorWheel2 colorWheel, Graphics g)
        {
            // The path gradient uses the 72 rim points and their hue colors around a white centre,
            // so colors fade toward white inward. SurroundColors pairs Colors with Points by
            // index, which GenerateWheel keeps aligned by filling both in one loop.
            using (var backGrBrush
                = new PathGradientBrush(colorWheel.Points,
                        WrapMode.Clamp))
            {
                backGrBrush.CenterColor = Color.White;
                backGrBrush.SurroundColors = colorWheel.Colors;
                g.FillRegion(backGrBrush,
                    colorWheel.ColorWheelRegion[0]);
            }
        }

        /// <summary>
        /// Sets SelectedTriangleColor to the ring color at the tick point
        /// SelectedTrianglePoints[3], measured relative to the centre. The point argument only has
        /// to lie inside the wheel bounds. The color is cleared first, so every early return leaves
        /// it empty except the grey case, which stores White.
        /// </summary>
        internal static void
            SelectColorAtPoint(
            ColorWheel2 colorWheel, Point point)
        {
            colorWheel.SelectedTriangleColor = Color.Empty;
            Rectangle boundingRect = colorWheel.Region;
            Color color = colorWheel.Color;
            // Any grey, where R, G and B are equal, has no hue, so it takes the White marker.
            if ((color == Color.White)
                || ((color.R == color.B) && (color.B == color.G)))
            {
                colorWheel.SelectedTriangleColor = Color.White;
                return;
            }

            if (colorWheel.Colors == null)
            {
                return;
            }

            if (!boundingRect.Contains(point))
            {
                return;
            }
            float r = boundingRect.Width / 2.0F;
            double distX = colorWheel.SelectedTrianglePoints[3].X - colorWheel.GetCenterPoint().X;
            double distY = colorWheel.SelectedTrianglePoints[3].Y - colorWheel.GetCenterPoint().Y;
            double dist = Math.Sqrt(distX * distX + distY * distY);
            if((int)dist > r)
            {
                return;
            }
            // Dividing and then multiplying by degreeInRadians cancels out, so radians ends up as
            // the vector's Atan2 angle minus AngleRadOffset. For example, 90 degrees with zero
            // offset gives index 90 / 5 = 18.
            double radiansOfVector = Math.Atan2(distY, distX) / degreeInRadians;
            double radians = radiansOfVector * degreeInRadians
                - colorWheel.AngleRadOffset;
            double angle = radians * 180 / Math.PI;
            if (angle < 0)
            {
                angle = 360 - angle;
            }
            while (angle > 360)
            {
                angle -= 360;
            }
            int index = (int)(angle / anglesteps);
            // An index outside Colors leaves SelectedTriangleColor empty; for example, an angle of
            // exactly 360 gives index 72, which is out of range for 72 entries.
            if ((index < 0) || (index >= colorWheel.Colors.Length))
            {
                return;
            }
            colorWheel.SelectedTriangleColor = colorWheel.Colors[index];
        }

        /// <summary>
        /// Rebuilds the triangle for the current color's hue. A NaN hue, as greys produce, or any
        /// exception from the conversion falls back to hue 0.
        /// </summary>
        internal static void
            UpdateAngleFromColor(ColorWheel2 colorWheel)
        {
            double currentTColorWheel;
            double currentGColorWheel;
            double currentBColorWheel;
            try
            {
                ColorSpaceConverter.ColorToHsv(colorWheel.Color,
                    out currentTColorWheel,
                out currentGColorWheel,
                out currentBColorWheel);
                currentTColorWheel = !double.IsNaN(currentTColorWheel) ? currentTColorWheel : 0;
            }
            catch
            {
                currentTColorWheel = 0;
                currentGColorWheel = 0;
                currentBColorWheel = 0;
            }
            // Applies the same AngleRadOffset shift used for the ring points, expressed back in
            // degrees. This makes corner 0 point at the ring sample of that hue.
            double normalizedOffset =
                ((currentTColorWheel * degreeInRadians
                - colorWheel.AngleRadOffset)
                / degreeInRadians);
            DetectColorsFromTTriangleLines(colorWheel, normalizedOffset);
        }

        /// <summary>
        /// Places MarkerPosition inside the triangle for the current color. If the triangle does
        /// not exist yet, it is built first, because the interpolation below reads its corners.
        /// </summary>
        internal static void
            MoveMarkerToColor(
                ColorWheel2 colorWheel)
        {
            if(colorWheel.SelectedTriangleRegion == null)
            {
                UpdateAngleFromColor(colorWheel);
            }

            double currentTColorWheel;
            double currentGColorWheel;
            double currentBColorWheel;

            ColorSpaceConverter.ColorToHsv(colorWheel.Color,
                out currentTColorWheel,
                out currentGColorWheel,
                out currentBColorWheel);
            currentTColorWheel = !double.IsNaN(currentTColorWheel) ? currentTColorWheel : 0;


            PointF top = colorWheel.SelectedTrianglePoints[0];
            PointF left = colorWheel.SelectedTrianglePoints[2];
            PointF right = colorWheel.SelectedTrianglePoints[1];
            // Steps from the white corner 2 toward the hue corner 0 by saturation, then from the
            // black corner 1 toward that point by value. For example, s 1 and v 1 land on corner
            // 0, s 0 and v 1 on corner 2, and v 0 lands on corner 1 for any s.
            PointF dirLeft = new PointF((top.X - left.X) * (float)currentGColorWheel,
                (top.Y - left.Y) * (float)currentGColorWheel);
            PointF middle = new PointF(left.X + dirLeft.X, left.Y + dirLeft.Y);
            PointF dirRight = new PointF((middle.X - right.X) * (float)currentBColorWheel,
                (middle.Y - right.Y) * (float)currentBColorWheel);
            PointF point = new PointF((right.X + dirRight.X),
                (right.Y + dirRight.Y));

            colorWheel.MarkerPosition =
                new Point((int)point.X, (int)point.Y);
            // Text color is worked out only when none is set yet, so an existing choice is kept.
            if (colorWheel.TextColor.IsEmpty
                && colorWheel.TextColorFunction != null)
            {
                colorWheel.TextColorFunction(colorWheel);
            }
            colorWheel.Invalidate();
        }

        /// <summary>
        /// Returns null for an empty Region, which makes GenerateWheel stop. It also stores the
        /// inner rectangle, inset by Width / 10 on every side, so a 200 px wheel at 0,0 gives
        /// 20,20,160,160. DetectColorsFromTTriangleLines takes its radius from that rectangle, so
        /// this must run before the triangle is placed.
        /// </summary>
        private static Region CreateColorWheelRegions(ColorWheel2 colorWheel)
        {
            Rectangle boundYRect = colorWheel.Region;
            if (boundYRect.IsEmpty)
            {
                return null;
            }

            GraphicsPath yPath = new GraphicsPath();
            yPath.AddPie(colorWheel.Region, 0,
                ColorWheelScaleFactor);
            Rectangle boundYSmallerRect = colorWheel.Region;
            int CenterShiftOffVal = boundYSmallerRect.Width / RegionReductionOffsetFactor;
            colorWheel.ColorWheeSmallCenterRegion = new Rectangle(
                    colorWheel.Region.X + CenterShiftOffVal,
                    colorWheel.Region.Y+ CenterShiftOffVal,
                    colorWheel.Region.Width- CenterShiftOffVal - CenterShiftOffVal,
                    colorWheel.Region.Height - CenterShiftOffVal - CenterShiftOffVal);

            GraphicsPath ySmallerPatH = new GraphicsPath();
            yPath.AddPie(colorWheel.ColorWheeSmallCenterRegion, 0,
                ColorWheelScaleFactor);

            Region yRegion = new Region(yPath);
            yRegion.Exclude(ySmallerPatH);
            return yRegion;
        }

        /// <summary>
        /// Rebuilds all geometry for the current Region. ColorWheelRegion is cleared first, so with
        /// an empty Region the wheel is left without a region, and both DrawWheel and
        /// HandlePointerMove do nothing.
        /// </summary>
        internal static void GenerateWheel(ColorWheel2 colorWheel)
        {
            colorWheel.ColorWheelRegion = null;
            List<Region> resultRegions = new List<Region>();
            Region yRegion = CreateColorWheelRegions(colorWheel);
            if (yRegion == null)
            {
                return;
            }

            resultRegions.Add(yRegion);
            List<PointF> yPoints = new List<PointF>();
            List<Color> yColors = new List<Color>();
            Rectangle currRegionBound = colorWheel.Region;
            // Width / 2 is integer division done before the float conversion, so a 201 px wheel
            // gets radius 100.
            float radius = currRegionBound.Width / 2;

            Color newColor = Color.White;

            // Points and Colors are filled in the same loop, one entry per 5-degree step, which
            // keeps them aligned for the path gradient.
            for (double currAngle = 0; currAngle < ColorWheelScaleFactor; currAngle += anglesteps)
            {
                // Subtracting AngleRadOffset rotates the whole ring. The y term subtracts the sine
                // because screen y grows downward, so hue increases counter-clockwise on screen,
                // with hue 90 at the top when the offset is zero.
                double currAngleRad = currAngle * degreeInRadians - colorWheel.AngleRadOffset;

                yPoints.Add(new PointF((float)(colorWheel.GetCenterPoint().X + Math.Cos(currAngleRad) * radius),
                    (float)(colorWheel.GetCenterPoint().Y - Math.Sin(currAngleRad) * radius)));
                try
                {
                    newColor = ColorSpaceConverter.HsvToColor(currAngle,
                        maxS,
                        maxT);

                }
                finally
                {
                    yColors.Add(newColor);
                }
            }
            colorWheel.Points = yPoints.ToArray();
            colorWheel.Colors = yColors.ToArray();
            colorWheel.ColorWheelRegion = resultRegions.ToArray();
            // The triangle is placed only after Points, Colors and the inner rectangle are set.
            // The marker and text color are filled in only while still empty, so regenerating
            // keeps existing ones.
            UpdateAngleFromColor(colorWheel);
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

        /// <summary>
        /// Places an equilateral triangle in the inner disc, with corner 0 at normalizedOffset
        /// degrees and the other corners at +120 and +240. A fourth point lies on corner 0's ray at
        /// the inner radius plus Width / 10, which is the outer ring edge: on a 200 px wheel, 80 +
        /// 20 = 100. An empty centre clears the triangle, and the renderers then skip it.
        /// </summary>
        private static void
            DetectColorsFromTTriangleLines(
                ColorWheel2 colorWheel,
                double normalizedOffset)
        {
            PointF center = colorWheel.GetCenterPoint();
            if (center.IsEmpty)
            {
                colorWheel.SelectedTrianglePoints = null;
                return;
            }
            Rectangle currRegionBound = colorWheel.ColorWheeSmallCenterRegion;
            float radius = currRegionBound.Width / 2.0F;
            List<PointF> triPoints = new List<PointF>();
            double curAngleRad = normalizedOffset * degreeInRadians;
            triPoints.Add(GetPointOnCircle(curAngleRad, radius, center));
            curAngleRad = (120 + normalizedOffset) * degreeInRadians;
            triPoints.Add(GetPointOnCircle(curAngleRad, radius, center));
            curAngleRad = (240 + normalizedOffset) * degreeInRadians;
            triPoints.Add(GetPointOnCircle(curAngleRad, radius, center));
            curAngleRad = normalizedOffset * degreeInRadians;
            triPoints.Add(GetPointOnCircle(curAngleRad,
                radius + (double)colorWheel.Region.Width / RegionReductionOffsetFactor,
                center));

            colorWheel.SelectedTrianglePoints = triPoints.ToArray();
            colorWheel.SelectedTriangleRegion = new GraphicsPath();
            colorWheel.SelectedTriangleRegion.AddLines(
                new PointF[] { colorWheel.SelectedTrianglePoints[0],
                colorWheel.SelectedTrianglePoints[1],
                colorWheel.SelectedTrianglePoints[2]});
            // Closes the edge from corner 2 back to corner 0, so FillPath and IsVisible treat the
            // path as a filled triangle.
            colorWheel.SelectedTriangleRegion.CloseAllFigures();
        }

        /// <summary>
        /// Truncates the centre and the offset to whole pixels separately, so results are
        /// integer-valued. The y term subtracts the sine to match the screen orientation of the
        /// ring points.
        /// </summary>
        private static PointF GetPointOnCircle(double angleRad,
            double radius,
            PointF center)
        {
            double offsetX = radius * Math.Cos(angleRad);
            double offsetY = radius * Math.Sin(angleRad);
            return new PointF((int)center.X + (int)offsetX,
                (int)center.Y - (int)offsetY);
        }

        internal static void HandlePointerMove(
            ColorWheel2 colorWheel, Point point)
        {
            if ((colorWheel.ColorWheelRegion == null) ||
                        (colorWheel.ColorWheelRegion.Length == 0))
            {
                return;
            }
            // The ring branch is taken when ForceColorWheelTriangleSelection is set, or when the
            // point is in the ring region and ForceTriangleWheelRendering is not set. Everything
            // else goes to the triangle handler, which ignores points outside the triangle.
            if (colorWheel.ForceColorWheelTriangleSelection ||
                (colorWheel.ColorWheelRegion[0].IsVisible(point)
                && !colorWheel.ForceTriangleWheelRendering))
            {
                MoveMarkerInColorWheel(colorWheel, point);
            }
            else
            {
                MoveMarkerInColorWheelTriangle(colorWheel, point);
            }
        }

        /// <summary>
        /// Turns a point inside the triangle into saturation and value, keeping the hue of
        /// SelectedTriangleColor (a NaN hue becomes 0). Points outside the triangle change nothing.
        /// </summary>
        private static void
            MoveMarkerInColorWheelTriangle(ColorWheel2 colorWheel, Point point)
        {
            if ((colorWheel.SelectedTrianglePoints == null)
                || (colorWheel.SelectedTrianglePoints.Length < 3)
                || (colorWheel.SelectedTriangleRegion == null)
                )
            {
                return;
            }
            if (colorWheel.SelectedTriangleRegion.IsVisible(point))
            {
                colorWheel.SetForceTriangleWheelRendering(true);

                double colorT;
                double colorS;
                double colorB;

                ColorSpaceConverter.ColorToHsv(
                    colorWheel.SelectedTriangleColor,
                    out colorT, out colorS, out colorB);
                colorT = !double.IsNaN(colorT) ? colorT : 0;
                PointF top = colorWheel.SelectedTrianglePoints[0];
                PointF left = colorWheel.SelectedTrianglePoints[1];
                PointF right = colorWheel.SelectedTrianglePoints[2];

                // Saturation comes from the angle at black corner 1 between the pointer and the
                // edge toward white corner 2. The equilateral corner angle of 60 degrees maps to
                // 1, so 30 degrees gives 0.5. A pointer exactly on corner 1 yields NaN, which
                // becomes 1.
                PointF dir = new PointF(point.X - left.X,
                    point.Y - left.Y);
                PointF rightVector = new PointF(right.X - left.X, right.Y - left.Y);

                double dotProduct = dir.X * rightVector.X + dir.Y * rightVector.Y;
                double vectorLength = Math.Sqrt(
                    (dir.X * dir.X) + (dir.Y * dir.Y));
                double vectorLengthRight = Math.Sqrt(
                    (rightVector.X * rightVector.X) + (rightVector.Y * rightVector.Y));

                double colorBTemp = Math.Acos(dotProduct
                    / (vectorLength * vectorLengthRight));

                colorB = colorBTemp / (Math.PI / 3);
                if (colorB > 1 || double.IsNaN(colorB))
                {
                    colorB = 1;
                }
                else if (colorB < 0)
                {
                    colorB = 0;
                }
                PointF dirLeftTemp = new PointF(top.X - right.X,
                    top.Y - right.Y);

                // Value is the pointer's distance from corner 1 divided by the distance to a point
                // a saturation-sized fraction along the edge from corner 2 to corner 0. The result
                // is then limited to the 0 to 1 range.
                PointF dirLeft =
                    new PointF(dirLeftTemp.X * (float)colorB,
                    dirLeftTemp.Y * (float)colorB);
                PointF middle = new PointF(rightVector.X + dirLeft.X,
                    rightVector.Y + dirLeft.Y);
                double vectorLengthMiddle = Math.Sqrt((middle.X * middle.X) + (middle.Y * middle.Y));
                double colorG = (vectorLength / vectorLengthMiddle);
                if (colorG > 1 || double.IsNaN(colorG))
                {
                    colorG = 1;
                }
                else if (colorG < 0)
                {
                    colorG = 0;
                }

                // The arguments are hue, then the saturation held in colorB, then the value held
                // in colorG.
                Color newColor = ColorSpaceConverter.HsvToColor(
                    colorT, colorB, colorG);

                colorWheel.SetColorWithOptions(newColor, point,
                    colorWheel.SelectedTriangleColor);
                colorWheel.Invalidate();
            }
        }

        /// <summary>
        /// Changes only the hue. The pointer's direction becomes a ring angle; the current color
        /// keeps its saturation and value; the triangle rotates to that direction; and Point.Empty
        /// is passed with the ring color found at that angle.
        /// </summary>
        private static void MoveMarkerInColorWheel(ColorWheel2 colorWheel, Point point)
        {
            colorWheel.ForceTriangleWheelSelection(true);
            Rectangle boundingRect = colorWheel.Region;
            Color color = colorWheel.Color;
            if (colorWheel.Colors == null)
            {
                return;
            }

            if (!boundingRect.Contains(point))
            {
                return;
            }
            double distX = point.X - colorWheel.GetCenterPoint().X;
            double distY = point.Y - colorWheel.GetCenterPoint().Y;
            double radiansOfVector = Math.Atan2(distY, distX) / degreeInRadians;
            double radians = radiansOfVector * degreeInRadians - colorWheel.AngleRadOffset;
            double angle = radians * 180 / Math.PI;
            // Mirroring turns the downward-y Atan2 angle into the ring's counter-clockwise hue.
            // For example, a pointer straight above the centre gives -90, with zero offset 360 +
            // 90 = 450, reduced to 90, which is index 18.
            angle = 360 - angle;
            while (angle > 360)
            {
                angle -= 360;
            }
            int index = (int)(angle / anglesteps);
            if ((index < 0) || (index >= colorWheel.Colors.Length))
            {
                return;
            }
            double s = maxS;
            double t = maxT;
            double b = 0.0;

            ColorSpaceConverter.ColorToHsv(color, out b, out s, out t);
            b = angle;
            Color newColor = ColorSpaceConverter.HsvToColor(b, s, t);

            // radiansOfVector holds degrees. 360 minus it turns the screen angle into the
            // counter-clockwise degrees GetPointOnCircle expects, so corner 0 follows the pointer.
            DetectColorsFromTTriangleLines(colorWheel, 360 - radiansOfVector);

            colorWheel.SetColorWithOptions(newColor, Point.Empty,
                colorWheel.Colors[index]);
        }
    }
}
