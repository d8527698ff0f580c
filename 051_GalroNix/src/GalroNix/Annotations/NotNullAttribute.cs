using System;

namespace GalroNix.Annotations
{
    /// <summary>
    /// Marks a parameter, field or return value that is never null (for code analysis).
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.ReturnValue)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
