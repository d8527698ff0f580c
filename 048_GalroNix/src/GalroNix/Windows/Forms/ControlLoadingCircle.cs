/*
 * A LoadingCircle that keeps itself centred over one control and is shown only while another
 * control is hidden. Setting RelatingControl moves the size and location handlers from the old
 * control to the new one, and every such event, as well as the setter itself, calls PerformLayout.
 * OnLayout then places a box of this control's Size in the related control's client area and
 * converts it into the parent's coordinates. VisibleControl works the same way through
 * VisibleChanged, with Visible recomputed as the inverse of that control's visibility.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    public class ControlLoadingCircle : LoadingCircle
    {
        private Control m_RelatingControl;
        [DefaultValue(null)]
        public Control RelatingControl
        {
            get => m_RelatingControl;
            set
            {
                // Returning early on the same control stops the handlers from being attached a
                // second time.
                if (m_RelatingControl == value)
                {
                    return;
                }

                if (RelatingControl != null)
                {
                    RelatingControl.SizeChanged -= RelatingControl_SizeChanged;
                    RelatingControl.LocationChanged -= RelatingControl_LocationChanged;
                }

                m_RelatingControl = value;

                if (RelatingControl != null)
                {
                    RelatingControl.SizeChanged += RelatingControl_SizeChanged;
                    RelatingControl.LocationChanged += RelatingControl_LocationChanged;
                }

                PerformLayout();
            }
        }

        private void RelatingControl_LocationChanged(object sender, EventArgs e)
        {
            PerformLayout();
        }

        private void RelatingControl_SizeChanged(object sender, EventArgs e)
        {
            PerformLayout();
        }

        private Control m_VisibleControl;
        [DefaultValue(null)]
        public Control VisibleControl
        {
            get => m_VisibleControl;
            set
            {
                if (m_VisibleControl == value)
                {
                    return;
                }

                if(VisibleControl != null)
                {
                    VisibleControl.VisibleChanged -= VisibleControl_VisibleChanged;
                }

                m_VisibleControl = value;

                if(VisibleControl != null)
                {
                    VisibleControl.VisibleChanged += VisibleControl_VisibleChanged;
                }

                UpdateVisible();
            }
        }

        /// <summary>
        /// With no VisibleControl the circle stays hidden; otherwise it is visible exactly when
        /// VisibleControl is not, so VisibleControl turning visible hides the circle.
        /// </summary>
        private void UpdateVisible()
        {
            if(VisibleControl == null)
            {
                Visible = false;
            }
            else
            {
                Visible = !VisibleControl.Visible;
            }
        }

        private void VisibleControl_VisibleChanged(object sender, EventArgs e)
        {
            UpdateVisible();
        }

        protected override bool AutoActiveDefaultValue => true;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Without a parent there is no coordinate space to translate into, so the current
            // bounds are kept.
            if (Parent == null)
            {
                return;
            }
            if (RelatingControl != null && RelatingControl.IsHandleCreated)
            {
                // Positioning waits until the related control has a handle; the rectangle is
                // aligned MiddleCenter in the related control's client area and then translated
                // into Parent's coordinates.
                var bounds = RectangleUtils.GetBounds(RelatingControl.ClientRectangle, Size, ContentAlignment.MiddleCenter);
                Bounds = ControlUtils.TranslateCoordiate(RelatingControl, Parent, bounds);
            }
        }
    }
}
