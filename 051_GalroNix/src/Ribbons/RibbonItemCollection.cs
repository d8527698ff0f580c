/*
 * Holds one RibbonPanel's items; after each insert the new item gets the panel as owner and the
 * panel's ribbon, then the panel is notified through OnItemAdded.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Ribbons
{
	[Editor("GalroNix.Windows.Forms.Ribbons.Design.RibbonItemCollectionEditor", typeof(UITypeEditor))]
	public class RibbonItemCollection : ItemCollectionBase
	{
		private RibbonPanel owner;

		internal RibbonItemCollection(RibbonPanel owner)
		{
			this.owner = owner;
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RibbonPanel Owner
		{
			get
			{
				return owner;
			}
		}

		private void CheckItem(ControlBase item)
		{
		}

		protected override void OnInsert(int index, object value)
		{
			CheckItem(value as ControlBase);

			base.OnInsert(index, value);
		}

		protected override void OnInsertComplete(InsertContext context)
		{
			// Base completion runs first, so the item is already stored when the owner, ribbon and
			// panel notification follow.
			base.OnInsertComplete(context);

			context.SetOwner(Owner);

			context.SetRibbon(Owner.Ribbon);
			
			if (owner != null) {
				owner.OnItemAdded(context);
			}
		}
	}
}
