/*
 * Two icon sizes as uint values: Large is zero and Small is one.
 */
namespace GalroNix.Win32
{
    public enum IconSize : uint
    {
        Large = 0,
        Small = 1
    }
}
