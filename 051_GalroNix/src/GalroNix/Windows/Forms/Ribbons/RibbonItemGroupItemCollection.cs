/*
 * Item collection owned by a RibbonItemGroup. Every item added through Add, AddRange or Insert
 * gets the owning group set, and an item whose MinSizeMode is None has its MaxSizeMode capped at
 * Compact before the base collection stores it.
 */
using System.Collections.Generic;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonItemGroupItemCollection : RibbonItemCollection
	{
		private RibbonItemGroup _ownerGroup;

		internal RibbonItemGroupItemCollection(RibbonItemGroup ownerGroup)
		{
			_ownerGroup = ownerGroup;
		}

		public RibbonItemGroup OwnerGroup
		{
			get { return _ownerGroup; }
		}

		public void Add(RibbonItem item)
		{
			if (item.MinSizeMode == RibbonElementSizeMode.None)
			{
				item.MaxSizeMode = RibbonElementSizeMode.Compact;
			}
			item.SetOwnerGroup(OwnerGroup);
			base.Add(item);
		}

		public void AddRange(IEnumerable<RibbonItem> items)
		{
			// Ownership and size mode are set on all items before any of them are passed to the
			// base AddRange.
			foreach (RibbonItem item in items)
			{
				if (item.MinSizeMode == RibbonElementSizeMode.None)
				{
					item.MaxSizeMode = RibbonElementSizeMode.Compact;
				}
				item.SetOwnerGroup(OwnerGroup);
			}
			base.AddRange(items);
		}

		public void Insert(int index, RibbonItem item)
		{
			if (item.MinSizeMode == RibbonElementSizeMode.None)
			{
				item.MaxSizeMode = RibbonElementSizeMode.Compact;
			}
			item.SetOwnerGroup(OwnerGroup);
			base.Insert(index, item);
		}
	}
}
