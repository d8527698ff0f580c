/*
 * Event data given to a ribbon element when it must measure its size: the Graphics to measure with
 * and the requested size mode. Both are fixed at construction, and only this assembly can
 * construct it.
 */
using System;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonElementMeasureSizeEventArgs : EventArgs
    {

        RibbonElementSizeMode sizeMode;
        Graphics graphics;
        internal RibbonElementMeasureSizeEventArgs(Graphics graphics, RibbonElementSizeMode sizeMode)
        {
            this.graphics = graphics;
            this.sizeMode = sizeMode;
        }


        public RibbonElementSizeMode SizeMode
        {
            get { return sizeMode; }
        }
        public Graphics Graphics
        {
            get { return graphics; }
        }
    }
}
