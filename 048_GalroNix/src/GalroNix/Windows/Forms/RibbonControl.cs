/*
 * Paints a ribbon background by building a rounded outline from the bounds, filling it through an
 * overridable gradient step and then stroking its border with ColorStroke. The base class fills
 * nothing, and RibbonBackNormalVisual fills with CurrentColor's main gradient.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.Windows.Visual;
using WinFormImageAttributes = System.Drawing.Imaging.ImageAttributes;

namespace GalroNix.Windows.Forms
{
    public class RibbonBackVisual : IVisual
    {
        /// <summary>
        /// Radius and GroupAlign shape the outline built in DrawArc.
        /// </summary>
        public int Radius;
        public Color ColorStroke;
        public RibbonMenuButton.GroupAlignment GroupAlign;
        public GalroNix.Drawing.Colors.ColorInfo CurrentColor;

        #region IVisual Members

        public void Paint(Graphics graphics, Rectangle bounds)
        {
            // The fill comes before the border so the stroke stays on top, and the path is
            // disposed after both.
            using (GraphicsPath innerPath = GenerateArcPath(bounds))
            {
                DrawMainGradient(graphics, innerPath, bounds);

                RibbonDrawUtil.DrawBorder(graphics, ColorStroke, innerPath);
            }
        }

        #endregion

        protected GraphicsPath GenerateArcPath(Rectangle bounds)
        {
            GraphicsPath gp = new GraphicsPath();

            DrawArc(bounds, gp);

            return gp;
        }

        public void DrawArc(Rectangle re, GraphicsPath pa)
        {
            RibbonMenuButton.DrawUtil.DrawArc(re, pa, Radius, GroupAlign);
        }

        /// <summary>
        /// Does nothing here, so the base visual draws only the border.
        /// </summary>
        protected virtual void DrawMainGradient(Graphics graphics, GraphicsPath innerPath, Rectangle bounds) { }
    }

    public class RibbonBackNormalVisual : RibbonBackVisual
    {
        protected override void DrawMainGradient(Graphics graphics, GraphicsPath innerPath, Rectangle bounds)
        {
            RibbonDrawUtil.DrawMainGradient(graphics, innerPath, false, CurrentColor, bounds);
        }
    }
}
