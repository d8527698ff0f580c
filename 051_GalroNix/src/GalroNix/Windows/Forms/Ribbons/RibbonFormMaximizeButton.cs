/*
 * Caption button that toggles its parent form between maximized and normal. It subscribes to the
 * parent form's SizeChanged, moving the subscription whenever the parent changes, and each change
 * reruns UpdateState to set visibility and repaint. Tooltip title, description and icon follow the
 * form's current WindowState. The icons come from image-grid resources and are cached in static
 * fields shared by every instance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Windows.Forms.Ribbons.Properties;
using GalroNix.Drawing.Imaging;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonFormMaximizeButton : RibbonFormControlButton
    {
        #region Static
        /// <summary>
        /// Only cell [0, 0] of each grid is ever read here.
        /// </summary>
        static ImageGrid maximizeImageGrid = new ImageGrid(Resources.Office2007_FrameCaptionMaximize17, new Size(1, 5));
        static ImageGrid restoreImageGrid = new ImageGrid(Resources.Office2007_FrameCaptionRestore17, new Size(1, 5));
        #endregion
        /// <summary>
        /// Filled on first use by StandardSmallImage and then reused by every instance.
        /// </summary>
        static Image maximizeImage;
        static Image restoreImage;

        public override string ToolTipTitle
        {
            // Computed from the form's state each time; a value given to the setter goes to the
            // base but is not returned here.
            get { return ParentForm != null&&ParentForm.WindowState==FormWindowState.Maximized ? "Restore" : "Maximize"; }
            set
            {
                base.ToolTipTitle = value;
            }
        }
        public override string GetToolTipDescription()
        {
            return ParentForm != null && ParentForm.WindowState == FormWindowState.Maximized ? "Restore the Window." : "Maximize the Window";
        }
        protected override void OnParentFormChanged(Form oldParentForm, Form newParentForm)
        {
            base.OnParentFormChanged(oldParentForm, newParentForm);

            // Unhooking the old form stops the button from updating on a form it no longer belongs
            // to.
            if (oldParentForm != null)
            {
                oldParentForm.SizeChanged -= ParentForm_SizeChanged;
            }

            if (newParentForm != null)
            {
                newParentForm.SizeChanged += ParentForm_SizeChanged;
            }

            UpdateState();
        }

        void ParentForm_SizeChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        protected override Image StandardSmallImage
        {
            get
            {
                if (!IsMaximized)
                {
                    if (maximizeImage == null)
                    {
                        maximizeImage = maximizeImageGrid[0, 0];
                    }
                    return maximizeImage;
                }
                else
                {
                    if (restoreImage == null)
                    {
                        restoreImage = restoreImageGrid[0, 0];
                    }
                    return restoreImage;
                }
            }
        }

        /// <summary>
        /// False when there is no parent form, so the maximize icon and texts are shown.
        /// </summary>
        public bool IsMaximized
        {
            get
            {
                if (ParentForm == null)
                {
                    return false;
                }
                if (ParentForm.WindowState == FormWindowState.Maximized)
                {
                    return true;
                }
                return false;
            }
        }
        protected override void UpdateState()
        {
            base.UpdateState();

            // Only when a control box is needed is ParentForm read; the button then shows if the
            // form allows maximizing or is borderless, e.g. FormBorderStyle.None with MaximizeBox
            // false still shows it.
            if (NeedControlBox)
            {
                Visible = ParentForm.MaximizeBox || ParentForm.FormBorderStyle == FormBorderStyle.None;
                Invalidate();
            }
            else
            {
                Visible = false;
            }
        }

        /// <summary>
        /// Runs the base click first, then flips Maximized to Normal or anything else to Maximized.
        /// The resulting SizeChanged updates the icon.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ParentForm == null)
            {
                return;
            }

            if (!IsMaximized)
            {
                ParentForm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                ParentForm.WindowState = FormWindowState.Normal;
            }
        }
    }
}
