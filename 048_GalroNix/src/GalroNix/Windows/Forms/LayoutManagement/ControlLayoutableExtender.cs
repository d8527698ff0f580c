/*
 * Adapts WinForms controls to ILayoutableExtender. The size queries return the control's
 * MinimumSize, MaximumSize or PreferredSize, and SetSize and SetLocation write Size and Location
 * directly. Every member with a body casts item to Control, so a non-null item that is not a
 * Control throws InvalidCastException.
 */
using System;
using GalroNix.Framework;
using GalroNix.Drawing.LayoutManagement;
using System.Drawing;

namespace GalroNix.Windows.Forms.LayoutManagement
{
    public class ControlLayoutableExtender : DefaultObject<ControlLayoutableExtender>,ILayoutableExtender
    {
        public Size GetMinimumSize(Object item)
        {
            return ((System.Windows.Forms.Control)item).MinimumSize;
        }

        public Size GetMaximumSize(Object item)
        {
            return ((System.Windows.Forms.Control)item).MaximumSize;
        }
        public System.Drawing.Size GetPreferredSize(Object item)
        {
            return ((System.Windows.Forms.Control)item).PreferredSize;
        }

        /// <summary>
        /// Left empty: this extender changes a control only through SetSize and SetLocation.
        /// </summary>
        public void Layout(Object item)
        {
        }

        public void SetSize(Object item, System.Drawing.Size s)
        {
            ((System.Windows.Forms.Control)item).Size = s;
        }

        public void SetLocation(Object item, System.Drawing.Point p)
        {
            ((System.Windows.Forms.Control)item).Location = p;
        }
    }
}
