/*
 * Quick access toolbar button in compact drop-down style. Its default small image is a downward
 * arrow drawn into a 7x7 bitmap in the renderer's arrow colors, and the standard arrow is hidden.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Drawing = System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonQuickAccessToolbarDropDownButton : RibbonButton
    {
        public RibbonQuickAccessToolbarDropDownButton()
        {
            Style = RibbonButtonStyle.DropDown;
            SetSizeMode(RibbonElementSizeMode.Compact);
        }

        /// <summary>
        /// Always hidden, because the default image already draws the arrow.
        /// </summary>
        public override bool ArrowVisible
        {
            get
            {
                return false;
            }
        }

        protected override Image GetDefaultSmallImage()
        {
            return CreateDropDownButtonImage();
        }


        /// <summary>
        /// Falls back to navy and white when the renderer is not a RibbonProfessionalRenderer. The
        /// light arrow is drawn one pixel lower first, and the main arrow is then drawn over it,
        /// leaving a highlight edge below.
        /// </summary>
        private Image CreateDropDownButtonImage()
        {
            Bitmap bmp = new Bitmap(7, 7);
            RibbonProfessionalRenderer renderer = Renderer as RibbonProfessionalRenderer;
            Color arrowColor = Color.Navy;
            Color arrowLight = Color.White;
            if (renderer != null)
            {
                arrowColor = renderer.ColorTable.Arrow;
                arrowLight = renderer.ColorTable.ArrowLight;
            }
            using (Graphics g = Graphics.FromImage(bmp))
            {
                DrawDropDownButtonArrow(g, arrowLight, 0, 1);
                DrawDropDownButtonArrow(g, arrowColor, 0, 0);
            }
            return bmp;
        }

        /// <summary>
        /// At offset (0,0) this draws a line from (0,0) to (4,0) and fills the triangle (0,3),
        /// (5,3), (2,6), so shapes at y=1 still fit a 7-pixel bitmap.
        /// </summary>
        private static void DrawDropDownButtonArrow(Graphics g, Color c, int x, int y)
        {
            using (Pen p = new Pen(c))
                using (SolidBrush brush = new SolidBrush(c))
                {
                    g.DrawLine(p, x, y, x + 4, y);
                    g.FillPolygon(brush, new Point[] {
	                new Point(x, y + 3),
	                new Point(x + 5, y + 3),
	                new Point(x + 2, y + 6)});
                }
        }
    }
}
