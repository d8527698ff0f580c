/*
 * Carries the clip rectangle, Graphics surface and size mode for painting a ribbon element.
 * Instances are built only inside the library through the internal constructors.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GalroNix;

    public class RibbonElementPaintEventArgs : EventArgs
    {
        private Rectangle _clip;
        private Graphics _graphics;
        private RibbonElementSizeMode _mode;
        private Control _control;


        internal RibbonElementPaintEventArgs(Rectangle clip, Graphics graphics, RibbonElementSizeMode mode)
        {
            this._clip = clip;
            this._graphics = graphics;
            this._mode = mode;
        }

        /// <summary>
        /// Adds the control being painted on; the three-argument constructor leaves Control null.
        /// </summary>
        internal RibbonElementPaintEventArgs(Rectangle clip, Graphics graphics, RibbonElementSizeMode mode, Control control)
            : this(clip, graphics, mode)
        {
            this._control = control;
        }

        public Rectangle Clip
        {
            get
            {
                return this._clip;
            }
        }

        public Graphics Graphics
        {
            get
            {
                return this._graphics;
            }
        }

        public RibbonElementSizeMode Mode
        {
            get
            {
                return this._mode;
            }
        }

        /// <summary>
        /// Null when the args were built without a control, so callers must check it before use.
        /// </summary>
        public Control Control
        {
            get
            {
                return this._control;
            }
        }

    }
}
