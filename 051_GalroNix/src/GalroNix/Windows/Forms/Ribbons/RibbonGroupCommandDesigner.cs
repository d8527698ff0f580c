/*
 * Holds a context menu for a ribbon group, with a title separator, checkable commands for the
 * Quick Access Toolbar, floating and minimizing, a hide command, and a drop-down that lists the
 * group's items. UpdateItems binds the menu to one group by storing it in OwnerItem, copying the
 * group's title and image, and syncing each check state from the group and its ribbon. The click
 * handlers then read OwnerItem and write the button states back to the group, its items or the
 * ribbon, so UpdateItems has to run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons {
    public   class RibbonGroupCommandDesigner : UserControl {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        RibbonItemsComponent ribbonItemsComponent1;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        protected internal RibbonContextMenuComponent groupContextMenu;
        private RibbonSeparator ribbonSeparatorGroup;
        private RibbonButton ribbonButtonShowOnQuickAccessToolbar;
        private RibbonButton ribbonButtonFloatTheGroup;
        private RibbonSeparator ribbonSeparator1;
        private RibbonButton ribbonButtonMinimizeTheRibbon;
        private RibbonButton ribbonButtonHideTheGroup;
        private RibbonButton ribbonButtonShowItems;
        private RibbonSeparator ribbonSeparator2;
        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.ribbonItemsComponent1 = new GalroNix.Windows.Forms.Ribbons.RibbonItemsComponent();
            this.groupContextMenu = new GalroNix.Windows.Forms.Ribbons.RibbonContextMenuComponent();
            this.ribbonSeparatorGroup = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonShowOnQuickAccessToolbar = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonFloatTheGroup = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonHideTheGroup = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonSeparator1 = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonMinimizeTheRibbon = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonSeparator2 = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonShowItems = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.SuspendLayout();
            // 
            // groupContextMenu
            // 
            this.groupContextMenu.Items.Add(this.ribbonSeparatorGroup);
            this.groupContextMenu.Items.Add(this.ribbonButtonShowOnQuickAccessToolbar);
            this.groupContextMenu.Items.Add(this.ribbonButtonFloatTheGroup);
            this.groupContextMenu.Items.Add(this.ribbonButtonHideTheGroup);
            this.groupContextMenu.Items.Add(this.ribbonSeparator1);
            this.groupContextMenu.Items.Add(this.ribbonButtonShowItems);
            this.groupContextMenu.Items.Add(this.ribbonSeparator2);
            this.groupContextMenu.Items.Add(this.ribbonButtonMinimizeTheRibbon);
            this.groupContextMenu.Ribbon = null;
            // 
            // ribbonSeparatorGroup
            // 
            this.ribbonSeparatorGroup.Text = "Group";
            // 
            // ribbonButtonShowOnQuickAccessToolbar
            // 
            this.ribbonButtonShowOnQuickAccessToolbar.CheckOnClick = true;
            this.ribbonButtonShowOnQuickAccessToolbar.Name = "ribbonButtonShowOnQuickAccessToolbar";
            this.ribbonButtonShowOnQuickAccessToolbar.Text = "Show on Quick Access Toolbar";
            this.ribbonButtonShowOnQuickAccessToolbar.Click += new System.EventHandler(this.ribbonButtonShowOnQuickAccessToolbar_Click);
            // 
            // ribbonButtonFloatTheGroup
            // 
            this.ribbonButtonFloatTheGroup.CheckOnClick = true;
            this.ribbonButtonFloatTheGroup.Text = "Float the Group";
            this.ribbonButtonFloatTheGroup.Click += new System.EventHandler(this.ribbonButtonFloatTheGroup_Click);
            // 
            // ribbonButtonHideTheGroup
            // 
            this.ribbonButtonHideTheGroup.Text = "Hide the Group";
            this.ribbonButtonHideTheGroup.Click += new System.EventHandler(this.ribbonButtonHideTheGroup_Click);
            // 
            // ribbonButtonMinimizeTheRibbon
            // 
            this.ribbonButtonMinimizeTheRibbon.CheckOnClick = true;
            this.ribbonButtonMinimizeTheRibbon.Text = "Mi&nimize the Ribbon";
            this.ribbonButtonMinimizeTheRibbon.Click += new System.EventHandler(this.ribbonButtonMinimizeTheRibbon_Click);
            // 
            // ribbonButtonShowItems
            // 
            this.ribbonButtonShowItems.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.DropDown;
            this.ribbonButtonShowItems.Text = "Show Items";
            // 
            // RibbonGroupCommandDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RibbonInternalCommandDesigner";
            this.ResumeLayout(false);

        }

        #endregion
        public RibbonGroupCommandDesigner() {
            InitializeComponent();
        }


        /// <summary>
        /// The group the menu acts on, set only by UpdateItems; until then it is null and reading
        /// the ribbon property throws.
        /// </summary>
        public RibbonGroup OwnerItem;

        /// <summary>
        /// Null when the group has no owning ribbon, which UpdateItems handles by disabling the
        /// ribbon-level commands.
        /// </summary>
        public Ribbon ribbon {
            get { return OwnerItem.Owner; }
        }
        public void UpdateItems(RibbonGroup group) {
            OwnerItem = group;
            ribbonSeparatorGroup.Text = group.Text;
            ribbonSeparatorGroup.Image = group.Image;
            groupContextMenu.Ribbon = ribbon;
            // With no ribbon there is nothing to minimize or pin to a toolbar, so both commands
            // are cleared and greyed out rather than left showing stale state.
            if(ribbon == null) {
                ribbonButtonMinimizeTheRibbon.Checked = false;
                ribbonButtonMinimizeTheRibbon.Enabled = false;
                ribbonButtonShowOnQuickAccessToolbar.Checked = false;
                ribbonButtonShowOnQuickAccessToolbar.Enabled = false;
            }
            else {
                ribbonButtonMinimizeTheRibbon.Enabled = true;
                ribbonButtonMinimizeTheRibbon.Checked = ribbon.Minimized;

                ribbonButtonShowOnQuickAccessToolbar.Enabled = true;
                ribbonButtonShowOnQuickAccessToolbar.Checked = ribbon.QuickAccessToolbar.IsGroupVisibleOnToolbar(group);
            }
            // Floating is a property of the group itself, so it is synced whether or not a ribbon
            // exists.
            ribbonButtonFloatTheGroup.Checked = group.IsFloating;
            // The item list is rebuilt on every call, so changes to the group's items since the
            // last call are picked up.
            CreateItemsShowMenuItem(OwnerItem.Items, ribbonButtonShowItems.DropDownItems);

        }
        /// <summary>
        /// Makes one checkable button per item, checked when the item is visible; passing clear as
        /// false appends to the existing entries instead of replacing them.
        /// </summary>
        void CreateItemsShowMenuItem(IEnumerable<RibbonItem> items, RibbonItemCollection menuItems, bool clear = true) {
            if(clear)
                menuItems.Clear();
            RibbonButton menuItem;
            foreach(RibbonItem item in items) {
                menuItem = new RibbonButton(item.Text);
                menuItem.CheckOnClick = true;
                menuItem.Checked = item.Visible;
                if(item is RibbonButton)
                    menuItem.SmallImage = ((RibbonButton)item).SmallImage;
                // The source item is kept in Tag so the shared click handler can find which item a
                // button controls.
                menuItem.Tag = item;
                menuItem.Click += new EventHandler(menuItem_Click);
                menuItems.Add(menuItem);
            }
        }
        /// <summary>
        /// Copies the clicked button's Checked value into the Visible property of the item stored
        /// in its Tag.
        /// </summary>
        void menuItem_Click(object sender, EventArgs e) {
            RibbonButton menuItem = sender as RibbonButton;
            RibbonItem item = menuItem.Tag as RibbonItem;
            item.Visible = menuItem.Checked;
        }
        private void ribbonButtonShowOnQuickAccessToolbar_Click(object sender, EventArgs e) {
            OwnerItem.VisibleOnQAT = ribbonButtonShowOnQuickAccessToolbar.Checked;
        }

        private void ribbonButtonFloatTheGroup_Click(object sender, EventArgs e) {
            if(OwnerItem != null)
                OwnerItem.ToggleFloat();
        }

        /// <summary>
        /// Minimizing is skipped when the group has no ribbon; that button is already disabled in
        /// that case.
        /// </summary>
        private void ribbonButtonMinimizeTheRibbon_Click(object sender, EventArgs e) {
            if(ribbon != null) {
                ribbon.Minimized = ribbonButtonMinimizeTheRibbon.Checked;
            }
        }

        private void ribbonButtonHideTheGroup_Click(object sender, EventArgs e) {
            OwnerItem.Visible = false;
        }
    }
}
