/*
 * Button that stands in for a RibbonGallery. It shows the gallery's image and opens the gallery's
 * drop-down items in a drop-down with a sizing grip.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
	 public class RibbonGalleryProxyButton : RibbonProxyButtonBase
	 {
		  public RibbonGalleryProxyButton(RibbonGallery gallery)
				: base(gallery)
		  {
				this.MaxSizeMode = RibbonElementSizeMode.Medium;
				// With no gallery image, the minimum size mode is also Medium, so the button keeps
				// Medium size.
				if (gallery.Image == null)
					 this.MinSizeMode = RibbonElementSizeMode.Medium;
				
				this.Style = RibbonButtonStyle.DropDown;
				this.ForceImageSize = true;
		  }

		  public new RibbonGallery Target
		  {
				// Null when the base target is not a RibbonGallery.
				get { return base.Target as RibbonGallery; }
				set
				{
					 base.Target = value;
				}
		  }

		  public override Image SmallImage
		  {
				get
				{
					 // With a target set, the small image is the button's Image.
					 if (Target != null)
						  return Image;
					 return base.SmallImage;
				}
				set { base.SmallImage = value; }
		  }

		  public override RibbonItemCollection DropDownItems
		  {
				get
				{
					 if (Target != null)
						  return Target.DropDownItems;
					 return base.DropDownItems;
				}
		  }

		  public override void OnDropDownShowing(System.EventArgs e)
		  {
				// The sizing grip is turned on after the base handling.
				base.OnDropDownShowing(e);
				((RibbonDropDown)this.DropDown).ShowSizingGrip = true;
		  }
	 }
}
