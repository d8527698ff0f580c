/*
 * Drives the context menu that appears for a quick access toolbar group drop-down button. It
 * offers toolbar position changes, a minimize toggle and removal of the group. The caller assigns
 * toolbar, then ShowContextMenu records the clicked button, syncs checks and visibility from the
 * toolbar and its owner ribbon, and pops the menu at the mouse. The duplicated show-above,
 * show-below and minimize buttons share handlers, so both item sets act alike.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons.QuickAccessToolbar
{
	/// <summary>
	/// Represents the <see cref="RibbonGroupDropDownButton" /> items designer.
	/// </summary>
	public partial class QuickAccessToolbarDropDownItemsDesigner : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="QuickAccessToolbarDropDownItemsDesigner" /> class.
		/// </summary>
		public QuickAccessToolbarDropDownItemsDesigner()
		{
			InitializeComponent();
			// Hidden because its click handler does nothing.
			ribbonButtonMoreCommands.Visible = false;
		}

		private void ribbonButtonMoreCommands_Click(object sender, EventArgs e)
		{
			
		}

		private void ribbonButtonShowBelowTheRibbon_Click(object sender, EventArgs e)
		{
			toolbar.Position = RibbonQuickAccessToolbarPosition.Bottom;
		}

		private void ribbonButtonMinimizeTheRibbon_Click(object sender, EventArgs e)
		{
			// Toggles from the ribbon's state, not the button's own checked flag; UpdateItems
			// resyncs both minimize buttons before each showing.
			if (ribbon != null) ribbon.Minimized = !ribbon.Minimized;
		}

		/// <summary>
		/// Gets the owner <see cref="Ribbon" />.
		/// </summary>
		public Ribbon ribbon
		{
			get
			{
				if (toolbar != null && toolbar.Owner != null)
					return toolbar.Owner;

				return null;
			}
		}

		/// <summary>
		/// Gets the current <see cref="RibbonQuickAccessToolbar" />.
		/// </summary>
		public RibbonQuickAccessToolbar toolbar;

		/// <summary>
		/// Gets the owner's <see cref="RibbonGroupDropDownButton" />.
		/// </summary>
		public RibbonGroupDropDownButton OwnerItem;

		/// <summary>
		/// Expects toolbar and its Owner to be set, since ribbon is read without a null check.
		/// </summary>
		internal void UpdateItems()
		{
			ribbonButtonMinimizeTheRibbon.Checked = ribbon.Minimized;
			ribbonButtonMinimizeTheRibbon2.Checked = ribbon.Minimized;
			// Any position other than Top, including TabStrip, offers "Show Above" and hides "Show
			// Below".
			if (toolbar.Position == RibbonQuickAccessToolbarPosition.Top)
			{
				ribbonButtonShowAboveTheRibbon.Visible = false;
				ribbonButtonShowBelowTheRibbon.Visible = true;

				ribbonButtonShowAboveTheRibbon2.Visible = false;
				ribbonButtonShowBelowTheRibbon2.Visible = true;
			}
			else
			{
				ribbonButtonShowAboveTheRibbon.Visible = true;
				ribbonButtonShowBelowTheRibbon.Visible = false;

				ribbonButtonShowAboveTheRibbon2.Visible = true;
				ribbonButtonShowBelowTheRibbon2.Visible = false;
			}

			UpdatePositionButtons();
		}

		private void ribbonButtonShowAboveTheRibbon_Click(object sender, EventArgs e)
		{
			toolbar.Position = RibbonQuickAccessToolbarPosition.Top;
		}

		private void ribbonButtonToolbarPositionItem_Click(object sender, EventArgs e)
		{
			RibbonItem item = sender as RibbonItem;
			if (item == null)
				return;

			// Tags come from InitializeComponent; for example, "Below Ribbon" carries Bottom.
			toolbar.Position = (RibbonQuickAccessToolbarPosition)item.Tag;
		}

		private void UpdatePositionButtons()
		{
			// Boxed Tag is compared by value, so exactly the matching entry is checked; TabStrip
			// checks only "Right Ribbon".
			foreach (RibbonItem item in ribbonButtonToolbarPosition.DropDownItems)
				item.Checked = Equals(item.Tag, toolbar.Position);
		}

		private void ribbonButtonRemoveFromQuickAccessToolbar2_Click(object sender, EventArgs e)
		{
			if (OwnerItem != null)
				toolbar.SetGroupDropDownButtonVisible(OwnerItem.TargetGroup, false);
		}

		/// <summary>
		/// Shows context menu.
		/// </summary>
		/// <param name="ownerItem"></param>
		public void ShowContextMenu(RibbonGroupDropDownButton ownerItem)
		{
			// Stored first so the remove handler knows which group to hide.
			OwnerItem = ownerItem;
			UpdateItems();
			qatDropDownItemContextMenu.Show(Control.MousePosition);
		}
	}
}
