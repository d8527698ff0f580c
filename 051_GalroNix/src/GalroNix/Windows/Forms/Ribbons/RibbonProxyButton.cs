/*
 * Button that stands in for another RibbonButton. It copies the target's Style and MaxSizeMode at
 * construction and then mirrors its Checked and Enabled through event handlers. Arrow visibility,
 * drop-down items, the custom drop-down flag and the small image are read from the target whenever
 * one is set. Mouse-down is forwarded to the target with this proxy as the source, and a click
 * runs the base click and then the target's PerformClick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonProxyButton : RibbonProxyButtonBase
    {
        public RibbonProxyButton(RibbonButton target)
            : base(target)
        {
            this.Style = target.Style;
            this.MaxSizeMode = target.MaxSizeMode;
            // Only later changes are mirrored; the target's current Checked and Enabled values are
            // not copied here.
            Target.CheckedChanged += new EventHandler(Target_CheckedChanged);
            Target.EnabledChanged += new EventHandler(Target_EnabledChanged);
        }

        /// <summary>
        /// The target is notified before this proxy's own mouse-down handling runs.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Target.OnProxyMouseDown(e, this);
            base.OnMouseDown(e);
        }

        #region Properties
        public new RibbonButton Target
        {
            get { return base.Target as RibbonButton; }
            set
            {
                base.Target = value;
            }
        }

        public override bool ArrowVisible
        {
            get
            {
                if (Target != null)
                {
                    return Target.ArrowVisible;
                }
                return base.ArrowVisible;
            }
        }



        public override RibbonItemCollection DropDownItems
        {
            get
            {
                if (Target != null)
                {
                    return Target.DropDownItems;
                }
                return base.DropDownItems;
            }
        }

        public override bool HasCustomDropDown
        {
            get
            {
                if (Target != null)
                {
                    return Target.HasCustomDropDown;
                }
                return base.HasCustomDropDown;
            }
            set
            {
                base.HasCustomDropDown = value;
            }
        }

        /// <summary>
        /// When the target has no small image, its large Image is returned instead and
        /// ForceImageSize is set before returning it.
        /// </summary>
        public override Image SmallImage
        {
            get
            {
                if (Target != null)
                {
                    var image = Target.SmallImage;
                    if (image != null)
                    {
                        return image;
                    }
                    ForceImageSize = true;
                    return Target.Image;
                }
                return base.SmallImage;
            }
            set
            {
                base.SmallImage = value;
            }
        }
        #endregion
        void Target_EnabledChanged(object sender, EventArgs e)
        {
            Enabled = Target.Enabled;
        }


        void Target_CheckedChanged(object sender, EventArgs e)
        {
            Checked = Target.Checked;
        }

        /// <summary>
        /// Target is dereferenced without a null check, so a proxy whose target was cleared cannot
        /// be clicked.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Target.PerformClick();
        }
    }
}
