/*
 * Adapts the generic ItemRadioGrouper to ToolStripItem, routing tag, checked-state and
 * CheckedChanged access through ToolStripItemUtils. Setting TargetContainer subscribes to the
 * strip's ItemAdded and ItemRemoved events so items are registered and unregistered as they come
 * and go. It first unsubscribes from the previous strip and unregisters that strip's items. The
 * static Group helpers create, bind and store one grouper per strip and drop it when the strip is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Data;
using System.Windows;

namespace GalroNix.Windows.Forms
{
	public class ToolStripRadioGrouper : ItemRadioGrouper<ToolStripItem>
	{
		public ToolStripRadioGrouper()
		{
		}

		protected override object GetTag(ToolStripItem item)
		{
			return item.Tag;
		}

		protected override bool GetCheckValue(ToolStripItem item)
		{
			return ToolStripItemUtils.IsChecked(item);
		}

		protected override void SetCheckValue(ToolStripItem item, bool checkValue)
		{
			ToolStripItemUtils.SetChecked(item, checkValue);
		}

		protected override void RemoveCheckedChanged(ToolStripItem item, EventHandler handler)
		{
			ToolStripItemUtils.RemoveCheckedChanged(item, handler);
		}

		protected override void AddCheckedChanged(ToolStripItem item, EventHandler handler)
		{
			ToolStripItemUtils.AddCheckedChanged(item, this.item_CheckedChanged);
		}

		protected override void OnRegisterItem(ToolStripItem item)
		{
			base.OnRegisterItem(item);
			// With CheckOnClick on, a click toggles the item's Checked value itself and raises
			// CheckedChanged.
			ToolStripItemUtils.SetCheckOnClick(item, true);
		}

		public override bool Support(ToolStripItem item)
		{
			// Only buttons and menu items qualify, since ToolStripItemUtils throws for any other
			// type; among those, SupportValue decides from the item's Tag.
			if (item is ToolStripButton || item is ToolStripMenuItem)
			{
				if (SupportValue(item.Tag))
					return true;

				return false;
			}

			return false;
		}

		/// <summary>
		/// Keeps each grouper made by Group referenced while its strip lives; the strip's Disposed
		/// handler removes it again.
		/// </summary>
		private static List<ToolStripRadioGrouper> Groupers = new List<ToolStripRadioGrouper>();

		public static void Group(object dataSource, string dataMember, ToolStripDropDownItem container, object defaultValue)
		{
			// A drop-down item is grouped through the ToolStrip held in its DropDown.
			Group(dataSource, dataMember, container.DropDown, defaultValue);
		}

		public static void Group(object dataSource, string dataMember, ToolStrip container, object defaultValue)
		{
			ToolStripRadioGrouper grouper = new ToolStripRadioGrouper();
			grouper.BindTo(dataSource, dataMember);
			grouper.DefaultValue = defaultValue;
			grouper.TargetContainer = container;
			Groupers.Add(grouper);
			container.Disposed +=
				delegate(object s, EventArgs e)
				{
					Groupers.Remove(grouper);
				};
		}

		private ToolStripDropDownItem targetContainerItem;

		[DefaultValue(null)]
		public ToolStripDropDownItem TargetContainerItem
		{
			get
			{
				return this.targetContainerItem;
			}
			set
			{
				this.targetContainerItem = value;
				// Clearing the item also clears TargetContainer, which unhooks the previous strip
				// and unregisters its items.
				if (this.targetContainerItem == null)
				{
					this.TargetContainer = null;
				}
				else
				{
					this.TargetContainer = this.TargetContainerItem.DropDown;
				}
			}
		}

		private ToolStrip targetContainer;

		[DefaultValue(null)]
		public ToolStrip TargetContainer
		{
			get
			{
				return this.targetContainer;
			}
			set
			{
				// Assigning the same strip again returns early, so its items are not unregistered
				// and re-registered and its events are not subscribed a second time.
				if (this.targetContainer == value)
				{
					return;
				}

				if (this.targetContainer != null)
				{
					this.targetContainer.ItemAdded -= this.container_ItemAdded;
					this.targetContainer.ItemRemoved -= this.container_ItemRemoved;
					UnregisterItems(this.targetContainer.Items);
				}

				this.targetContainer = value;

				if (this.targetContainer != null)
				{
					this.targetContainer.ItemAdded += this.container_ItemAdded;
					this.targetContainer.ItemRemoved += this.container_ItemRemoved;
					RegisterItems(this.targetContainer.Items);
				}
			}
		}

		private void container_ItemAdded(object sender, ToolStripItemEventArgs e)
		{
			RegisterItem(e.Item);
		}

		private void container_ItemRemoved(object sender, ToolStripItemEventArgs e)
		{
			UnregisterItem(e.Item);
		}
	}
}
