/*
 * Lets the item-collection designer reach a gallery's owning ribbon and its item list, and returns
 * null for both when the designed component is not a gallery.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
	class RibbonGalleryDesigner : RibbonElementWithItemCollectionDesigner
	{
		#region Properties
	
		public override Ribbon Ribbon
		{
			get
			{
				return Component is RibbonGallery
					? ((RibbonGallery)Component).Owner
					: null;
			}
		}

		public override RibbonItemCollection Collection
		{
			get
			{
				return Component is RibbonGallery
					? ((RibbonGallery)Component).Items
					: null;
			}
		}

		#endregion
	}
}
