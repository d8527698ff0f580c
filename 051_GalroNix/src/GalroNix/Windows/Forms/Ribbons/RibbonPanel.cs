using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// An item group held to a minimum and maximum size (a 0 dimension sets no limit).
    /// </summary>
    public class RibbonPanel : RibbonItemGroup
    {
        public Size MinimumSize { get; set; }

        public Size MaximumSize { get; set; }

        public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            Size size = base.MeasureSize(sender, e);
            size = new Size(System.Math.Max(size.Width, MinimumSize.Width), System.Math.Max(size.Height, MinimumSize.Height));
            if (MaximumSize.Width > 0)
            {
                size.Width = System.Math.Min(size.Width, MaximumSize.Width);
            }
            if (MaximumSize.Height > 0)
            {
                size.Height = System.Math.Min(size.Height, MaximumSize.Height);
            }
            SetLastMeasuredSize(size);
            return size;
        }
    }
}
