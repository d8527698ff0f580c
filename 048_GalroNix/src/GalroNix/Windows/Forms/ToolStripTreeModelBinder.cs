/*
 * Fills a ToolStrip, a drop-down item or a given item collection with items built from the tree
 * model. Each view item's Tag holds its model node. Bind picks the collection, builds a position
 * provider from StartItem and EndItem, then adds each top-level node. On menu collections, leaves
 * and groups become ToolStripMenuItems; on plain ToolStrips they become buttons and drop-down
 * buttons. Groups either bind their children at once or, with IsLazyLoad, get a placeholder that
 * is replaced when the drop-down opens. Leaf clicks raise LeafItemClick with the node.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Data;

using WFData = GalroNix.Framework.Data;
using WFSServices = GalroNix.Framework.Services;

namespace GalroNix.Windows.Forms
{
    public class ToolStripTreeModelBinder : TextImageSimpleTreeModelViewBinder
    {
        private IContainer components;
        /// <summary>
        /// 返回新建立的 GalroNix.Windows.Forms.ToolStripTreeModelBinder 的新实例。
        /// </summary>
        public ToolStripTreeModelBinder()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 返回新建立的 GalroNix.Windows.Forms.ToolStripTreeModelBinder 的新实例。
        /// </summary>
        public ToolStripTreeModelBinder(IContainer container)
        {
            // Registers with the container so the binder is disposed along with it.
            container.Add(this);
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // The private container is disposed only on an explicit dispose, before the base
            // releases the ObjectBinding.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// 设置或返回绑定目标的工具条。
        /// </summary>
        [DefaultValue(null)]
        [Category("View")]
        public ToolStrip TargetStrip {get;set; }

        [DefaultValue(null)]
        [Category("View")]
        public ToolStripDropDownItem TargetItem { get; set; }

        /// <summary>
        /// 设置或返回当没有子项时指定显示的空项。
        /// </summary>
        [DefaultValue(null)]
        [Category("View")]
        public ToolStripItem EmptyItem { get; set; }

        /// <summary>
        /// When null, items are appended at the end of the target collection.
        /// </summary>
        public WFData.IPositionProvider PositionProvider;

        [DefaultValue(null)]
        [Category("Position")]
        public ToolStripItem StartItem { get; set; }

        [DefaultValue(null)]
        [Category("Position")]
        public ToolStripItem EndItem { get; set; }

        /// <summary>
        /// Shared with AddTopItem; every BindChildren call overwrites it, including lazy population
        /// of a drop-down.
        /// </summary>
        public ToolStripItemCollection ViewSource;
        /// <summary>
        /// Overwritten by every BindChildren call; the two-argument overload always sets it to
        /// true.
        /// </summary>
        protected bool useMenuItemForTopItem;


        #region private

        protected int GetInsertPosition(int index)
        {
            // Index -1 asks the provider for its default position; any other index is passed
            // through to the provider. This applies to every AddTopItem call, including children
            // of groups.
            if (this.PositionProvider != null)
            {
                if (index == -1)
                {
                    return this.PositionProvider.GetPosition();
                }
                return this.PositionProvider.GetPosition(index);
            }
            // -1 makes AddToItems append.
            return -1;
        }
        protected int GetInsertPosition()
        {
            return this.GetInsertPosition(-1);
        }

        #endregion

        public bool IsInRange(ToolStripItem viewItem)
        {
            if (this.PositionProvider == null)
            {
                // Everything counts as in range when there is no provider or no range. Otherwise
                // InnerContains decides from the item's index in ViewSource, which is -1 if the
                // item is absent.
                return true;
            }
            var positionRange = PositionProvider.GetPositionRange();
            if (positionRange == null)
            {
                return true;
            }
            return positionRange.InnerContains(this.ViewSource.IndexOf(viewItem));
        }

        protected void EnsurePositionProvider()
        {
            // A provider is built only once; later StartItem, EndItem or ViewSource changes do not
            // replace it.
            if (this.PositionProvider != null)
            {
                return;
            }
            if (this.ViewSource == null)
            {
                return;
            }
            // Explicit StartItem or EndItem markers take priority over the default start provider.
            if (this.StartItem != null || this.EndItem != null)
            {
                var provider = new WFData.RangePositionProvider()
                {
                    List = this.ViewSource,
                    StartItem = this.StartItem,
                    EndItem = this.EndItem
                };
                this.PositionProvider = provider;
                return;
            }
            // An empty collection gets no provider, so items are simply appended.
            if (this.ViewSource.Count > 0)
           {
               this.PositionProvider = WFData.RangePositionProvider.CreateStartProvider(this.ViewSource);
            }
        }
        public void Clear()
        {
            if (this.ViewSource == null)
            {
                return;
            }

            WFData.Range range = null;
            if (this.PositionProvider != null)
            {
                range = this.PositionProvider.GetPositionRange();
            }
            if (range == null)
            {
                // Without a range, the whole collection is cleared.
                this.ViewSource.Clear();
                return;
            }
            // An End of -1 means the range runs to the end of the collection.
            if (range.End == -1)
            {
                range.End = this.ViewSource.Count;
            }
            // Both bounds are kept: with Start=2 and End=6, indices 5, 4 and 3 are removed.
            // Removing from the top down keeps the lower indices valid.
            for (int i =  range.End-1; i >range.Start; i--)
            {
                this.ViewSource.RemoveAt(i);
            }
        }
        public override void Bind()
        {
            this.EnsureModel();
            // The collection and position provider are resolved before binding, because the
            // provider is built over ViewSource.
            this.EnsureItemsContainer();
            this.EnsurePositionProvider();
            // A TargetItem, or no TargetStrip at all, binds into ViewSource. Only a lone
            // TargetStrip uses the ToolStrip overload, which also installs the overflow drop-down.
            if (this.TargetItem != null || this.TargetStrip == null)
            {
                this.BindChildren(null, this.ViewSource);
            }
            else if (this.TargetStrip != null)
            {
                this.BindChildren(null, this.TargetStrip);
            }
        }

        protected ToolStripItemCollection GetValidItemsContainer()
        {
            // An already assigned ViewSource wins over TargetItem, and TargetItem wins over
            // TargetStrip.
            if (this.ViewSource != null)
            {
                return this.ViewSource;
            }
            if (this.TargetItem != null && this.TargetItem.DropDownItems != null)
            {
                return this.TargetItem.DropDownItems;
            }
            if (this.TargetStrip != null && this.TargetStrip.Items != null)
            {
                return this.TargetStrip.Items;
            }
            return null;
        }
        /// <summary>
        /// 确保绑定子项的集合不为空。
        /// </summary>
        protected void EnsureItemsContainer()
        {
            if (this.ViewSource == null)
            {
                this.ViewSource = this.GetValidItemsContainer();
            }
        }
        public void BindChildren(object parentGroupNode, ToolStrip parent)
        {
            if (!(parent is System.Windows.Forms.MenuStrip))
            {
                // Non-menu strips get an overflow drop-down that can rebuild group items from
                // their model nodes.
                parent.OverflowButton.DropDown = new TreeToolStripOverflow(this, parent.OverflowButton);
            }
            // A MenuStrip gets menu items; a plain ToolStrip gets buttons and drop-down buttons.
            this.BindChildren(parentGroupNode, parent.Items, parent is MenuStrip);
        }

        /// <summary>
        /// 返回或设置菜单工具树的绑定子树。
        /// </summary>
        public void BindChildren(object parentGroupNode, ToolStripItemCollection items)
        {
            this.BindChildren(parentGroupNode, items, true);
        }

        public void BindChildren(object parentGroupNode, ToolStripItemCollection items, bool isMenu)
        {
            this.ViewSource = items;
            this.useMenuItemForTopItem = isMenu;
            try
            {
                // An exception from the model or from item creation is passed to Swallow and skips
                // the rest of this collection's children.
                foreach (object obj2 in this.model.GetChildren(parentGroupNode))
                {
                    this.AddTopItem(obj2);
                }
            }
            catch (Exception e)
            {
                WFSServices.ExceptionService.Swallow(e);
            }
        }
        protected void AddTopItem(object item)
        {
            this.AddTopItem(item, this.ViewSource, this.useMenuItemForTopItem, -1);
        }

        protected void AddTopItem(object item, ToolStripItemCollection viewItems, bool isMenu, int index = -1)
        {
            // isMenu only picks the item type; a null view item makes the Add methods create a
            // ToolStripMenuItem.
            if (this.model.IsLeaf(item))
            {
                if (isMenu)
                {
                    this.AddLeafViewItem(item, null, viewItems, this.GetInsertPosition(index));
                }
                else
                {
                    ToolStripItem viewItem = new ToolStripButton();
                    this.AddLeafViewItem(item, viewItem, viewItems, this.GetInsertPosition(index));
                }
            }
            else
            {
                if (isMenu)
                {
                    this.AddGroupViewItem(item, null, viewItems, this.GetInsertPosition(index));
                }
                else
                {
                    ToolStripDropDownItem viewItem = new ToolStripDropDownButton();
                    this.AddGroupViewItem(item, viewItem, viewItems, this.GetInsertPosition(index));
                }
            }
        }

        #region LeaveItem

        /// <summary>
        /// 将属性绑定添加到工具条项。
        /// </summary>
        protected void AddLeafViewItem(object item, ToolStripItemCollection viewItems)
        {
            this.AddLeafViewItem(item, null, viewItems, -1);
        }

        protected void AddLeafViewItem(object item, ToolStripItem viewItem, ToolStripItemCollection items, int index)
        {
            var text = this.GetText(item);
            var image = this.GetImage(item);
            if (viewItem == null)
            {
                viewItem = new ToolStripMenuItem();
            }
            viewItem.Text = text;
            viewItem.Image = image;
            viewItem.Tag = item;
            // The handler is attached per item, so one binder method serves every leaf.
            viewItem.Click += leafViewItem_Click;
            AddToItems(viewItem, items, index);
        }

        private EventHandler<ItemEventArgs> leafItemClick;
        public event EventHandler<ItemEventArgs> LeafItemClick
        {
            add
            {
                this.leafItemClick += value;
            }
            remove
            {
                this.leafItemClick -= value;
            }
        }
        private void leafViewItem_Click(object sender, EventArgs e)
        {
            if (this.leafItemClick == null)
            {
                return;
            }
            // The node comes from Tag, set when the item was built.
            var item = sender as ToolStripItem;
            this.leafItemClick(this, new ItemEventArgs(item.Tag));
        }
        #endregion

        #region GroupItem

        protected void AddGroupViewItem(object node, ToolStripItemCollection items)
        {
            this.AddGroupViewItem(node, null, items, -1);
        }

        protected void AddGroupViewItem(object item, ToolStripDropDownItem viewItem, ToolStripItemCollection items, int index)
        {
            var text = this.GetText(item);
            var image = this.GetImage(item);
            if (viewItem == null)
            {
                viewItem = new ToolStripMenuItem();
            }
            viewItem.Text = text;
            viewItem.Image = image;
            // The item is inserted before its Tag is set and before it is populated, so a position
            // from the provider refers to the collection before this item exists.
            AddToItems(viewItem, items, index);
            viewItem.Tag = item;
            if (this.IsLazyLoad)
            {
                viewItem.DropDownOpening += new EventHandler(groupViewItem_DropDownOpening);
                // The placeholder carries the group's own node in its Tag. IsNeedPopulateChildren
                // uses that marker to recognize a group that has not been loaded yet.
                var child = new ToolStripMenuItem();
                child.Tag = item;
                viewItem.DropDownItems.Add(child);
            }
            else
            {
                // Eager mode binds the whole subtree now, and that BindChildren call repoints
                // ViewSource at this drop-down's items.
                this.BindChildren(item, viewItem.DropDownItems);
            }
        }

        private bool m_IsLazyLoad = true;
        [DefaultValue(true)]
        public bool IsLazyLoad
        {
            get
            {
                return this.m_IsLazyLoad;
            }
            set
            {
                if (m_IsLazyLoad == value)
                {
                    return;
                }
                this.m_IsLazyLoad = value;
            }
        }

        #endregion

        private void groupViewItem_DropDownOpening(object sender, EventArgs e)
        {
            var item = sender as ToolStripDropDownItem;
            if (item == null)
            {
                return;
            }
            this.TryPopulateChildren(item);
        }
        protected void TryPopulateChildren(ToolStripDropDownItem groupViewItem)
        {
            if (groupViewItem == null)
            {
                return;
            }
            if (!this.IsNeedPopulateChildren(groupViewItem))
            {
                return;
            }
            var groupItem = groupViewItem.Tag;
            // The placeholder is removed before the real children are bound into the same
            // collection.
            groupViewItem.DropDownItems.Clear();
            this.BindChildren(groupItem, groupViewItem.DropDownItems);
        }
        protected bool IsNeedPopulateChildren(ToolStripDropDownItem groupViewItem)
        {
            // Exactly one child whose Tag is the same reference as the group's node means
            // unloaded. After population, a group with zero children or with different child nodes
            // is never loaded again.
            if (groupViewItem.DropDownItems.Count != 1)
            {
                return false;
            }
            if (groupViewItem.DropDownItems[0].Tag != groupViewItem.Tag)
            {
                return false;
            }
            return true;
        }

         /// <summary>
         /// Does nothing for a null collection. Index -1 appends, and any other index inserts at
         /// that position.
         /// </summary>
         public static void AddToItems(ToolStripItem item, ToolStripItemCollection items, int index)
        {
            if (items == null)
            {
                return;
            }
            if (index != -1)
            {
                items.Insert(index, item);
            }
            else
            {
                items.Add(item);
            }
        }

         public class TreeToolStripOverflow : ToolStripDropDownMenuOverflow
         {
             public ToolStripTreeModelBinder Binder;
             public TreeToolStripOverflow(ToolStripTreeModelBinder binder, ToolStripDropDownItem ownerItem)
                 : base(ownerItem)
             {
                 this.Binder = binder;
             }
           
             protected override void AssignMenuItem(ToolStripMenuItem menuItem, ToolStripItem item)
             {
                 // Leaves use the base copy. Groups are rebuilt into the overflow menu item from
                 // their model node, and the null collection keeps AddToItems from placing the
                 // item anywhere.
                 if (this.Binder.Model.IsLeaf(item.Tag))
                 {
                     base.AssignMenuItem(menuItem, item);
                 }
                 else
                 {
                     this.Binder.AddGroupViewItem(item.Tag, menuItem, null, -1);
                 }
             }
         }
    }
}
