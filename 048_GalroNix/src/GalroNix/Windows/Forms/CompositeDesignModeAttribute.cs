/*
 * Declares an attribute whose only data is a settable Name string.
 */
using System;

namespace GalroNix.Windows.Forms
{
    public class CompositeDesignModeAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
