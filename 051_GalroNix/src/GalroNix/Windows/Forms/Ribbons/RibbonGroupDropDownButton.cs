using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Defines the quick access button for a ribbon group.
    /// </summary>
    public class RibbonGroupDropDownButton : RibbonButton
    {
        /// <summary>
        /// Gets or sets the target ribbon group.
        /// </summary>
        public RibbonGroup TargetGroup;

        /// <summary>
        /// Gets or sets the ribbon quick access toolbar.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar;

        /// <summary>
        /// Initializes a new instance of the RibbonGroupDropDownButton class.
        /// </summary>
        public RibbonGroupDropDownButton()
        {
            // The popup is supplied by CreateDropDown below, which builds it from TargetGroup.
            HasCustomDropDown = true;
        }
        /// <summary>
        /// Gets a value indicating whether the drop down should show on mouse down or not.
        /// </summary>
        protected override bool ShouldShowDropDownOnMouseDown
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show the arrow or not.
        /// </summary>
        public override bool ArrowVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the drop down popup.
        /// </summary>
        protected override void CreateDropDown()
        {
            // TargetGroup must be assigned before the drop-down is first created, because the
            // popup is built around that group.
            this._dropDown = new RibbonGroupDropDownPopup(TargetGroup);
        }

        /// <summary>
        /// Gets or sets the small image. The system will attempt to get the group image.
        /// </summary>
        public override Image SmallImage
        {
            // Image fallback order: the group's own image, then the first visible button with a
            // small image, then the generic pin. TargetGroup must be non-null when this is read.
            get
            {
                //get image
                Image img = TargetGroup.Image;
                if (img != null)
                    return img;

                //attempt to get first image
                foreach (RibbonItem item in TargetGroup.Items.VisibleElements)
                {
                    RibbonButton button = item as RibbonButton;
                    if (button != null)
                    {
                        img = button.SmallImage;
                        if (img != null)
                            return img;
                    }
                }

                //otherwise, get generic image
                return ResourcesCache.RibbonPin;
            }
            // A value set here is not returned by the getter above, which always derives its image
            // from TargetGroup.
            set
            {
                base.SmallImage = value;
            }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            //handle right button (context menu)
            if (e.Button == MouseButtons.Right && Toolbar != null)
            {
                Toolbar.designer.ShowContextMenu(this);
            }
        }
    }
}
