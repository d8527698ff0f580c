using System;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A control that edits one integer value, such as a zoom percentage.
    /// </summary>
    public interface IIntValueControl
    {
        int Value { get; set; }

        event EventHandler ValueChanged;
    }
}
