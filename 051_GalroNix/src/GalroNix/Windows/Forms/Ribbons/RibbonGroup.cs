using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using GalroNix.Windows.Animations;
using GalroNix.Windows.Forms.Ribbons.DTO;
using GalroNix.Framework.Collections;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    [DesignTimeVisible(false)]
    [Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonGroupDesigner")]
    public class RibbonGroup : RibbonElement, IContainsSelectableRibbonItems, IContainsRibbonComponents, IRibbonElementsOwner
	{
		private const int GroupPreferredHeight = 103;

		// Private fields
		private Rectangle _contentBounds;
		private RibbonGroupFlowDirection _flowsTo = RibbonGroupFlowDirection.Bottom;
		private EventHandler ResizeEvent;
		private RibbonElementSizeMode _sizeMode;
		private bool sizeModeInvalid;
		private Rectangle m_ActiveCheckBounds = Rectangle.Empty;
		private int m_VerticalCapacity = 0;
		private int m_ExtraVerticalMargin = 0;
		private bool m_BackTransparent = false;
		
		private bool m_EnabledCheckAnimation = false;
		private int m_SimpleModeItemCount = 2;
		private RibbonButton m_ActiveCheckButton;
		private PaintEventHandler PaintEvent;
		private bool previousSimpleMode = false;
		private RibbonGroupMoreButton moreButton;
		private RibbonItemCollection _items;
		private RibbonTab _ownerTab;
		private bool m_SimpleMode;
		private Image _image;
        private bool _popupShowed;
        private Control _popUp;
        private EventHandler ButtonMoreClickEvent;
        private Rectangle _buttonMoreBounds;
        private bool _buttonMorePressed;
        private bool _butonMoreSelected;
        private bool _buttonMoreVisible;
		private bool _buttonMoreEnabled;

		// contextMenuStrip
		RibbonGroupCommandDesigner commandDesigner;

		// float support
		RibbonGroupControl floatControl;
		bool isFloating;

		private HorizontalAlignment m_HAlign;
		private bool m_AlignToTabCenter;
		private int m_MarginLeft;

		#region Public members
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGroup"/> class.
		/// </summary>
		/// <param name="text">The text to display.</param>
		/// <param name="flowsTo">The flow direction.</param>
		/// <param name="items">The items for this group.</param>
		public RibbonGroup(string text, RibbonGroupFlowDirection flowsTo, IEnumerable<RibbonItem> items)
			: this()
		{
			this.m_Text = text;
			this._flowsTo = flowsTo;
			this._items.AddRange(items);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGroup"/> class.
		/// </summary>
		/// <param name="text">The text to display.</param>
		/// <param name="flowsTo">The flow direction.</param>
		public RibbonGroup(string text, RibbonGroupFlowDirection flowsTo)
			: this(text, flowsTo, new RibbonItem[0])
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGroup"/> class.
		/// </summary>
		public RibbonGroup()
		{
			_items = new RibbonItemCollection();
			_sizeMode = RibbonElementSizeMode.None;
			_flowsTo = RibbonGroupFlowDirection.Bottom;
			this._buttonMoreEnabled = true;
			this._buttonMoreVisible = true;
			// The collection knows its group from construction onward, so items added by any
			// constructor or later get this group as owner.
			this._items.SetOwnerGroup(this);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGroup"/> class.
		/// </summary>
		/// <param name="text">The text to display.</param>
		public RibbonGroup(string text)
			: this(text, RibbonGroupFlowDirection.Bottom)
		{
		}

		/// <summary>
		/// Gets the area where this group's items are contained.
		/// </summary>
		/// <value>The content bounds.</value>
		public Rectangle ContentBounds
		{
			get
			{
				return _contentBounds;
			}
		}

		/// <summary>
		/// Sets the content bounds.
		/// </summary>
		/// <param name="contentBounds">The content bounds.</param>
		internal void SetContentBounds(Rectangle contentBounds)
		{
			_contentBounds = contentBounds;
		}
		#endregion
		#region FlowsTo

		/// <summary>
		/// Gets or sets the <see cref="RibbonGroupFlowDirection"/> in which this group's items are arranged.
		/// </summary>
		/// <value>The flows to.</value>
		[DefaultValue(RibbonGroupFlowDirection.Bottom)]
		public RibbonGroupFlowDirection FlowsTo
		{
			get { return _flowsTo; }
			set
			{
				_flowsTo = value;
				OnRegionsChanged();
			}
		}
		#endregion

		#region Resize
		/// <summary>
		/// Occurs when this group has been resized.
		/// </summary>
		public event EventHandler Resize
		{
			add
			{
				this.ResizeEvent = (EventHandler)Delegate.Combine(this.ResizeEvent, value);
			}
			remove
			{
				this.ResizeEvent = (EventHandler)Delegate.Remove(this.ResizeEvent, value);
			}
		}

		/// <summary>
		/// Raises the <see cref="Resize"/> event.
		/// </summary>
		/// <param name="e">A <see cref="EventArgs"/> object that contains the event data.</param>
		protected virtual void OnResize(EventArgs e)
		{
			if (this.ResizeEvent != null)
			{
				this.ResizeEvent(this, e);
			}
		}
		#endregion

		#region Size

		/// <summary>
		/// Gets the current size mode of this group.
		/// </summary>
		public RibbonElementSizeMode SizeMode
		{
			get { return _sizeMode; }
		}

		/// <summary>
		/// This method invalidates the size and the layout of this group.
		/// </summary>
		public void InvalidateSizeMode()
		{
			sizeModeInvalid = true;
			InvalidateLayout();
		}

        internal void SetSizeMode(RibbonElementSizeMode sizeMode)
        {
            // Returns early only when the mode is unchanged and no InvalidateSizeMode call is
            // pending. The flag forces the mode to be pushed to every item again even when the
            // value is the same.
            if (_sizeMode == sizeMode && !sizeModeInvalid) return;

            this.sizeModeInvalid = false;
            this._sizeMode = sizeMode;

            foreach (RibbonItem item in this.Items)
            {
                item.SetSizeMode(sizeMode);
            }
        }

        /// <summary>
        /// Measures first, then applies bounds at origin (0,0). Callers position the group
        /// afterwards, for example with OffsetX.
        /// </summary>
        public Size SwitchToSize(Control ctl, Graphics g, RibbonElementSizeMode size)
        {
            var measuredSize = MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, size));
            
            #region Mod
            Rectangle newBounds = new Rectangle(0, 0, measuredSize.Width, measuredSize.Height);

            // MeasureSizeFlowsToBottom reads ContentBounds, which only SetBounds updates. When the
            // height changes, the group is measured again against the new content area so each
            // item's LastMeasuredSize matches it. The value returned is still the first
            // measurement.
            if (newBounds.Height != this.Height)
            {
                SetBounds(newBounds);
                MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, size));
            }
            else SetBounds(newBounds);
            #endregion
            
            // Layout places items by their LastMeasuredSize, so it must come after the measuring
            // above, using the same mode.
            LayoutChildren(g, size);

            return measuredSize;
        }

        /// <summary>
		/// Gets the preferred size mode of this group.
		/// </summary>
		public RibbonElementSizeMode PreferredSizeMode
		{
			// Groups flowing to the right prefer Medium items; all other directions prefer Large.
			get
			{
				if (FlowsTo == RibbonGroupFlowDirection.Right)
					return RibbonElementSizeMode.Medium;
				else
					return RibbonElementSizeMode.Large;
			}
		}

		/// <summary>
		/// Gets the preferred size of this group in preferred mode.
		/// </summary>
		/// <returns></returns>
		public Size GetPreferredSize()
		{
			// Without an Owner there is nothing to measure against, so the result is Size.Empty.
			if (Owner != null)
			{
				using (Graphics g = CreateGraphics())
				{
					return MeasureSize(Owner,
						new RibbonElementMeasureSizeEventArgs(g, PreferredSizeMode));
				}
			}
			return Size.Empty;
		}
		#endregion

        /// <summary>
        /// The height comes from the owner tab first, then the owning ribbon, then the
        /// GroupPreferredHeight constant.
        /// </summary>
        private int PreferredHeight
        {
            get
            {
                if (OwnerTab != null) return OwnerTab.TabContentBounds.Height;
                if (Owner != null) return Owner.TabContentBounds.Height;

                return GroupPreferredHeight;
            }
        }

		/// <summary>
		/// Measures the minimum size that is required to display this group.
		/// This method also invalidates everything if the size changes.
		/// If the size gets too small, the <see cref="RibbonElementSizeMode.Overflow"/> mode is applied.
		/// </summary>
		/// <param name="sender">The parent object that called this methdod.</param>
		/// <param name="e">A <see cref="RibbonElementMeasureSizeEventArgs"/> arguments that contains necessary informations.</param>
		/// <returns>A size that is required to display this group.</returns>
		public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
		{
			// This must run before anything is measured. In simple mode it moves items between
			// Items and the More button, which changes the set that ItemsOnBar returns.
			this.PrepareMoreItems();
			Size groupSize = Size.Empty;
			Size moreButtonSize = Size.Empty;
			int height = 0;
            // The height is always PreferredHeight minus the group padding, whatever the items
            // need. Width is the only measured dimension.
            if (height == 0)
			{
                height = this.PreferredHeight - Owner.GroupPadding.Vertical;
			}

			// The minimum width is the caption. For example, a 40 px caption with a 6 px
			// horizontal margin gives 47. A visible More button adds its 15 px strip plus 3,
			// giving 65.
			moreButtonSize.Width = e.Graphics.MeasureString(Text, FontToUse).ToSize().Width + Owner.GroupMargin.Horizontal + 1;
			
			if (ButtonMoreVisible)
            {
                // ButtonMoreBounds is set by SetBounds. Before the first SetBounds it is
                // Rectangle.Empty, so only the extra 3 px are added.
                moreButtonSize.Width += ButtonMoreBounds.Width + 3;
            }

			// A collapsed group measures only its caption at large size. Items are not measured,
			// so their LastMeasuredSize keeps its previous value.
			if (e.SizeMode == RibbonElementSizeMode.Overflow)
			{
				Size size = StringVisualUtils.MeasureStringLargeSize(e.Graphics, Text, FontToUse);
				size.Width += Owner.GroupMargin.Horizontal;
				size.Height = height;

				return size;
			}

			switch (FlowsTo)
			{
				case RibbonGroupFlowDirection.Right:
					groupSize = MeasureSizeFlowsToRight(sender, e);
					break;
				case RibbonGroupFlowDirection.Bottom:
					groupSize = MeasureSizeFlowsToBottom(sender, e);
					break;
				default:
					groupSize = Size.Empty;
					break;
			}

			// Width is whichever is larger, the content or the caption row. Owner must be non-null
			// here because its margins are read unguarded.
			return new Size(Math.Max(Math.Max(groupSize.Width, moreButtonSize.Width), MinimumWidth), height);
		}

		/// <summary>
		/// The narrowest the group is measured (0: no minimum).
		/// </summary>
		[DefaultValue(0)]
		public int MinimumWidth { get; set; }
		/// <summary>
		/// Measures the size when flowing to right.
		/// </summary>
		/// <param name="sender">The parent object that called this method.</param>
		/// <param name="e">A <see cref="RibbonElementMeasureSizeEventArgs"/> arguments that contains necessary informations.</param>
		/// <returns>The size required to display this group.</returns>
		private Size MeasureSizeFlowsToRight(object sender, RibbonElementMeasureSizeEventArgs e)
		{
			int allItemsWidth = Owner.GroupMargin.Horizontal;
			int maxItemWidth = 0;
			int maxItemHeight = 0;
			int height = 0;
			foreach (RibbonItem item in this.ItemsOnBar)
			{
				Size itemSize = item.MeasureSize(this, e);
				allItemsWidth += itemSize.Width + ItemPadding.Horizontal + 1;
				maxItemWidth = Math.Max(maxItemWidth, itemSize.Width);
				maxItemHeight = Math.Max(maxItemHeight, itemSize.Height);
			}

			switch (e.SizeMode)
			{
				case RibbonElementSizeMode.Large:
					height = allItemsWidth / 1;
					break;
				case RibbonElementSizeMode.Medium:
					height = allItemsWidth / 2;
					break;
				case RibbonElementSizeMode.Compact:
					height = allItemsWidth / 3;
					break;
			}

			height += Owner.GroupMargin.Horizontal;
			return new Size(Math.Max(maxItemWidth, height) + Owner.GroupMargin.Horizontal, 0);
		}

		/// <summary>
		/// Measures the size when flowing to bottom.
		/// </summary>
		/// <param name="sender">The parent object that called this method.</param>
		/// <param name="e">A <see cref="RibbonElementMeasureSizeEventArgs"/> arguments that contains necessary informations.</param>
		/// <returns>The size required to display this group.</returns>
		private Size MeasureSizeFlowsToBottom(object sender, RibbonElementMeasureSizeEventArgs e)
		{
			int tx = Owner.GroupMargin.Left + ItemPadding.Horizontal;
			int ty = ContentBounds.Top + ItemPadding.Vertical;
			int cx = 0;
			int cy = 0;
			int height = PreferredHeight
                - Owner.TabContentMargin.Vertical
				- Owner.GroupPadding.Vertical
				- Owner.GroupMargin.Vertical;
			int maxRight = 0;
			int maxBottom = 0;


			foreach (RibbonItem item in this.ItemsOnBar)
			{
				Size itemSize = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(e.Graphics, e.SizeMode));
                // An item that would pass the content bottom starts a new column to the right of
                // the widest item so far. An item taller than the content area still gets a column
                // of its own.
                if (ty + itemSize.Height > this.ContentBounds.Bottom)
                {
                    ty = ContentBounds.Top + ItemPadding.Vertical;
                    tx = maxRight + ItemPadding.Horizontal;
                }
                Rectangle newBounds = new Rectangle(tx, ty, itemSize.Width, itemSize.Height);
                cx = newBounds.Right;
                cy = newBounds.Bottom;
                ty = newBounds.Bottom + ItemPadding.Vertical + 1;

                maxRight = Math.Max(maxRight, cx);
                maxBottom = Math.Max(maxBottom, cy);
                
            }
			
			return new Size(maxRight + ItemPadding.Right + Owner.GroupMargin.Right + 1, 0);
		}

		#region VerticalCapacity

		/// <summary>
		/// Gets or sets the vertical capacity.
		/// </summary>
		/// <value>The vertical capacity.</value>
		[DefaultValue(0)]
		public int VerticalCapacity
		{
			get { return m_VerticalCapacity; }
			set
			{
				if (m_VerticalCapacity == value) return;
				m_VerticalCapacity = value;
				InvalidateLayout();
			}
		}
		#endregion

		/// <summary>
		/// Sets the bounds.
		/// </summary>
		/// <param name="bounds">The new bounds.</param>
		public override void SetBounds(Rectangle bounds)
		{
			base.SetBounds(bounds);
			OnResize(EventArgs.Empty);

			if (Owner != null)
			{
				SetContentBounds(Rectangle.FromLTRB(
					bounds.X + Owner.GroupMargin.Left,
					bounds.Y + Owner.GroupMargin.Top,
					bounds.Right - Owner.GroupMargin.Right,
					bounds.Bottom - Owner.GroupMargin.Bottom));
			}
            if (this.ButtonMoreVisible)
            {
                // The More button occupies a 15 px wide strip at the right edge, from just below
                // the content area to the bottom of the group (the caption row).
                SetMoreBounds(Rectangle.FromLTRB(bounds.Right - 15, _contentBounds.Bottom + 1, bounds.Right, bounds.Bottom));
            }
            else
            {
                SetMoreBounds(Rectangle.Empty);
            }

			this.UpdateCheckBounds();
		}

		/// <summary>
		/// This shifts only the group's own rectangles through SetBounds. This method does not move
		/// the items.
		/// </summary>
		public void OffsetX(int xOffset)
		{
            Rectangle r = this.Bounds;
            r.X += xOffset;
            this.SetBounds(r);
		}

		/// <summary>
		/// Lays the children.
		/// </summary>
		/// <param name="g">The graphics.</param>
		/// <param name="mode">The element size mode.</param>
		internal void LayoutChildren(Graphics g, RibbonElementSizeMode mode)
		{
			switch (FlowsTo)
			{
				case RibbonGroupFlowDirection.Right:
					UpdateRegionsFlowsToRight(g, mode);
					break;
				case RibbonGroupFlowDirection.Bottom:
					UpdateRegionsFlowsToBottom(g, mode);
					break;
			}

			// Centring runs after every layout, so the positions computed above are only starting
			// points.
			this.CenterItems();
		}

		/// <summary>
		/// Lays the children with default measure mode.
		/// </summary>
		/// <param name="g">The graphics.</param>
		internal void LayoutChildren(Graphics g)
		{
			LayoutChildren(g, this.SizeMode);
		}

		#region ExtraVerticalMargin

		/// <summary>
		/// Gets or sets the extra vertical margin.
		/// </summary>
		/// <value>The extra vertical margin.</value>
		[DefaultValue(0)]
		public int ExtraVerticalMargin
		{
			get { return m_ExtraVerticalMargin; }
			set
			{
				if (m_ExtraVerticalMargin == value) return;
				m_ExtraVerticalMargin = value;
				InvalidateLayout();
			}
		}
		#endregion
		/// <summary>
		/// Updates the child's regions in bottoming mode.
		/// </summary>
		/// <param name="g">The graphics.</param>
		/// <param name="mode">The element size mode.</param>
		private void UpdateRegionsFlowsToBottom(Graphics g, RibbonElementSizeMode mode)
		{
            int tx = ContentBounds.Left + ItemPadding.Horizontal;
            int ty = ContentBounds.Top + ItemPadding.Vertical;
            int groupMaxAcross = tx;
            var activeList = new List<RibbonItem>();

            foreach (var ribbonItem in this.ItemsOnBar)
            {
                Size itemSize = ribbonItem.LastMeasuredSize;
                
                if (ty + itemSize.Height > this.ContentBounds.Bottom ||
                    (VerticalCapacity > 0 && activeList.Count >= VerticalCapacity))
                {
                    ty = ContentBounds.Top + ItemPadding.Vertical;
                    tx = groupMaxAcross + ItemPadding.Horizontal;
                    this.Items.CenterItemsVerticallyInto(activeList, ContentBounds);
                    activeList.Clear();
                }
                ribbonItem.SetBounds(new Rectangle(tx, ty, itemSize.Width, itemSize.Height));

                groupMaxAcross = Math.Max(ribbonItem.Bounds.Right, groupMaxAcross);
                ty = ribbonItem.Bounds.Bottom + ItemPadding.Vertical + 1 + ExtraVerticalMargin;
                activeList.Add(ribbonItem);
            }
            this.Items.CenterItemsVerticallyInto(activeList, ContentBounds);
        }

        /// <summary>
        /// Updates the child's regions in flow-to-right mode.
        /// </summary>
        /// <param name="g">The graphics.</param>
        /// <param name="mode">The element size mode.</param>
        private void UpdateRegionsFlowsToRight(Graphics g, RibbonElementSizeMode mode)
        {
            int tx = this.ContentBounds.Left;
            int ty = this.ContentBounds.Top;
            int extraPadding = mode == RibbonElementSizeMode.Medium ? 7 : 0;
            int bottomArrange = 0;
            List<RibbonItem> spaceList = new List<RibbonItem>(this.ItemsOnBar);

            // The comparison is reversed (y − x), so the sort is descending by width.
            spaceList.Sort(delegate(RibbonItem x, RibbonItem y) { return y.LastMeasuredSize.Width - x.LastMeasuredSize.Width; });
            
            while (spaceList.Count > 0)
            {
                RibbonItem item = spaceList[0];

                spaceList.Remove(item);

                if (tx + item.LastMeasuredSize.Width > this.ContentBounds.Right)
                {
                    tx = this.ContentBounds.Left;
                    // The next row starts below the lowest item placed so far, not below the
                    // current row's first item.
                    ty = bottomArrange + ItemPadding.Vertical + 1 + extraPadding;
                }

                item.SetBounds(new Rectangle(new Point(tx, ty), item.LastMeasuredSize));
                tx += item.Bounds.Width + ItemPadding.Horizontal;
                bottomArrange = Math.Max(bottomArrange, item.Bounds.Bottom);

                for (int space = ContentBounds.Right - tx, i = 0; i < spaceList.Count; i++)
                {
                    if (spaceList[i].LastMeasuredSize.Width < space)
                    {
                        spaceList[i].SetBounds(new Rectangle(new Point(tx, ty), spaceList[i].LastMeasuredSize));
                        tx += spaceList[i].Bounds.Width + ItemPadding.Horizontal;

                        bottomArrange = Math.Max(bottomArrange, spaceList[i].Bounds.Bottom);
                        space = ContentBounds.Right - tx;
                        spaceList.RemoveAt(i); i = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Aligns the child items center of the group's content.
        /// </summary>
		private void CenterItems()
		{
            this.Items.CenterItemsInto(ContentBounds);
        }


        #region FontToUse

        /// <summary>
        /// Gets the used font for this group.
        /// </summary>
        /// <value>The font to use.</value>
        public override Font FontToUse
        {
            get { return this.CurrentLayout.GetGroupFont(); }
        }
        #endregion

		#region BackTransparent

		/// <summary>
		/// Gets or sets whether this group should render its background.
		/// </summary>
		/// <value><c>true</c> if background rendering is disabled; otherwise, <c>false</c>.</value>
		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue(false)]
		public bool BackTransparent
		{
			get { return m_BackTransparent; }
			set
			{
				if (m_BackTransparent == value) return;
				m_BackTransparent = value;
				Invalidate();
			}
		}
		#endregion

		#region EnabledCheckAnimation

		/// <summary>
		/// Gets or sets the enabled check animation.
		/// </summary>
		/// <value>The enabled check animation.</value>
		[DefaultValue( false)]
		public bool EnabledCheckAnimation
		{
			get { return m_EnabledCheckAnimation; }
			// Handlers are attached only to buttons that are in Items when this becomes true.
			// Buttons added later are not hooked.
			set {
				if (m_EnabledCheckAnimation == value) return;
				m_EnabledCheckAnimation = value;

				// attach events
				foreach (RibbonItem item in Items)
				{
					if (item is RibbonButton)
					{
						RibbonButton button = item as RibbonButton;
						button.CheckedChanged += new EventHandler(button_CheckedChanged);
					}
				}
			}
		}

		/// <summary>
		/// Only a button becoming checked changes the active button. The uncheck performed in the
		/// ActiveCheckButton setter therefore does not re-enter it.
		/// </summary>
		void button_CheckedChanged(object sender, EventArgs e)
		{
			RibbonButton button = sender as RibbonButton;
			if (button.Checked) ActiveCheckButton = button;
		}
		#endregion

		#region ActiveCheckButton

		/// <summary>
		/// Gets or sets the active check button.
		/// </summary>
		/// <value>The active check button.</value>
		[DefaultValue( null)]
		public RibbonButton ActiveCheckButton
		{
			get { return m_ActiveCheckButton; }
			set {
				// The previous button is unchecked before the field changes, so at most one button
				// in the group stays checked through this path. Setting null animates the
				// highlight to Rectangle.Empty.
				if (m_ActiveCheckButton == value) return;
				if (ActiveCheckButton != null) ActiveCheckButton.Checked = false;

				m_ActiveCheckButton = value;

				Rectangle rect = Rectangle.Empty;

				if (ActiveCheckButton != null)
				{
					rect = ActiveCheckButton.Bounds;
					ActiveCheckButton.CheckBackVisible = false;
				}

				// The highlight slides from its current rectangle to the new button's bounds over
				// a duration of 200. ActiveCheckBounds repaints on every change.
				AnimationExtensions.Animate(this, "ActiveCheckBounds", rect, 200);
			}
		}
		#endregion
		#region ActiveCheckBounds

		/// <summary>
		/// Gets or sets the ActiveCheckBounds.
		/// </summary>
		/// <value>The ActiveCheckBounds.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		public Rectangle ActiveCheckBounds
		{
			get { return m_ActiveCheckBounds; }
			set
			{
				if (m_ActiveCheckBounds == value) return;
				m_ActiveCheckBounds = value;
				Invalidate();
			}
		}
		#endregion
		/// <summary>
		/// Called when the canvas has changed.
		/// </summary>
		/// <param name="e">A <see cref="EventArgs"/> object that contains the event data.</param>
		public override void OnCanvasChanged(EventArgs e)
		{
			base.OnCanvasChanged(e);

			this.UpdateCheckBounds();
		}

		/// <summary>
		/// Unlike the setter, this snaps the highlight without animation. It runs after bounds or
		/// canvas changes so the highlight follows relaid-out buttons.
		/// </summary>
		private void UpdateCheckBounds()
		{
			if (EnabledCheckAnimation)
			{
				Rectangle rect = Rectangle.Empty;

				if (ActiveCheckButton != null)
				{
					rect = ActiveCheckButton.Bounds;
					ActiveCheckButton.CheckBackVisible = false;
				}
				ActiveCheckBounds = rect;
			}
		}
		/// <summary>
		/// Occurs when this group is being painted.
		/// </summary>
		public event PaintEventHandler Paint
		{
			add
			{
				this.PaintEvent = (PaintEventHandler)Delegate.Combine(this.PaintEvent, value);
			}

			remove
			{
				this.PaintEvent = (PaintEventHandler)Delegate.Remove(this.PaintEvent, value);
			}
		}
        /// <summary>
        /// Paint handlers run first. The group's background (unless BackTransparent), caption and
        /// items are drawn over them.
        /// </summary>
        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            if (this.PaintEvent != null)
            {
                this.PaintEvent(this, new PaintEventArgs(e.Graphics, e.Clip));
            }

            var groupArgs = new RibbonGroupRenderEventArgs(Owner, e.Graphics, e.Clip, this, e.Control);

            if (!BackTransparent)
            {
                Renderer.OnRenderFloatGroupBackground(groupArgs);
                Renderer.OnRenderRibbonGroupBackground(groupArgs);
            }

            Renderer.OnRenderRibbonGroupText(groupArgs);

            // In Overflow mode items are painted only when drawing into the popup control. On the
            // collapsed bar only the caption shows.
            if (e.Mode != RibbonElementSizeMode.Overflow || (e.Control != null && e.Control == this.PopUp))
            {
                foreach (RibbonItem item in this.ItemsOnBar)
                {
                    item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, item.SizeMode));
                }
            }
        }

		#region ItemsOnBar
		/// <summary>
		/// Gets a collection of item that is displayed on this bar. This collection updates
		/// automatically class <see cref="SimpleMode"/>-propertys state.
		/// </summary>
		/// <value>The items on bar.</value>
		public IEnumerable<RibbonItem> ItemsOnBar
		{
			get
			{
				return this.Items.VisibleElements;
			}
		}

		/// <summary>
		/// Prepares the more items.
		/// </summary>
		private void PrepareMoreItems()
		{
			if (DesignMode)
				return;

			if (!this.IsSimpleMode)
			{
				if (this.previousSimpleMode)
				{
					this.Items.Remove(moreButton);

					RibbonItem[] items = moreButton.DropDownItems.ToArray();
					moreButton.DropDownItems.Clear();

					foreach (var item in items)
					{
						this.Items.Add(item);
					}
				}

				this.previousSimpleMode = false;
			}
			else
			{
				if (!this.previousSimpleMode)
				{
					var allitems = EnumerableUtility.ToList(this.Items.VisibleElements);

					// With no surplus, nothing moves and previousSimpleMode stays false, so this
					// check repeats on every measure.
					if (allitems.Count > this.SimpleModeItemCount)
					{
						if (this.moreButton == null)
						{
							this.moreButton = new RibbonGroupMoreButton(this);
						}

						for (int i = this.SimpleModeItemCount; i < allitems.Count; i++)
						{
							var item = allitems[i];
							this.Items.Remove(item);
							this.moreButton.DropDownItems.Add(item);
						}

						this.Items.Add(moreButton);
						previousSimpleMode = true;
					}
				}
			}
		}
		#region ItemsOnBar (new implementation)
		/// <summary>
		/// Gets the items on bar; in simple mode the surplus items are replaced by the "More" button.
		/// </summary>
		/// <value>The items on bar.</value>
		public IEnumerable<RibbonItem> ItemsOnBar2
		{
			get
			{
				if (IsSimpleMode)
				{
                    int minCount = SimpleModeItemCount;
                    bool hasMore = false;

					foreach (RibbonItem item in this.Items.VisibleElements)
					{
                        if (minCount <= 0)
                        {
                            hasMore = true;
                            break;
                        }
                        else
                        {
                            minCount--;
						    yield return item;
                        }
					}

                    if (hasMore)
                    {
                        if (moreButton == null)
                        {
                            this.moreButton = new RibbonGroupMoreButton(this);
                        }
                        yield return moreButton;
                    }
				}
				else
				{
					foreach (RibbonItem item in this.Items.VisibleElements)
					{
						yield return item;
					}
				}
			}
		}
		#endregion
		#endregion

		#region Items
		#region Items
		/// <summary>
		/// Gets the items that are logically stored in this group.
		/// </summary>
		/// <value>The items.</value>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content)]
		public RibbonItemCollection Items
		{
			get { return _items; }
		}
		#endregion

		/// <summary>
		/// The owner is propagated to the items so they draw and measure against the same ribbon.
		/// </summary>
		internal override void SetOwner(Ribbon owner)
		{
			base.SetOwner(owner);
			this.Items.SetOwner(owner);
		}

		/// <summary>
		/// Sets the owner tab.
		/// </summary>
		/// <param name="ownerTab">The owner tab.</param>
		internal void SetOwnerTab(RibbonTab ownerTab)
		{
			// Reassigning the same tab is ignored, so items are not updated again.
			if (OwnerTab == ownerTab) return;

			this._ownerTab = ownerTab;
			this.Items.SetOwnerTab(OwnerTab);
		}
		#region OwnerTab

		/// <summary>
		/// Gets the <see cref="RibbonTab"/> that contains this group.
		/// </summary>
		/// <value>The owner tab.</value>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public RibbonTab OwnerTab
		{
			get { return _ownerTab; }
		}
		#endregion

		#region Collapsed

		/// <summary>
		/// Gets a value indicating whether this group is collapsed.
		/// </summary>
		/// <value><c>true</c> if collapsed; otherwise, <c>false</c>.</value>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool Collapsed
		{
			get { return SizeMode == RibbonElementSizeMode.Overflow; }
		}

		/// <summary>
		/// Gets a value indicating whether the optput mode is overflow.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [overflow mode]; otherwise, <c>false</c>.
		/// </value>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool OverflowMode
		{
			get { return this.SizeMode == RibbonElementSizeMode.Overflow; }
		}
		#endregion
		#region ShowOverflowPopup
		/// <summary>
		/// Shows the overflow popup.
		/// </summary>
		private void ShowOverflowPopup()
		{
			Point p = this.Canvas.PointToScreen(
				this.Bounds.BottomLeft());

			// The popup opens at the group's bottom-left corner, converted to screen coordinates.
			// PopupShowed is set before Show so it is already true while the popup opens.
			RibbonGroupPopup popup = new RibbonGroupPopup(this);
			this.PopupShowed = true;
			popup.Show(p);
		}
		#endregion
		#region SimpleMode

		/// <summary>
		/// Gets or sets whether the simple mode is activated.
		/// </summary>
		/// <value><c>true</c> if simple mode is activated; otherwise, <c>false</c>.</value>
		[DefaultValue( false)]
		public bool SimpleMode
		{
			get { return this.m_SimpleMode; }
			set
			{
				if (m_SimpleMode == value) return;

				m_SimpleMode = value;
				this.InvalidateLayout();
			}
		}
		#endregion
		#region SimpleModeCount
		/// <summary>
		/// Gets or sets the count of items wheter the simple mode.
		/// </summary>
		[DefaultValue(2)]
		public int SimpleModeItemCount
		{
			get { return m_SimpleModeItemCount; }
			set
			{
				if (m_SimpleModeItemCount == value) return;
				m_SimpleModeItemCount = value;
				InvalidateLayout();
			}
		}
		#endregion
		/// <summary>
		/// Gets a value indicating whether simple mode is activated.
		/// </summary>
		/// <value><c>true</c> if simple mode is activated; otherwise, <c>false</c>.</value>
		public bool IsSimpleMode
		{
			// Overflow takes priority over simple mode. A collapsed group reports false here,
			// which makes PrepareMoreItems return the moved items to Items.
			get { return (this.SimpleMode && !this.OverflowMode); }
		}
		#region Image

		/// <summary>
		/// Gets or sets the image of this ribbon group.
		/// </summary>
		/// <value>The image.</value>
		[DefaultValue( null)]
		public Image Image
		{
			get { return _image; }
			set
			{
				_image = value;
				OnRegionsChanged();
			}
		}
		#endregion
		#region PopupShowed

		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		internal bool PopupShowed
		{
			get { return this._popupShowed; }
			set { this._popupShowed = value; }
		}
		#endregion
		#region PopUp

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		internal Control PopUp
		{
			get { return this._popUp; }
			set { this._popUp = value; }
		}
		#endregion
		#region ButtonMorePressed

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ButtonMorePressed
		{
			get { return _buttonMorePressed; }
		}
		#endregion
		#region ButtonMoreBounds

		/// <summary>
		/// Gets the bounds for the "More..." button.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Rectangle ButtonMoreBounds
		{
			get { return this._buttonMoreBounds; }
		}
		#endregion
		#region ButtonMoreSelected

		/// <summary>
		/// Gets a value indicating whether the "More..." button is selected.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool ButtonMoreSelected
		{
			get { return this._butonMoreSelected; }
		}
		#endregion
		#region ButtonMoreClick

		/// <summary>
		/// Occurs wheter the "More..."-Button has been clicked.
		/// </summary>
		public event EventHandler ButtonMoreClick
		{
			add { this.ButtonMoreClickEvent = (EventHandler)Delegate.Combine(this.ButtonMoreClickEvent, value); }
			remove { this.ButtonMoreClickEvent = (EventHandler)Delegate.Remove(this.ButtonMoreClickEvent, value); }
		}

		/// <summary>
		/// Gets a value indicating whether this instance has the click event handler.
		/// </summary>
		/// <value><c>true</c> if this instance has click event handler; otherwise, <c>false</c>.</value>
		public bool HasButtonMoreClickHandler
		{
			get { return ButtonMoreClickEvent != null; }
		}
		#endregion
		#region ButtonMoreVisible

		/// <summary>
		/// Gets or sets a value indicating whether the "More..." button is visible.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if the "More..." button is visible; otherwise, <c>false</c>.
		/// </value>
		[Description("Sets the visibility of the \"More...\" button")]
		[DefaultValue(true)]
		public bool ButtonMoreVisible
		{
			get { return _buttonMoreVisible; }
			set
			{
				this._buttonMoreVisible = value;
				this.OnRegionsChanged();
			}
		}
		#endregion
		#region ButtonMoreEnabled

		/// <summary>
		/// Gets or sets a value indicating whether the "More..." button is enabled.
		/// </summary>
		/// <value><c>true</c> if the "More..." button is enabled; otherwise, <c>false</c>.</value>
		[Description("Enables/Disables the \"More...\" button")]
		[DefaultValue(true)]
		public bool ButtonMoreEnabled
		{
			get { return _buttonMoreEnabled; }
			set
			{
				this._buttonMoreEnabled = value;
				this.OnRegionsChanged();
			}
		}
		#endregion
		#region ButtonMorePressed

		/// <summary>
		/// Sets a value indicating whether class MorePressed is pressed
		/// </summary>
		internal void SetMorePressed(bool pressed)
		{
			this._buttonMorePressed = pressed;
		}
		#endregion
		#region SetMoreSelected
		/// <summary>
		/// Sets a value indicating whether the More button is selected.
		/// </summary>
		/// <param name="selected">If set to <c>true</c>[selected].</param>
		internal void SetMoreSelected(bool selected)
		{
			this._butonMoreSelected = selected;
		}
		#endregion
		#region SetMoreBounds
		/// <summary>
		/// Sets the bounds of the MoreButton
		/// </summary>
		/// <param name="bounds">The bounds.</param>
		internal void SetMoreBounds(Rectangle bounds)
		{
			this._buttonMoreBounds = bounds;
		}
		#endregion
		#region OnMoreButtonClick

		/// <summary>
		/// Raises the click-event.
		/// </summary>
		/// <param name="e">A <see cref="EventArgs"/> object that contains the event data.</param>
		protected void OnButtonMoreClick(EventArgs e)
		{
			if (this.ButtonMoreClickEvent != null) this.ButtonMoreClickEvent(this, e);
		}
		#endregion
		#endregion

		#region Events
		/// <summary>
		/// Sets a value indiciating whether this element is selected.
		/// </summary>
		/// <param name="selected">A value indicating whether this item is selected.</param>
		internal override void SetSelected(bool selected)
		{
			// Child selection is cleared only on a transition from selected to unselected.
			if (selected == false && Selected == true)
			{
				foreach (RibbonItem item in this.Items)
				{
					item.SetSelected(false);
				}
			}

			base.SetSelected(selected);
		}
		#region OnMouse*

		/// <summary>
		/// Raises the <see cref="System.Windows.Forms.Control.MouseLeave"/> event.
		/// </summary>
		/// <param name="e">A <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.SetMoreSelected(false);
		}

		/// <summary>
		/// Called when [text changed].
		/// </summary>
		protected override void OnTextChanged()
		{
			base.OnTextChanged();
			this.OnRegionsChanged();
		}

		/// <summary>
		/// The group's Enabled value is pushed to every item, overwriting any per-item setting.
		/// </summary>
		protected override void OnEnabledChanged()
		{
			base.OnEnabledChanged();
			if (Items != null)
			{
				foreach (RibbonItem i in this.Items)
				{
					i.Enabled = this.Enabled;
				}
			}
		}
		#endregion

		/// <summary>
		/// ToString() override
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format("Group: {0} ({1})", Text, SizeMode);
		}
		#endregion

		#region IRibbonItemGroupContainer Members

		/// <summary>
		/// Gets the selected item.
		/// </summary>
		/// <returns></returns>
		public RibbonItem GetSelectedButton()
		{
			foreach (RibbonItem i in Items)
			{
				if (i.Selected)
					return i;
			}

			return null;
		}

		/// <summary>
		/// Gets the items.
		/// </summary>
		/// <returns></returns>
		public IEnumerable<RibbonItem> GetItems()
		{
			return Items;
		}

		/// <summary>
		/// Gets the content bounds.
		/// </summary>
		/// <returns></returns>
		public Rectangle GetContentBounds()
		{
			return ContentBounds;
		}
		#endregion

		#region Mouse events

		// Mouse events.
		/// <summary>
		/// Raises the <see cref="MouseMove"/> event.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> object that contains the event data.</param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (!Enabled) return;

			bool visualChanged = false;

			#region More Button

			// The pointer must be inside the More strip and the group must not be collapsed. A
			// collapsed group uses its whole area to open the popup instead.
			if (ButtonMoreEnabled && ButtonMoreVisible && ButtonMoreBounds.Contains(e.X, e.Y) && !Collapsed)
			{
				SetMoreSelected(true);
				visualChanged = true;
			}
			else
			{
				// Leaving the strip repaints only if it was highlighted.
				visualChanged = ButtonMoreSelected;
				SetMoreSelected(false);
			}
			#endregion

			// While the pointer moves over the strip, every move invalidates the group's bounds on
			// the owner.
			if (visualChanged) Owner.Invalidate(Bounds);
		}

		/// <summary>
		/// Raises the <see cref="MouseDown"/> event.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> object that contains the event data.</param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			if (!Enabled) return;

			SetPressed(true);

			bool repaint = false;

			#region More Button

			if (ButtonMoreEnabled && ButtonMoreVisible && ButtonMoreBounds.Contains(e.X, e.Y) && !Collapsed)
			{
				SetMorePressed(true);
				repaint = true;
			}
			else
			{
				repaint = ButtonMoreSelected;
				SetMorePressed(false);
			}
			#endregion

			if (repaint) Invalidate();

			// The overflow popup opens only on a left press while collapsed and when no popup
			// control is attached. This keeps repeated presses from stacking popups.
			if (e.Button == MouseButtons.Left && Collapsed && PopUp == null)
			{
				ShowOverflowPopup();
			}
		}

		/// <summary>
		/// Raises the <see cref="MouseUp"/> event.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> object that contains the event data.</param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			if (!Enabled) return;

			#region More Button
			// The click fires for any release after a press on the More strip. The pointer
			// position at release is not tested. Both pressed flags are always cleared afterwards.
			if (ButtonMoreEnabled && ButtonMoreVisible && ButtonMorePressed)
			{
				if (!Collapsed)
				{
					// Click
					OnButtonMoreClick(EventArgs.Empty);
				}
			}
			#endregion

			SetPressed(false);
			SetMorePressed(false);
		}

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (e.Button == MouseButtons.Right)
            {
                // The right-click menu comes from the owning ribbon's shared designer. Without an
                // owner, a designer is created lazily for this group.
                var context = GetCommandDesigner();

                context.UpdateItems(this);
                context.groupContextMenu.Show(this, e.Location);
            }

        }

        public RibbonGroupCommandDesigner GetCommandDesigner()
        {
            if (Owner != null)
                return Owner.groupCommandDesigner;

            return commandDesigner ?? (commandDesigner = new RibbonGroupCommandDesigner());
        }
		#endregion

        public System.Collections.Generic.IEnumerable<System.ComponentModel.Component> GetAllChildComponents()
        {
            return this.Items.ToArray();
        }

        /// <summary>
        /// MemberwiseClone is shallow. The clone shares this group's Items collection, event
        /// delegates, More button and other references.
        /// </summary>
        public RibbonGroup Clone()
        {
            RibbonGroup result = base.MemberwiseClone() as RibbonGroup;

            return result;
        }

		#region IRibbonElementsOwner Members
        
		System.Collections.IList IRibbonElementsOwner.Elements
		{
			get { return this.Items; }
		}

		Control IRibbonElementsOwner.ElementsCanvas
		{
			get { return this.Owner; }
		}
		#endregion

		#region Float support
        /// <summary>
        /// Toggles the floating state of this group.
        /// </summary>
		internal void ToggleFloat()
		{
			if (this.IsFloating)
			{
                
				// Unfloat
				this.Unfloat();
			}
			else
			{
                
				// float
				this.Float();
			}
        }

        /// <summary>
        /// The flag is cleared before the control is asked to unfloat. A re-entrant call therefore
        /// returns at the guard.
        /// </summary>
        public void Unfloat()
        {
            if (!IsFloating)
                return;

            isFloating = false;


            RibbonGroup group = this;

            if (group.Canvas is RibbonGroupControl)
            {
                ((RibbonGroupControl)group.Canvas).Unfloat();
            }
            floatControl = null;
        }

        /// <summary>
        /// The owner may supply the host form. A borderless form keeps its style; any other style
        /// is forced to a sizable tool window.
        /// </summary>
        protected Form CreateFloatHost()
        {
            Form f = null;

            if (this.Owner != null)
                f = Owner.RaiseFloatHostCreating();

            if (f == null)
                f = new Form();

            if (f.FormBorderStyle != FormBorderStyle.None)
            {
                f.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            }

            f.Text = Text;

            return f;
        }

		/// <summary>
		/// Tears off this group.
		/// </summary>
		public void Float()
		{
            if (IsFloating)
                return;

            // The flag is set first so re-entrant calls through IsFloating return at the guard.
            isFloating = true;

            RibbonGroup group = this;
            Ribbon ribbon = this.Owner;

            RibbonGroupControl control = new RibbonGroupControl(group);
            Form host = CreateFloatHost();
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            // Without saved bounds, the window is sized to the control's preferred size plus 1 px
            // of width. Saved bounds are applied as a manual position instead.
            if (FloatBounds.IsEmpty)
            {
                Size size = control.GetPreferredSize(Size.Empty);
                size.Width += 1;
                host.SetFormContentSize(size);
            }
            else
            {
                host.StartPosition = FormStartPosition.Manual;
                host.Bounds = FloatBounds;
            }
            control.PerformLayout();
            floatControl = control;
            // Each resize of the host lays the group out again to fill the new area.
            host.SizeChanged += new EventHandler(form_SizeChanged);
            host.Show(ribbon);
            host.FormClosed += new FormClosedEventHandler(form_FormClosed);
		}

        private void form_SizeChanged(object sender, EventArgs e)
        {
            if (floatControl != null) floatControl.PerformLayout();
        }

        /// <summary>
        /// Bounds are recorded on every close. The group unfloats only when the user closes the
        /// window, so a close for any other reason, such as the application exiting, keeps
        /// IsFloating true for CreateSetting.
        /// </summary>
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            FloatBounds = ((Form)sender).Bounds;
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Unfloat();
            }
        }

		#region IsFloating

		/// <summary>
		/// Gets or sets a value indicating whether this group is floating.
		/// </summary>
		/// <value><c>true</c> if this group is floating; otherwise, <c>false</c>.</value>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsFloating
		{
			get
			{
				return isFloating;
			}
			set
			{
				if (value)
				{
					Float();
				}
				else
				{
					Unfloat();
				}
			}
		}

        /// <summary>
        /// Groups without a Name are not persisted and yield null, because settings are matched by
        /// name.
        /// </summary>
        internal RibbonGroupSetting CreateSetting()
        {
            if (String.IsNullOrEmpty(Name)) return null;

            RibbonGroupSetting s = new RibbonGroupSetting();

            s.Name = Name;
            s.Visible = Visible;
            s.VisibleOnQAT = VisibleOnQAT;
            s.IsFloating = IsFloating;
            s.FloatBounds = FloatBounds;

            return s;
        }
		#endregion

        /// <summary>
        /// A floating group is not shown on its parent ribbon, even when it is visible.
        /// </summary>
        public bool IsVisibleOnParent
        {
            get
            {
                if (!base.IsVisible)
                    return false;

                if (IsFloating)
                    return false;

                return true;
            }
        }

        #region VisibleOnQAT

        [DefaultValue(false)]
        public bool VisibleOnQAT
        {
            // Without an Owner, this reads false and writes are ignored.
            get
            {
                if (Owner == null)
                    return false;

                return Owner.QuickAccessToolbar.IsGroupVisibleOnToolbar(this);
            }
            set
            {
                if (Owner == null)
                    return;

                this.Owner.QuickAccessToolbar.SetGroupDropDownButtonVisible(this, value);
            }
        }
        #endregion

        /// <summary>
        /// FloatBounds must be restored before IsFloating so that Float positions the window at the
        /// saved bounds.
        /// </summary>
        internal void LoadSetting(RibbonGroupSetting setting)
        {
            this.Visible = setting.Visible;
            this.FloatBounds = setting.FloatBounds;
            this.IsFloating = setting.IsFloating;
            // Without an Owner, this assignment is ignored.
            this.VisibleOnQAT = setting.VisibleOnQAT;
        }

		#region FloatBounds

		/// <summary>
		/// Gets or sets the floating bounds of this group.
		/// </summary>
		/// <value>The floating bounds.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Rectangle FloatBounds { get; set; }
		#endregion
		#endregion

        #region HAlign

        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment HAlign
        {
            get { return m_HAlign; }
            set
            {
                if (m_HAlign == value) return;
                m_HAlign = value;
                this.InvalidateLayout();
            }
        }
        #endregion

        #region AlignToTabCenter

        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool AlignToTabCenter
        {
            get { return m_AlignToTabCenter; }
            set
            {
                if (m_AlignToTabCenter == value) return;
                m_AlignToTabCenter = value;
                this.InvalidateLayout();
            }
        }

        public RibbonGroup PreviousGroup
        {
            get
            {
                if (OwnerCollection != null)
                {
                    return OwnerCollection.PrevOrDefault(this) as RibbonGroup;
                }
                return null;
            }
        }
        #endregion

        #region MarginLeft

        [DefaultValue(0)]
        public int MarginLeft
        {
            get { return m_MarginLeft; }
            set
            {
                if (m_MarginLeft == value) return;
                m_MarginLeft = value;
                this.InvalidateLayout();
            }
        }
        #endregion

        public override string VisualText
        {
            get
            {
                return this.CurrentLayout.GetGroupText(base.VisualText);
            }
        }

		#region Inner Classes
		/// <summary>
		/// This drop-down collects the surplus items in simple mode. Its label is always "More",
		/// whatever its Text.
		/// </summary>
		public class RibbonGroupMoreButton : RibbonButton
		{
			#region Instance fields
			public RibbonGroup GroupOwner;
			#endregion

			#region Instance constructors
			public RibbonGroupMoreButton(RibbonGroup ribbonGroup)
			{
				this.GroupOwner = ribbonGroup;

                this.Style = RibbonButtonStyle.DropDown;
				this.MaxSizeMode = RibbonElementSizeMode.Large;
				this.MinSizeMode = RibbonElementSizeMode.Medium;
				this.Image = Properties.Resources.More_32;
				this.ForceImageSize = true;
			}
			#endregion

			#region Public implementation

            public override string VisualText
            {
                get
                {
                    return "More";
                }
            }
			#endregion
			
		}
		#endregion

        /// <summary>
        /// The count includes hidden items, so a group whose items are all hidden is kept.
        /// </summary>
        public void RemoveIfEmpty()
        {
            if (Items.Count == 0) RemoveFromOwner();
        }
    }
}
