/*
 * Builds a context menu of commands that act on one Ribbon. UpdateItems attaches the ribbon: it
 * syncs the minimize toggle and rebuilds the Show Tabs submenu with one checkable button per tab,
 * with the tab kept in the button's Tag so a click can switch that tab's visibility. Each Style
 * entry carries a RibbonStyle in its Tag. Picking one sets the layout manager's default style, and
 * opening the submenu checks against the ribbon's current style.
 */
using System;
using System.Collections.Generic;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
	public partial class RibbonCommandDesigner : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Read only in the constructor, so a change affects designers created afterwards; false
        /// hides the Office 2010 Black and Black Compact entries.
        /// </summary>
        public static bool EnabledBlackStyle = true;

        public Ribbon ribbon;

        public RibbonCommandDesigner()
            : base()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();

            // Every Style dropdown entry, separators included, gets the same click handler.
            foreach (RibbonItem item in this.ribbonButtonStyle.DropDownItems)
            {
                item.Click += new EventHandler(item_Click);
            }

            this.ribbonButtonStyle.DropDownShowing += new EventHandler(ribbonButtonStyle_DropDownShowing);

            this.ribbonButtonOffice2010Black.Visible = EnabledBlackStyle;

            this.ribbonButtonOffice2010BlackCompact.Visible = EnabledBlackStyle;
        }

        private void ribbonButtonStyle_DropDownShowing(object sender, EventArgs e)
        {
            // Relies on this.ribbon, which only UpdateItems assigns.
            RibbonUtils.UpdateItemsCheck<RibbonStyle>(this.ribbonButtonStyle, this.ribbon.CurrentStyle);
        }

        private void item_Click(object sender, EventArgs e)
        {
            // Casts the Tag set in InitializeComponent back to RibbonStyle and changes the static
            // default, not this ribbon's own style.
            RibbonLayoutManager.DefaultStyle = (RibbonStyle)((RibbonButton)sender).Tag;
        }
        
        public void UpdateItems(Ribbon ribbon)
        {
            this.ribbon = ribbon;
            this.targetContextMenu.Ribbon = this.ribbon;

            // Without a ribbon the minimize toggle is unchecked and disabled, since its click has
            // nothing to act on.
            if (this.ribbon == null)
            {
                ribbonButtonMinimizeTheRibbon.Checked = false;
                ribbonButtonMinimizeTheRibbon.Enabled = false;
            }
            else
            {
                ribbonButtonMinimizeTheRibbon.Enabled = true;
                ribbonButtonMinimizeTheRibbon.Checked = this.ribbon.Minimized;
            }

            this.ribbonButtonHideTheRibbon.Visible = false;

            if (this.ribbon != null)
            {
                // Clear defaults to true, so repeated updates rebuild the submenu instead of
                // duplicating it; a ribbon with three tabs yields three buttons.
                this.CreateItemsShowMenuItem(this.ribbon.Tabs, this.ribbonButtonShowTabs.DropDownItems);
            }
            else
            {
                this.ribbonButtonShowTabs.DropDownItems.Clear();
            }
        }

        private void CreateItemsShowMenuItem(IEnumerable<RibbonTab> items, RibbonItemCollection menuItems, bool clear = true)
        {
            if (clear)
            {
                menuItems.Clear();
            }

            RibbonButton menuItem;

            foreach (var item in items)
            {
                menuItem = new RibbonButton(item.Text);
                menuItem.CheckOnClick = true;
                menuItem.Checked = item.Visible;
                menuItem.SmallImage = item.Image;
                menuItem.Tag = item;
                menuItem.Click += new EventHandler(menuItem_Click);
                menuItems.Add(menuItem);
            }
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            RibbonButton menuItem = sender as RibbonButton;
            // The Tag holds the tab stored by CreateItemsShowMenuItem, so the tab's visibility
            // follows the button's check state.
            RibbonElement ribbonElement = menuItem.Tag as RibbonElement;

            ribbonElement.Visible = menuItem.Checked;
        }

        private void ribbonButtonShowOnQuickAccessToolbar_Click(object sender, EventArgs e)
        {

        }

        private void ribbonButtonMinimizeTheRibbon_Click(object sender, EventArgs e)
        {
            if (this.ribbon != null)
            {
                this.ribbon.Minimized = this.ribbonButtonMinimizeTheRibbon.Checked;
            }
        }

        private void ribbonButtonHideTheRibbon_Click(object sender, EventArgs e)
        {
            this.ribbon.Visible = false;
        }
    }
}
