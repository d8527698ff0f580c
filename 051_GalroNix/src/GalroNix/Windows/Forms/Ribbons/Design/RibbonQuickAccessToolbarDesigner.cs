/*
 * Design-time designer that hands a quick access toolbar's owning Ribbon and its Items collection
 * to the shared item-collection designer base. Both return null when the designed component is not
 * a RibbonQuickAccessToolbar, because the as cast in Target yields null.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Design;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
	internal class RibbonQuickAccessToolbarDesigner : RibbonElementWithItemCollectionDesigner
	{
		public RibbonQuickAccessToolbarDesigner()
		{
		}

		public override Ribbon Ribbon
		{
			get
			{
				if (Target != null)
					return Target.Owner;
				return null;
			}
		}

		public override RibbonItemCollection Collection
		{
			get
			{
				if (Target != null)
					return Target.Items;
				return null;
			}
		}

		public RibbonQuickAccessToolbar Target
		{
			get { return Component as RibbonQuickAccessToolbar; }
		}
	}
}
