/*
 * Event arguments carrying one RibbonItem; ActiveViewItemChanged passes the newly active item.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
	 public class RibbonItemEventArgs : GalroNix.Framework.ComponentModel.ItemEventArgs<RibbonItem>
	 {
		  public RibbonItemEventArgs(RibbonItem item)
				: base(item)
		  {
		  }
		  public RibbonItemEventArgs()
				: base()
		  {
		  }
	 }
}
