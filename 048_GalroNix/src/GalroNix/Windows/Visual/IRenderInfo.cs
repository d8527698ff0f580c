/*
 * Renderer metadata: a settable key and lifestyle plus read-only renderer and consumer types.
 */
using System;

namespace GalroNix.Windows.Visual
{
    public interface IRenderInfo
    {
        string Key { get; set; }

        Type RendererType { get; }

        Type ConsumerType { get; }

        RenderLifestyle Lifestyle { get; set; }
    }
}
