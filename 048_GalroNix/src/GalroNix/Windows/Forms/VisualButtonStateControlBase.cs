/*
 * Paints buttons from IVisual objects chosen by the current State. The base class asks GetVisual
 * for a visual and falls back to lower states when one is missing, and VisualButton supplies one
 * field per state. Because ButtonElement repaints on every State change, hovering, pressing and
 * disabling swap the visuals automatically.
 */
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Windows.Visual;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms
{
    public class VisualButtonStateControlBase:ButtonElement
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            IVisual visual = this.GetVisualToPaint();

            if (visual != null)
                visual.Paint(e.Graphics,this.ClientRectangle);
        }

        protected virtual IVisual GetVisualToPaint()
        {
            // Walks down the enum's numeric values from State to Normal and returns the first
            // non-null visual; when Pressed has none, i is reset to Hot just before the loop's
            // decrement.
            for (int i = (int)this.State; i >= (int)ButtonElementState.Normal; i--)
            {
                var visual = this.GetVisual((ButtonElementState)i);

                if (visual != null)
                    return visual;

                if (i == (int)ButtonElementState.Pressed)
                    i = (int)ButtonElementState.Hot;
            }
            // Null means nothing is drawn beyond the base paint.
            return null;
        }

        protected virtual IVisual GetVisual(ButtonElementState state)
        {
            return null;
        }
    }

    public class VisualButton : VisualButtonStateControlBase 
    {
        public IVisual HotVisual;
        public IVisual NormalVisual;
        public IVisual PressedVisual;
        public IVisual DisabledVisual;

        public VisualButton()
        {
            this.SetStyle(ControlStyles.ResizeRedraw |
                          ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint|
                          ControlStyles.OptimizedDoubleBuffer , true);
        }

        /// <summary>
        /// A state without a case, or a null field, returns null, so the fallback in
        /// GetVisualToPaint keeps searching.
        /// </summary>
        protected override IVisual GetVisual(ButtonElementState state)
        {
            switch (state)
            {
                case ButtonElementState.Normal:
                    return this.NormalVisual;

                case ButtonElementState.Hot:
                    return this.HotVisual;

                case ButtonElementState.Pressed:
                    return this.PressedVisual;

                case ButtonElementState.Disabled:
                    return this.DisabledVisual;

                default:
                    return null;
            }
        }
    }
}
