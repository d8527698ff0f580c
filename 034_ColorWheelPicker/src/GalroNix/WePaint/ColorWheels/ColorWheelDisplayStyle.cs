using System;
using System.Drawing;

namespace GalroNix.WePaint.ColorWheels
{
    /// <summary>
    /// The shapes a colour wheel can be drawn in; each has its renderer in WheelRendererSelector.
    /// </summary>
    public enum ColorWheelDisplayStyle
    {
        ColorWheel,
        DarkColorWheel,
        HSVTriangle,
        Rectangle
    }

    /// <summary>
    /// Whether a wheel computes its gradients or draws a stored image of them.
    /// </summary>
    public enum ColorWheelRenderMode
    {
        Computed,
        PredefinedCache
    }

    /// <summary>
    /// What a render is for: the screen, or the stored image (which leaves out the parts that
    /// follow the current colour).
    /// </summary>
    public enum ColorWheelRenderPurpose
    {
        Display,
        Cache
    }

    public class ColorChangedEventArgs : EventArgs
    {
        public ColorChangedEventArgs(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }
}
