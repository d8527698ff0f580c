/*
 * Adapts a standard vertical WinForms scroll bar to the IScrollBar interface, so code written
 * against that interface can use the system control. Every interface member is an explicit
 * implementation that reads, writes or subscribes to the same-named inherited member, adding no
 * state or checks of its own.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A standard vertical <see cref="VScrollBar"/> exposed through <see cref="IScrollBar"/>.
    /// </summary>
    public class VSystemScrollBar : VScrollBar, IScrollBar
    {
        #region Construction

        public VSystemScrollBar()
        {

        }
        #endregion

        #region Properties

        /// <summary>
        /// The <see cref="Control"/> used to implement the scrollbar.
        /// For this <see cref="VSystemScrollBar"/>, it is the scroll bar itself.
        /// </summary>
        public Control Control
        {
            // Returns the scroll bar itself, so a caller holding only the interface can add it to
            // a Controls collection or position it.
            get { return this; }
        }

        int IScrollBar.Minimum
        {
            get { return this.Minimum; }
            set { this.Minimum = value; }
        }

        int IScrollBar.Maximum
        {
            get { return this.Maximum; }
            set { this.Maximum = value; }
        }

        /// <summary>
        /// Goes through ScrollBar.Value, which throws ArgumentOutOfRangeException for a value
        /// outside Minimum to Maximum, so callers must clamp before setting.
        /// </summary>
        int IScrollBar.Value
        {
            get { return this.Value; }
            set { this.Value = value; }
        }

        int IScrollBar.LargeChange
        {
            get { return this.LargeChange; }
            set { this.LargeChange = value; }
        }

        int IScrollBar.SmallChange
        {
            get { return this.SmallChange; }
            set { this.SmallChange = value; }
        }

        bool IScrollBar.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        /// <summary>
        /// Handlers subscribed through the interface attach to the control's own ValueChanged
        /// event, so they receive the scroll bar as sender and can be removed either way.
        /// </summary>
        event EventHandler IScrollBar.ValueChanged
        {
            add { this.ValueChanged += value; }
            remove { this.ValueChanged -= value; }
        }

        #endregion
    }
}
