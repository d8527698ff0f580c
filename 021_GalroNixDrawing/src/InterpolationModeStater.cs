/*
 * Switches a Graphics object's interpolation mode for a scope and writes the saved mode back when
 * the base GraphicsStater disposes. BeginHighQuality starts such a scope with high-quality
 * bicubic.
 */
using System.Drawing.Drawing2D;
using System.Drawing;

namespace GalroNix.Drawing
{
    public class InterpolationModeStater : GraphicsStater
    {
        InterpolationMode _oldMode;

        public InterpolationModeStater(Graphics graphics)
            : base(graphics)
        {

        }

        public InterpolationModeStater(Graphics graphics, InterpolationMode newMode)
            : base(graphics)
        {
            // The current mode has to be read before the assignment below, because DoDispose
            // writes this saved value back.
            this._oldMode = graphics.InterpolationMode;
            graphics.InterpolationMode = newMode;
        }

        public static InterpolationModeStater BeginHighQuality(Graphics graphics)
        {
            return new InterpolationModeStater(graphics, InterpolationMode.HighQualityBicubic);
        }

        protected override void DoDispose()
        {
            base.DoDispose();
            this.Graphics.InterpolationMode = this._oldMode;
        }

    }
}
