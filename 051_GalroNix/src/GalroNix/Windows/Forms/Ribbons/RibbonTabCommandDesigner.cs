/*
 * Builds a right-click menu for one ribbon tab and keeps its buttons in step with that tab and its
 * owning ribbon. InitializeComponent fills targetContextMenu once. UpdateItems must then be called
 * with a tab before the menu is used, because the ribbon property and the click handlers read the
 * stored tab. Each call rebuilds the Show Groups drop-down with one checkable button per group,
 * and the handlers write button states back to the tab, its groups or the ribbon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonTabCommandDesigner : UserControl
    {
        private System.ComponentModel.IContainer components;

        private RibbonItemsComponent ribbonItemsComponent1;
        protected internal RibbonContextMenuComponent targetContextMenu;
        private RibbonSeparator ribbonSeparatorTab;
        private RibbonButton ribbonButtonShowOnQuickAccessToolbar;
        private RibbonButton ribbonButtonFloatTheTab;
        private RibbonSeparator ribbonSeparator1;
        private RibbonButton ribbonButtonMinimizeTheRibbon;
        private RibbonButton ribbonButtonHideTheTab;
        private RibbonButton ribbonButtonShowGroups;
        private RibbonSeparator ribbonSeparator2;

        public RibbonTab tab;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ribbonItemsComponent1 = new GalroNix.Windows.Forms.Ribbons.RibbonItemsComponent();
            this.targetContextMenu = new GalroNix.Windows.Forms.Ribbons.RibbonContextMenuComponent();
            this.ribbonSeparatorTab = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonShowOnQuickAccessToolbar = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonFloatTheTab = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonHideTheTab = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonSeparator1 = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonShowGroups = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonSeparator2 = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonMinimizeTheRibbon = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.SuspendLayout();
            // 
            // targetContextMenu
            // 
            this.targetContextMenu.Items.Add(this.ribbonSeparatorTab);
            this.targetContextMenu.Items.Add(this.ribbonButtonShowOnQuickAccessToolbar);
            this.targetContextMenu.Items.Add(this.ribbonButtonFloatTheTab);
            this.targetContextMenu.Items.Add(this.ribbonButtonHideTheTab);
            this.targetContextMenu.Items.Add(this.ribbonSeparator1);
            this.targetContextMenu.Items.Add(this.ribbonButtonShowGroups);
            this.targetContextMenu.Items.Add(this.ribbonSeparator2);
            this.targetContextMenu.Items.Add(this.ribbonButtonMinimizeTheRibbon);
            this.targetContextMenu.Ribbon = null;
            // 
            // ribbonSeparatorTab
            // 
            this.ribbonSeparatorTab.Text = "Tab";
            // 
            // ribbonButtonShowOnQuickAccessToolbar
            // 
            this.ribbonButtonShowOnQuickAccessToolbar.CheckOnClick = true;
            this.ribbonButtonShowOnQuickAccessToolbar.Name = "ribbonButtonShowOnQuickAccessToolbar";
            this.ribbonButtonShowOnQuickAccessToolbar.Text = "Show on Quick Access Toolbar";
            this.ribbonButtonShowOnQuickAccessToolbar.Click += new System.EventHandler(this.ribbonButtonShowOnQuickAccessToolbar_Click);
            // 
            // ribbonButtonFloatTheTab
            // 
            this.ribbonButtonFloatTheTab.CheckOnClick = true;
            this.ribbonButtonFloatTheTab.Text = "Float the Tab";
            this.ribbonButtonFloatTheTab.Click += new System.EventHandler(this.ribbonButtonFloatTheTab_Click);
            // 
            // ribbonButtonHideTheTab
            // 
            this.ribbonButtonHideTheTab.Text = "Hide the Tab";
            this.ribbonButtonHideTheTab.Click += new System.EventHandler(this.ribbonButtonHideTheTab_Click);
            // 
            // ribbonButtonShowGroups
            // 
            this.ribbonButtonShowGroups.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.DropDown;
            this.ribbonButtonShowGroups.Text = "Show Groups";
            // 
            // ribbonButtonMinimizeTheRibbon
            // 
            this.ribbonButtonMinimizeTheRibbon.CheckOnClick = true;
            this.ribbonButtonMinimizeTheRibbon.Text = "Mi&nimize the Ribbon";
            this.ribbonButtonMinimizeTheRibbon.Click += new System.EventHandler(this.ribbonButtonMinimizeTheRibbon_Click);
            // 
            // RibbonTabCommandDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RibbonTabCommandDesigner";
            this.ResumeLayout(false);
        }

        public RibbonTabCommandDesigner()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads through the stored tab, so it throws NullReferenceException until UpdateItems has
        /// set tab; a tab with no owner gives null.
        /// </summary>
        public Ribbon ribbon
        {
            get
            {
                return tab.Owner;
            }
        }

        public void UpdateItems(RibbonTab tab)
        {
            this.tab = tab;
            ribbonSeparatorTab.Text = tab.Text;
            ribbonSeparatorTab.Image = tab.Image;

            targetContextMenu.Ribbon = this.ribbon;

            // With no owning ribbon, the minimize and Quick Access Toolbar commands have nothing
            // to act on, so they are disabled and minimize is shown unchecked.
            if (ribbon == null)
            {
                ribbonButtonMinimizeTheRibbon.Checked = false;
                ribbonButtonMinimizeTheRibbon.Enabled = false;

                ribbonButtonShowOnQuickAccessToolbar.Enabled = false;
            }
            else
            {
                ribbonButtonMinimizeTheRibbon.Enabled = true;
                ribbonButtonMinimizeTheRibbon.Checked = ribbon.Minimized;

                ribbonButtonShowOnQuickAccessToolbar.Enabled = true;
            }

            ribbonButtonFloatTheTab.Checked = tab.IsFloating;

            // The groups are listed again on each call, so the drop-down matches the tab's current
            // groups and their visibility.
            CreateItemsShowMenuItem(this.tab.Groups, this.ribbonButtonShowGroups.DropDownItems);
        }

        /// <summary>
        /// With clear false, the new buttons are appended after the existing entries instead of
        /// replacing them. Each button keeps its group in Tag so that menuItem_Click can find it.
        /// </summary>
        private void CreateItemsShowMenuItem(IEnumerable<RibbonGroup> items, RibbonItemCollection menuItems, bool clear = true)
        {
            if (clear)
                menuItems.Clear();

            RibbonButton mi;
            foreach (RibbonGroup g in items)
            {
                mi = new RibbonButton(g.Text);
                mi.CheckOnClick = true;
                mi.Checked = g.Visible;
                mi.SmallImage = g.Image;
                mi.Tag = g;
                mi.Click += menuItem_Click;
                menuItems.Add(mi);
            }
        }

        /// <summary>
        /// Copies the button's checked state to the group that was stored in Tag when the button
        /// was created.
        /// </summary>
        void menuItem_Click(object sender, EventArgs e)
        {
            RibbonButton mi = sender as RibbonButton;
            RibbonElement g = mi.Tag as RibbonElement;

            g.Visible = mi.Checked;
        }

        private void ribbonButtonShowOnQuickAccessToolbar_Click(object sender, EventArgs e)
        {
            if (this.ribbon != null)
                this.ribbon.QuickAccessToolbar.SetTabChildrenGroups(this.tab, this.ribbonButtonShowOnQuickAccessToolbar.Checked);
        }

        /// <summary>
        /// ToggleFloat flips the tab's state instead of reading the button's Checked, so the two
        /// agree only if UpdateItems synced Checked from IsFloating first.
        /// </summary>
        private void ribbonButtonFloatTheTab_Click(object sender, EventArgs e)
        {
            if (tab != null)
                tab.ToggleFloat();
        }

        private void ribbonButtonMinimizeTheRibbon_Click(object sender, EventArgs e)
        {
            if (ribbon != null)
                ribbon.Minimized = this.ribbonButtonMinimizeTheRibbon.Checked;
        }

        private void ribbonButtonHideTheTab_Click(object sender, EventArgs e)
        {
            tab.Visible = false;
        }

    }
}
