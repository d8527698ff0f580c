/*
 * Toolbar that sits on the ribbon's tab strip and lays out its own item list. MeasureSize sums the
 * item widths in one row. SetBounds then places the items from the right edge leftward,
 * bottom-aligned inside Padding. Both passes use the same per-item size mode, taken from each
 * item's MinSizeMode. The item collection and its mouse sensor are created together the first time
 * Items is read, and both share the owning ribbon.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.Services;
using GalroNix.Drawing;
using GalroNix.Win32;


namespace GalroNix.Windows.Forms.Ribbons
{
	[Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonTabStripAccessToolbarDesigner")]
	public class RibbonTabStripAccessToolbar : RibbonItem, IContainsSelectableRibbonItems, IContainsRibbonComponents, IRibbonElementsOwner
	{
		/// <summary>
		/// The owner must be set at construction, because the item collection, the sensor and the
		/// touch-mode extras read Owner.
		/// </summary>
		internal RibbonTabStripAccessToolbar(Ribbon ownerRibbon)
		{
			if (ownerRibbon == null)
				throw new ArgumentNullException("ownerRibbon");

			SetOwner(ownerRibbon);
		}
		
		private Padding _margin;
		int m_ItemSpace = 3;
		[DefaultValue(3)]
		public int ItemSpace
		{
			get { return m_ItemSpace; }
			set 
			{
				if (m_ItemSpace == value)
					return;

				m_ItemSpace = value;
			}
		}

		static Padding DefaultPadding = new Padding(3, 0, 1 + 2, 1);
		private Padding _padding = DefaultPadding;

		public override void SetBounds(Rectangle bounds)
		{
			base.SetBounds(bounds);
			Rectangle inner = PaddingUtils.GetInnerBounds(bounds, this.Padding);
			// In touch mode the vertical padding is dropped, so items use the full height.
			if (IsTouchMode)
			{
				inner.Y = bounds.Y;
				inner.Height = bounds.Height;
			}
			int right = inner.Right;
			int itemspace = GetItemSpace();

			// Items are placed right to left. With inner.Right 100, item widths of 20 and a
			// spacing of 3, the first item spans 80–100 and the next ends at 77. Sizes come from
			// each item's LastMeasuredSize, not from a new measurement.
			foreach (RibbonItem item in this.Items.VisibleElements)
			{
				item.SetSizeMode(GetPreferredSizeModel(item));
				Size size = item.LastMeasuredSize;
				if (IsTouchMode && item is RibbonButton)
				{
					if (item.SizeMode == RibbonElementSizeMode.Compact)
						size.Width += Owner.TouchModeExtraItemWidth;
					size.Height += Owner.TouchModeExtraHeight;
				}
				Rectangle bound = RectangleUtils.FromRBSize(right, inner.Bottom, size);
				item.SetBounds(bound);
				right = item.Bounds.Left - itemspace;
			}
		}

		/// <summary>
		/// The configured spacing plus the owner's touch-mode extra spacing.
		/// </summary>
		private int GetItemSpace()
		{
			int itemspace = ItemSpace;
			if (Owner != null)
				itemspace += Owner.TouchModeExtraItemSpace;
			return itemspace;
		}

		public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
		{
			// Width is the horizontal padding plus the item widths plus one spacing between each
			// pair of items. Height is at least 16, plus the vertical padding. With the default
			// padding, two 22×22 items and no touch extra, the width is 6+22+3+22 = 53 and the
			// height is 22+1 = 23.
			int width = Padding.Horizontal;
			int height = 16;
			int itemspace = GetItemSpace();

			// Reads the field rather than Items, so measuring does not create the collection.
			if (items != null)
			{
				foreach (RibbonItem item in this.Items.VisibleElements)
				{
					RibbonElementSizeMode mode = GetPreferredSizeModel(item);
					Size size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(e.Graphics, mode));
					width += size.Width + itemspace;
					height = Math.Max(height, size.Height);

				}
				width -= itemspace;
			}
			height += Padding.Vertical;
			
			Size r = new Size(width, height);
			SetLastMeasuredSize(r);
			return r;	
		}

		/// <summary>
		/// An item with no minimum set is laid out as Compact.
		/// </summary>
		protected RibbonElementSizeMode GetPreferredSizeModel(RibbonItem item)
		{
			RibbonElementSizeMode mode = item.MinSizeMode;
			if (mode == RibbonElementSizeMode.None)
				mode = RibbonElementSizeMode.Compact;
			return mode;
		}
		
		[RefreshProperties(RefreshProperties.Repaint)]
		public Padding Padding
		{
			get 
			{ 
				return _padding;
			}
			set
			{
				_padding = value;
			}
		}
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializePadding()
        {
            // Padding is a value type, so this compares field by field with the default.
            return _padding != DefaultPadding;
        }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Padding Margin
		{
			get { return _margin; }
		}

		public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
		{
			if(items == null)
				return;
			PaintItems(e.Graphics, items.VisibleElements);
		}

		protected void PaintItems(Graphics graphics, IEnumerable<RibbonItem> items)
		{
			if (items == null)
				return;
			foreach (RibbonItem item in items)
			{
				item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, graphics, item.SizeMode));
			}
		}

		RibbonItemCollection items;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RibbonItemCollection Items
		{
			get
			{
				// The collection and the sensor are created together on first access. Sensor stays
				// null until Items has been read once.
				if (items == null)
				{
					items = new RibbonItemCollection();
					items.SetOwner(this.Owner);
					_sensor = new RibbonMouseSensor(this.Owner, this.Owner, items);
				}
				return items;
			}
		}

		RibbonMouseSensor _sensor;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public RibbonMouseSensor Sensor
		{
			get { return _sensor; }
		}

        public IEnumerable<Component> GetAllChildComponents()
		{
            return Items.ToArray();
		}
		
		public IEnumerable<RibbonItem> GetItems()
		{ 
			return Items;	
		}

		public Rectangle GetContentBounds()
		{
			return Bounds;
		}

		IList IRibbonElementsOwner.Elements
		{
			get { return this.Items; }
		}

		Control IRibbonElementsOwner.ElementsCanvas
		{
			get { return Canvas; }
		}
	}
}
