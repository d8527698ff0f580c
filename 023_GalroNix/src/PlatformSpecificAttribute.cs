using System;

namespace GalroNix
{
    /// <summary>
    /// Marks code that works on one platform only (here: Windows).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method)]
    public class PlatformSpecificAttribute : Attribute
    {
    }
}
