/*
 * Base painting for image-style buttons. VisualButtonElementBase sets up user-painted,
 * double-buffered, transparent drawing, and on each paint draws the IVisual from the virtual
 * GetVisual across the client area. With none, it paints a light green hint in design mode only.
 * VisualButtonElement supplies GetVisual from a ButtonStateVisualBag keyed by m_State, falling
 * back to the normal visual.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    public class VisualButtonElementBase : ButtonElement
    {
        public VisualButtonElementBase()
        {
            // SupportsTransparentBackColor must be on before BackColor is set to Transparent
            // below; WinForms throws ArgumentException otherwise.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            GalroNix.Windows.Visual.IVisual image0 = this.GetVisual();
            GalroNix.Windows.Visual.IVisual image = image0;
            if (image != null)
            {
                image.Paint(pevent.Graphics, this.ClientRectangle);
            }
            else if (this.DesignMode)
            {
                this.PaintDesignHint(pevent);
            }
        }

        /// <summary>
        /// Protected so subclasses such as ImageButtonElement can paint the same hint.
        /// </summary>
        protected void PaintDesignHint(PaintEventArgs pevent)
        {
            pevent.Graphics.FillRectangle(Brushes.LightGreen, this.ClientRectangle);
        }

        /// <summary>
        /// Default null, so at run time this class draws nothing.
        /// </summary>
        protected virtual GalroNix.Windows.Visual.IVisual GetVisual()
        {
            return null;
        }
    }

    public class VisualButtonElement : VisualButtonElementBase
    {
        public GalroNix.Windows.Visual.IVisual VisualNormal
        {
            get { return this.visualBag.VisualNormal; }
            set { this.visualBag.VisualNormal = value; }
        }

        public GalroNix.Windows.Visual.IVisual VisualPressed
        {
            get { return this.visualBag.VisualPressed; }
            set { this.visualBag.VisualPressed = value; }
        }

        public GalroNix.Windows.Visual.IVisual VisualHot
        {
            get { return this.visualBag.VisualHot; }
            set { this.visualBag.VisualHot = value; }
        }

        /// <summary>
        /// The three properties above forward to this bag.
        /// </summary>
        protected ButtonStateVisualBag visualBag = new ButtonStateVisualBag();

        public VisualButtonElement()
        {
        }

        /// <summary>
        /// When the bag has nothing for the state, the normal visual is used, which may itself be
        /// null.
        /// </summary>
        protected override GalroNix.Windows.Visual.IVisual GetVisual()
        {
            GalroNix.Windows.Visual.IVisual image = this.GetVisual(this.m_State);
            if (image == null)
                image = this.VisualNormal;
            return image;
        }

        /// <summary>
        /// Virtual so subclasses can change the per-state lookup.
        /// </summary>
        protected virtual GalroNix.Windows.Visual.IVisual GetVisual(ButtonElementState state)
        {
            return this.visualBag.GetVisual(state);
        }
    }
}
