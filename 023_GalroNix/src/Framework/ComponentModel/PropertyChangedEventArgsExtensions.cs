using System;
using System.ComponentModel;

namespace GalroNix.Framework.ComponentModel
{
    public static class PropertyChangedEventArgsExtensions
    {
        /// <summary>
        /// True when the notification concerns the member path: it names all properties (empty
        /// name), the member itself, or the first part of its path.
        /// </summary>
        public static bool IsPropertyChanged(this PropertyChangedEventArgs e, string memberPath)
        {
            if (string.IsNullOrEmpty(e.PropertyName))
                return true;
            if (string.IsNullOrEmpty(memberPath))
                return false;
            return memberPath == e.PropertyName || memberPath.StartsWith(e.PropertyName + ".", StringComparison.Ordinal);
        }
    }
}
