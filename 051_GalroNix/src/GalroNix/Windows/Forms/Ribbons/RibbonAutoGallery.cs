/*
 * Builds ribbon gallery content from arbitrary data objects, either a flat list or groups whose
 * children come from a getter or from IItemsContainer. InitGroups or InitItems stores the sources
 * and creators, then InitContentItems fills the inline Items with the children only. It also
 * inserts a new drop-down gallery at the top of DropDownItems, holding each group's header
 * followed by its children. Every created control is kept in AllViewItems and, if active-view
 * tracking is on for that view, registered with ActiveViewManager. EnableActiveView therefore has
 * to run before the Init call to affect registration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.Framework.ObjectModels.TreeModels;

namespace GalroNix.Windows.Forms.Ribbons
{
    using ComponentModel = System.ComponentModel;
    using Design = System.ComponentModel.Design;
    using Drawing2D = System.Drawing.Drawing2D;

    public class RibbonAutoGallery : RibbonGallery
    {
		public IEnumerable Groups;
		private Func<object, IEnumerable> childrenGetter;
		private Func<object, RibbonItem> itemCreator;
		private Func<object, RibbonItem> groupCreator;
		private IEnumerable items;

		public RibbonGallery DropDownGallery;

        public List<RibbonItem> AllViewItems = new List<RibbonItem>();


        public RibbonActiveViewItemManager ActiveViewManager = new RibbonActiveViewItemManager();

		public void InitGroups(IEnumerable groups,
		 Func<object, IEnumerable> childrenGetter,
		 Func<object, RibbonItem> itemCreator, Func<object, RibbonItem> groupCreator)
		{
			this.Groups = groups;
			this.childrenGetter = childrenGetter;
			this.itemCreator = itemCreator;
			this.groupCreator = groupCreator;

            InitContentItems();
		}

		/// <summary>
		/// This overload leaves any previously set childrenGetter in place.
		/// </summary>
		public void InitGroups(IEnumerable groups, Func<object, RibbonItem> itemCreator, Func<object, RibbonItem> groupCreator)
		{
			this.Groups = groups;
			this.itemCreator = itemCreator;
			this.groupCreator = groupCreator;

			InitContentItems();
		}

		public void InitItems(IEnumerable items, Func<object, RibbonItem> itemCreator)
		{
			this.items = items;
			this.itemCreator = itemCreator;

			InitContentItems();
		}

		/// <summary>
		/// When Groups is non-null it takes precedence and the flat items list is ignored. With
		/// neither set, no content is added, but the drop-down gallery is still created and
		/// inserted.
		/// </summary>
		private void InitContentItems()
		{
			List<RibbonItem> items = new List<RibbonItem>();

			if (Groups != null)
			{
				foreach (var group in Groups)
				{
					var children = GetChildren(group);
					if (children != null)
					{
						foreach (var child in children)
						{
							// CreateItem runs once per view, so each data object yields two
							// separate controls, one inline and one in the drop-down.
							var item = CreateItem(child);
							items.Add(item);
						}
					}
				}
			}
			else if (this.items != null)
			{
				foreach (var child in this.items)
				{
					var item = CreateItem(child);
					items.Add(item);
				}
			}

			this.Items.AddRange(items);

			{
				var gallery = new RibbonGallery();
				this.DropDownGallery = gallery;
				this.DropDownItems.Insert(0, gallery);
				var galleryItems = new List<RibbonItem>();

				if (Groups != null)
				{
					foreach (var group in Groups)
					{
						// Group headers appear only in the drop-down gallery, never among the
						// inline items.
						var groupItem = CreateGroupViewItem(group);
						galleryItems.Add(groupItem);

						var children = GetChildren(group);
						if (children != null)
						{
							foreach (var child in children)
							{
								var item = CreateItem(child, true);
								galleryItems.Add(item);
							}
						}
					}
				}
				else if (this.items != null)
				{
					foreach (var child in this.items)
					{
						var item = CreateItem(child, true);
						galleryItems.Add(item);
					}
				}

				gallery.Items.AddRange(galleryItems);
			}

		}

        [ComponentModel.DefaultValue(false)]
        public bool EnabledActiveViewForNormal
        {
            get
            {
                return m_EnabledActiveViewItemForNormal;
            }
            set
            {
                if (m_EnabledActiveViewItemForNormal == value) return;

                m_EnabledActiveViewItemForNormal = value;
            }
        }

        [ComponentModel.DefaultValue(false)]
        public bool EnabledActiveViewForDropDown
        {
            get
            {
                return m_EnabledActiveViewItemForDropDown;
            }
            set
            {
                if (m_EnabledActiveViewItemForDropDown == value) return;

                m_EnabledActiveViewItemForDropDown = value;
            }
        }

        [ComponentModel.DefaultValue(false)]
        public bool DelayActiveChangedEvent
        {
            get
            {
                return ActiveViewManager.DelayActiveChangedEvent;
            }
            set
            {
                ActiveViewManager.DelayActiveChangedEvent = value;
            }
        }

        /// <summary>
        /// Subscribes the optional handler and sets both view flags and the event delay; delay
        /// defaults to true here although the property defaults to false.
        /// </summary>
        public void EnableActiveView(EventHandler<RibbonItemEventArgs> handler = null, bool normal = true, bool dropdown = true, bool delay=true)
        {
            if (handler != null)
            {
                ActiveViewManager.ActiveViewItemChanged += handler;
            }
            this.EnabledActiveViewForNormal = normal; 
            this.EnabledActiveViewForDropDown = dropdown;
            this.DelayActiveChangedEvent = delay;
        }
        private bool m_EnabledActiveViewItemForNormal;
        private bool m_EnabledActiveViewItemForDropDown;

        /// <summary>
        /// When itemCreator returns null, registration is skipped, but the null is still added to
        /// AllViewItems and returned.
        /// </summary>
        private RibbonItem CreateItem(object item, bool isDropDown=false)
        {
            var itemCtrl = this.itemCreator(item);

            if (this.EnabledActiveViewForNormal && !isDropDown ||
                this.EnabledActiveViewForDropDown && isDropDown)
            {
                if (itemCtrl != null)
                {
                    ActiveViewManager.RegisterItem(itemCtrl);
                }
            }

            AllViewItems.Add(itemCtrl);

            return itemCtrl;
        }

        /// <summary>
        /// A childrenGetter, when set, takes precedence over IItemsContainer. A group matching
        /// neither yields null and so contributes only its header.
        /// </summary>
        protected IEnumerable GetChildren(object group)
		{
			if (childrenGetter != null)
			{
				return childrenGetter(group);
			}
			else if (group is IItemsContainer)
			{
				return ((IItemsContainer)group).Items;
			}
			return null;
		}

		/// <summary>
		/// Subclasses may override this. Without groupCreator, the header is an expand separator
		/// labeled with group.ToString().
		/// </summary>
		protected virtual RibbonItem CreateGroupViewItem(object group)
		{
			if (groupCreator != null)
			{
				var groupItem = groupCreator(group);
				return groupItem;
			}
			else
			{
				var groupItem = new RibbonExpandSeparator() { Text = group.ToString() };
				return groupItem;
			}
		}

	}
}
