/*
 * Image-bearing ribbon element that draws its text, counts as a container and is not visual-only.
 * It wraps Combo in an ElementController and takes its small image from Combo or Combo's visible
 * children. Right-clicking it asks the owning toolbar's form to show a popup for it.
 */
namespace RibbonControls
{
    using System.Drawing;
    using System.Windows.Forms;
    using bs;
    using hi;
    using o;
    using v;

    public class RibbonImageElement : RibbonElement
    {
        public RibbonImageElement()
        {
            DrawText = true;
        }

        protected override bool IsContainer()
        {
            return true;
        }

        public override bool IsVisualOnly()
        {
            return false;
        }

        /// <summary>
        /// Creates the controller of the element
        /// </summary>
        protected override void InitializeHandler()
        {
            cmb = new ElementController(Combo);
        }

        /// <summary>
        /// Gets the image shown for the element
        /// </summary>
        public override Image GetSmallImage()
        {
            Image image = Combo.Image;
            if (image != null)
                return image;

            // Walks visible items in order and returns the first non-null small image. Items that
            // are not RibbonElement are skipped, so a default image is returned only when no
            // visible element supplies one.
            foreach (RibbonItem item in Combo.Items.VisibleElements)
            {
                var tracker = item as RibbonElement;
                if (tracker != null)
                {
                    Image img = tracker.GetSmallImage();
                    if (img != null)
                    {
                        return img;
                    }
                }
            }
            return DefaultImageProvider.GetDefaultImage();
        }

        public override void ApplyImage(Image value)
        {
            base.ApplyImage(value);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The popup opens after the base handler has run, only for the right button, and only
            // while the element has a Toolbar.
            if (e.Button == MouseButtons.Right && Toolbar != null)
            {
                Toolbar.OwnerForm.ShowPopup(this);
            }
        }
    }

}
