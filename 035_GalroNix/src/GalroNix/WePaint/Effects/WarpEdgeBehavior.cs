/*
 * Offers seven edge-handling choices for warps; it is not a flags enum, so only one value applies
 * at a time.
 */
namespace GalroNix.WePaint.Effects
{
    public enum WarpEdgeBehavior
    {
        Clamp,
        Wrap,
        Reflect,
        Primary,
        Secondary,
        Transparent,
        Original
    }
}
