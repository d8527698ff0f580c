using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A column of a TreeViewAdv: its header, width, visibility and sort mark. Node controls name
	/// their column through ParentColumn.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class TreeItem : Component
	{
		private const int HeaderPadding = 4;
		private static readonly Size SortMarkSize = new Size(9, 5);

		private TreeViewAdv _owner;
		private string _header;
		private string _toolTipText;
		private int _width = 50;
		private bool _isVisible = true;
		private SortOrder _sortOrder;
		private TreeViewAdvAutoSizeColumnMode _autoSizeMode;
		private HorizontalAlignment _textAlign;

		internal TreeViewAdv Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		[Localizable(true), DefaultValue(null)]
		public string Header
		{
			get { return _header; }
			set
			{
				_header = value;
				if (_owner != null)
					_owner.InvalidateHeader();
			}
		}

		[Localizable(true), DefaultValue(null)]
		public string ToolTipText
		{
			get { return _toolTipText; }
			set { _toolTipText = value; }
		}

		[DefaultValue(50)]
		public int Width
		{
			get { return _width; }
			set
			{
				value = Math.Max(0, value);
				if (_width == value)
					return;
				_width = value;
				if (_owner != null)
				{
					_owner.RaiseColumnResized(this);
					_owner.RequestUpdate();
				}
			}
		}

		[DefaultValue(true)]
		public bool IsVisible
		{
			get { return _isVisible; }
			set
			{
				if (_isVisible == value)
					return;
				_isVisible = value;
				if (_owner != null)
				{
					_owner.RequestUpdate();
					_owner.RaiseColumnChanged(this);
				}
			}
		}

		[DefaultValue(SortOrder.None)]
		public SortOrder SortOrder
		{
			get { return _sortOrder; }
			set
			{
				if (_sortOrder == value)
					return;
				_sortOrder = value;
				if (_owner != null)
					_owner.InvalidateHeader();
			}
		}

		[DefaultValue(TreeViewAdvAutoSizeColumnMode.NotSet)]
		public TreeViewAdvAutoSizeColumnMode AutoSizeMode
		{
			get { return _autoSizeMode; }
			set
			{
				_autoSizeMode = value;
				if (_owner != null)
					_owner.RequestUpdate();
			}
		}

		/// <summary>
		/// Where the header text stands in its cell.
		/// </summary>
		[DefaultValue(HorizontalAlignment.Left)]
		public HorizontalAlignment TextAlign
		{
			get { return _textAlign; }
			set
			{
				_textAlign = value;
				if (_owner != null)
					_owner.InvalidateHeader();
			}
		}

		[Browsable(false)]
		public int Index
		{
			get { return _owner == null ? -1 : _owner.Columns.IndexOf(this); }
		}

		/// <summary>
		/// A column set to no automatic sizing keeps its width.
		/// </summary>
		public bool IsFixedWidth()
		{
			return _autoSizeMode == TreeViewAdvAutoSizeColumnMode.None;
		}

		public string GetHeader()
		{
			return Header;
		}

		/// <summary>
		/// The header, or "Column n" for a column without one.
		/// </summary>
		public string GetDisplayText()
		{
			if (!string.IsNullOrEmpty(Header))
				return Header;
			return string.Format(GalroNix.Windows.Forms.Properties.Resources.ColumnNameFormat, Index + 1);
		}

		public Size GetSortMarkSize()
		{
			return SortMarkSize;
		}

		public void ToggleVisibility()
		{
			IsVisible = !IsVisible;
		}

		/// <summary>
		/// Draws the header cell: the background (when the painter left it), the text cut with an
		/// ellipsis, and the sort mark at the right.
		/// </summary>
		public void Draw(Graphics graphics, Rectangle bounds, Font font, bool pressed, bool hot, bool drawBackground, Color foreColor)
		{
			if (drawBackground)
				DrawBackground(graphics, bounds, pressed, hot);

			Rectangle textBounds = Rectangle.Inflate(bounds, -HeaderPadding, 0);
			if (SortOrder != SortOrder.None)
			{
				textBounds.Width -= SortMarkSize.Width + HeaderPadding;
				DrawSortMark(graphics, new Rectangle(textBounds.Right + HeaderPadding, bounds.Y, SortMarkSize.Width, bounds.Height), foreColor);
			}
			if (pressed)
				textBounds.Offset(1, 1);
			TextRenderer.DrawText(graphics, Header, font, textBounds, foreColor,
				TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix
				| (TextAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextAlign == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left));
		}

		private static void DrawBackground(Graphics graphics, Rectangle bounds, bool pressed, bool hot)
		{
			if (Application.RenderWithVisualStyles)
			{
				VisualStyleElement element = VisualStyleElement.Header.Item.Normal;
				if (pressed)
					element = VisualStyleElement.Header.Item.Pressed;
				else if (hot)
					element = VisualStyleElement.Header.Item.Hot;
				if (VisualStyleRenderer.IsElementDefined(element))
				{
					new VisualStyleRenderer(element).DrawBackground(graphics, bounds);
					return;
				}
			}
			graphics.FillRectangle(hot ? SystemBrushes.ControlLightLight : SystemBrushes.Control, bounds);
			ControlPaint.DrawBorder3D(graphics, bounds, pressed ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
		}

		private void DrawSortMark(Graphics graphics, Rectangle bounds, Color color)
		{
			int top = bounds.Y + (bounds.Height - SortMarkSize.Height) / 2;
			Point[] points;
			if (SortOrder == SortOrder.Ascending)
				points = new Point[] { new Point(bounds.X, top + SortMarkSize.Height), new Point(bounds.X + SortMarkSize.Width, top + SortMarkSize.Height), new Point(bounds.X + SortMarkSize.Width / 2, top) };
			else
				points = new Point[] { new Point(bounds.X, top), new Point(bounds.X + SortMarkSize.Width, top), new Point(bounds.X + SortMarkSize.Width / 2, top + SortMarkSize.Height) };
			using (Brush brush = new SolidBrush(color))
				graphics.FillPolygon(brush, points);
		}

		/// <summary>
		/// The mark that shows where a dragged column will land: a bar at the left edge of bounds.
		/// </summary>
		public static void DrawDropMark(Graphics graphics, Rectangle bounds)
		{
			graphics.FillRectangle(SystemBrushes.HotTrack, bounds.X - 1, bounds.Y, 3, bounds.Height);
		}
	}
}
