using System;

namespace GalroNix.Drawing.ColorTables
{
    /// <summary>
    /// Definition of color table's base color
    /// </summary>
    public class ColorTableBaseColorAttribute : Attribute
    {
        /// <summary>
        /// Carries no data; only its presence on a member matters.
        /// </summary>
        public ColorTableBaseColorAttribute()
            : base()
        {
        }
    }
}
