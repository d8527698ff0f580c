/*
 * Attribute that marks a class with a type and a ViewSupportType; AllowMultiple lets one class
 * carry several.
 */
using System;
using System.Windows.Forms;
using GalroNix.Framework;

namespace GalroNix.Windows.Views
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ViewSupportAttribute : TypeAttribute
    {
        /// <summary>
        /// Left at the enum's default value when a constructor without viewType is used.
        /// </summary>
        public ViewSupportType ViewType;
        public ViewSupportAttribute() { }

        public ViewSupportAttribute(Type type) : base(type) { }

        public ViewSupportAttribute(Type type, ViewSupportType viewType) : base(type)
        {
            ViewType = viewType;
        }
    }
}
