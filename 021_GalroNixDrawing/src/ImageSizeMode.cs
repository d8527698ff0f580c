using System;

namespace GalroNix.Drawing
{
    /// <summary>
    /// How an image is laid out in a rectangle. With no mode bit the image keeps its size at the
    /// top left; PreserveRight and PreserveBottom then shrink it (keeping its proportion) so it
    /// does not pass the right or bottom edge.
    /// </summary>
    [Flags]
    public enum ImageSizeMode
    {
        /// <summary>Fills the rectangle.</summary>
        StretchImage = 1,
        Stretch = StretchImage,
        TransparentStretch = StretchImage,
        /// <summary>Scaled to fit the rectangle, proportion kept, centered.</summary>
        ScaleImage = 2,
        Scale = ScaleImage,
        Zoom = ScaleImage,
        /// <summary>Like ScaleImage, but never enlarged.</summary>
        AutoFit = 3,
        MinimalSize = AutoFit,
        CenterInside = AutoFit,
        /// <summary>Scaled to cover the rectangle, proportion kept, centered; the rest is cut off.</summary>
        Crop = 4,
        PreserveRight = 0x10,
        PreserveBottom = 0x20
    }
}
