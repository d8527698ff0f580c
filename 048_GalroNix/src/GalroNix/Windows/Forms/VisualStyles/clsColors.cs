namespace GalroNix.Windows.Forms.VisualStyles {
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// The colours of the Vista-style menu renderer and selection visuals.
    /// </summary>
    internal static class clsColors {
        public static Color clrHorBG_GrayBlue = Color.FromArgb(227, 234, 244);
        public static Color clrHorBG_White = Color.FromArgb(250, 251, 253);
        public static Color clrSubmenuBG = Color.FromArgb(240, 240, 240);
        public static Color clrImageMarginBlue = Color.FromArgb(233, 238, 238);
        public static Color clrImageMarginWhite = Color.FromArgb(241, 241, 241);
        public static Color clrImageMarginLine = Color.FromArgb(197, 197, 197);
        public static Color clrSelectedBG_Blue = Color.FromArgb(193, 222, 249);
        public static Color clrSelectedBG_Header_Blue = Color.FromArgb(163, 204, 241);
        public static Color clrSelectedBG_White = Color.FromArgb(246, 250, 254);
        public static Color clrSelectedBG_Border = Color.FromArgb(132, 172, 221);
        public static Color clrSelectedBG_Drop_Blue = Color.FromArgb(216, 232, 249);
        public static Color clrSelectedBG_Drop_Border = Color.FromArgb(141, 178, 227);
        public static Color clrMenuBorder = Color.FromArgb(151, 151, 151);
        public static Color clrCheckBG = Color.FromArgb(206, 237, 250);
        public static Color clrToolstripBtn_Border = Color.FromArgb(60, 127, 177);

        /// <summary>
        /// Outlines a rectangle with corners rounded by radius.
        /// </summary>
        public static void DrawRoundedRectangle(Graphics g, int x, int y, int width, int height, int radius, Color color) {
            int d = System.Math.Max(1, System.Math.Min(radius * 2, System.Math.Min(width, height)));
            using (GraphicsPath path = new GraphicsPath())
            using (Pen pen = new Pen(color)) {
                path.AddArc(x, y, d, d, 180, 90);
                path.AddArc(x + width - d, y, d, d, 270, 90);
                path.AddArc(x + width - d, y + height - d, d, d, 0, 90);
                path.AddArc(x, y + height - d, d, d, 90, 90);
                path.CloseFigure();
                g.DrawPath(pen, path);
            }
        }
    }
}
