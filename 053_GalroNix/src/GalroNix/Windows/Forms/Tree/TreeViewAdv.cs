/*
 * A Windows Forms tree and grid control that shows the nodes of an ITreeModel as rows, optionally
 * split into columns, and handles selection, expansion, editing, sorting, drag and drop, zoom and
 * touch scrolling. A model is either assigned directly or built from DataSource through an
 * ObjectBinding; its change events rebuild or patch a tree of TreeNodeAdv objects under a hidden
 * root. RebuildRows flattens the expanded part of that tree into the row list, and the row layout
 * turns row indices into pixel bounds. GetNodeCells then places each node control inside a row,
 * and painting, hit testing, tooltips and editors all reuse that layout. Changes made between
 * SuspendUpdates and ResumeUpdates are held back, so selection events and full view rebuilds
 * happen once at the end.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Data;
using GalroNix.Collections.ObjectModel;
using Strings;
using Items;
using Handlers;
using App.Forms.Dialogs;
using App.Forms.Events;
using Persistence;
using App.Rendering.Chaining;
using GalroNix.Data;
using Paging;

namespace GalroNix.Windows.Forms.Tree
{
	[Designer("GalroNix.Windows.Forms.Tree.Design.TreeViewAdvDesigner")]
	public class TreeViewAdv : ScrollableControlBase, ISelectedObjectsSource, IDataSourceHost, ITouchScrollable
	{
		/// <summary>
		/// Font used whenever Font is set to null or to the platform default font; it is created in
		/// the static constructor.
		/// </summary>
		private static readonly Font _defaultTreeFont;
		/// <summary>
		/// Padding compared against SelectionPadding by HasDefaultPadding and applied around the
		/// primary-to-secondary selection rectangle in DrawRow.
		/// </summary>
		private static readonly Padding DefaultSelectionPadding;

		/// <summary>
		/// Hidden top node. Its children are the model's top-level items, and GetTreePath maps it
		/// to TreePath.Empty.
		/// </summary>
		private TreeNodeAdv _root;
		private TreeNodeAdv _currentNode;
		/// <summary>
		/// Flattened list of the rows currently shown, in display order. RebuildRows refills it and
		/// assigns each node its Row index.
		/// </summary>
		private IList<TreeNodeAdv> _rows;
		/// <summary>
		/// Converts between row indices and pixel bounds. It is a FixedRowLayout or AutoRowLayout
		/// depending on UseCustomRenderer.
		/// </summary>
		private IRowLayout _rowLayout;
		private int _rowHeight;
		private bool _largeRows;
		private bool _showLines;
		private bool _useCustomRenderer;
		private TreeColumnCollection _columns;
		private bool _useColumns;
		private bool _showRoots;
		private NodeControlsCollection _nodeControls;
		private Color _gridLineColor;
		private GridLineStyle _gridLineStyle;
		private bool _drawTreeLines;
		private bool _drawNodeSigns;
		private IToolTipProvider _toolTipProvider;
		private bool _showToolTipsOnHover;
		private Cursor _customCursor;
		private BorderStyle _borderStyle;
		/// <summary>
		/// Width of the scrollable content: the widest node's right edge plus padding without
		/// columns, or the sum of visible column widths with columns.
		/// </summary>
		private int _contentWidth;
		private bool _showNoScroll;
		/// <summary>
		/// Pixel offset of the horizontal scroll bar; it is subtracted from content X coordinates
		/// to get client coordinates.
		/// </summary>
		private int _horizontalOffset;
		private int _indentWidth;
		/// <summary>
		/// Current mouse and keyboard handler. UpdateInputHandler swaps it according to Shift and
		/// Control, and header clicks replace it with column states.
		/// </summary>
		private InputState _input;
		private bool _allowDropColumns;
		private bool _showColumnDividers;
		private bool _showDropHighlight;
		private DropPosition _dropPosition;
		private Color _dropLineColor;
		private float _dropLineWidth;
		private bool _dragActive;
		private float _dropBeforeZone;
		private float _dropAfterZone;
		private Point _mouseDownPoint;
		private bool _mouseDown;
		private bool _expandOnDoubleClick;
		private bool _expandWhileMoving;
		private ITreeModel _model;
		private string _dataMember;
		private object _dataSource;
		private ModelDataSourceSettings _modelDataSource;
		private ObjectBinding _dataBinding;
		private bool _selectionSuspended;
		private List<TreeNodeAdv> _selection;
		private ReadOnlyCollection<TreeNodeAdv> _readonlySelection;
		private TreeSelectionMode _selectionMode;
		private bool _fullRowSelect;
		private TreeNodeAdv _anchorNode;
		private DrawSelectionMode _drawSelection;
		private Padding _selectionPadding;
		private IList _selectedObjectsView;
		private EventHandler<RowChangeEventArgs> _nodesChanged;
		private EventHandler<RowChangeEventArgs> _nodeClick;
		private EventHandler<TreeNodeEventArgs> _nodeExpanding;
		/// <summary>
		/// Nodes whose children are being loaded in the background. They show the animated
		/// expanding icon until EndExpanding or ClearExpanding runs.
		/// </summary>
		private List<TreeNodeAdv> _expandingNodes;
		/// <summary>
		/// Queue that runs expand requests off the UI thread when ExpandWhileMoving and
		/// ExpandOnDoubleClick are both set.
		/// </summary>
		private BackgroundWorkQueue _expandQueue;
		private EventHandler<TreeNodeEventArgs> _nodeExpanded;
		/// <summary>
		/// -1 disables level-based auto expansion, 0 expands every new node, and a positive value
		/// expands new nodes down to that level.
		/// </summary>
		private int _autoExpandLevel;
		private IObjectFilter _expandFilter;
		private EventHandler<TreeNodeEventArgs> _collapsed;
		private EventHandler<TreeNodeEventArgs> _nodeCollapsing;
		private EventHandler<TreeNodeEventArgs> _nodeSelected;
		private int _columnHeaderHeight;
		private bool _resizingLastColumn;
		private EventHandler<TreeColumnEventArgs> _columnChanged;
		private EventHandler<TreeColumnEventArgs> _columnClicked;
		private TreeItem _draggedColumn;
		private bool _autoSizeLastColumn;
		private bool _showGridForAutoSize;
		/// <summary>
		/// Lazily built per-column line layout, used only by the ShowGridForAutoSize branch of
		/// GetNodeCells.
		/// </summary>
		private ColumnParts _columnParts;
		private EditableControl _currentEditorOwner;
		private Control _currentEditor;
		private NodePlusMinus _plusMinus;
		private TreeToolTip _toolTip;
		/// <summary>
		/// Index of the first row shown when scrolling by rows; it mirrors the vertical scroll bar
		/// value.
		/// </summary>
		private int _topRow;
		private bool _scrollToColumn;
		private bool _autoHeight;
		private EventHandler<TreeColumnEventArgs> _columnResized;
		private EventHandler<TreeNodeSelectingEventArgs> _selecting;
		/// <summary>
		/// Set when a selection change happens while selection events are suspended, so that one
		/// SelectionChanged is raised on resume.
		/// </summary>
		private bool _selectionChangePending;
		/// <summary>
		/// Cleared at the start of each paint and set by DrawRow when a selected row is drawn. A
		/// selection is therefore only scrolled back into view after model changes if it was on
		/// screen.
		/// </summary>
		private bool _hadSelection;
		private bool _restoreSelectionOnChange;
		/// <summary>
		/// Created on the first SuspendUpdates call and shared by every later suspension.
		/// </summary>
		private UpdateSuspender _updateSuspender;
		private bool _updatesSuspended;
		/// <summary>
		/// Set by RequestUpdate during a suspension so that resuming performs a full UpdateView
		/// instead of a repaint.
		/// </summary>
		private bool _needFullUpdate;
		private EventHandler _sizeChanged;
		private ItemDragEventHandler _itemDrag;
		private Action<IEnumerable, object> _dropHandler;
		private bool _allowDropOnTree;
		/// <summary>
		/// Context that measures node controls outside painting. Its graphics come from a 1x1
		/// bitmap and its font follows Font.
		/// </summary>
		private NodePaintContext _measureContext;
		private Pen _dropLinePen;
		private Pen _gridLinePen;
		private EventHandler _scroll;
		private float _zoom;
		private int _baseRowHeight;
		private float _baseFontSize;
		private int _baseHeaderHeight;
		private bool _zoomWithWheel;
		private IncrementalSearch _search;
		private bool _flatList;
		private bool _useTreeModelWrapper;
		private bool _allowUnsort;
		private ColumnComparer _columnComparer;
		private UICommand _collapseCommand;
		private UICommand _expandCommand;
		private MouseEventHandler _mouseDownOutside;
		private bool _showHeaderContextMenu;
		private TreeNodeAdv _hoveredNode;
		private TreeNodeAdv _hoveredControlNode;
		private ColumnBase _hoveredControl;
		private bool _hoverAlways;
		private TreeItem _lastToolTipColumn;
		private ValueChangedHandler _inputRequested;
		private ValueChangedHandler _inputEvent;
		/// <summary>
		/// Set on the drag timer's thread every 100 ms and consumed by the next OnDragOver on the
		/// UI thread.
		/// </summary>
		private bool _dragTimerTicked;
		/// <summary>
		/// Translucent picture of the dragged nodes, drawn under the pointer while a drag is over
		/// the control.
		/// </summary>
		private Bitmap _dragBitmap;
		private System.Threading.Timer _dragTimer;
		private bool _dropInsideOnly;
		private bool _allowDropInsideNode;
		private bool _useDefaultDrag;
		private int _contentTop;
		/// <summary>
		/// When set, scrolling moves ContentTop in pixels, rows are painted from row 0, and the
		/// vertical scroll bar is hidden.
		/// </summary>
		private bool _pixelScrolling;
		private TreeViewStateInfo _touchState;
		private TouchScrollHandler _touchScroll;
		private NodePaintHelper _paintHelper;
		private string _emptyText;
		private Control _emptyPlaceholder;
		private Font _emptyFont;
		private bool _hidesWhenEmpty;
		private PaintEventHandler _paintBefore;
		private PaintEventHandler _paintAfter;
		/// <summary>
		/// Translation used for the last paint, so InvalidateRectangle can turn a content rectangle
		/// into client coordinates.
		/// </summary>
		private Point _paintOffset;
		private EventHandler<RowPaintEventArgs> _rowPaint;
		/// <summary>
		/// Optional callback that picks, per node, the control whose left edge starts the
		/// horizontal grid line.
		/// </summary>
		private Func<TreeNodeAdv, ColumnBase> _gridLineStartControl;
		private DelegatingPainter _painter;
		private string _dragDataFormat;
		private object _dataViewProvider;
		private ColumnBase _selectionPrimaryControl;
		private ColumnBase _selectionSecondaryControl;
		private bool _forceMouseMoveHandling;

		[Browsable(false)]
		public TreeNodeAdv Root
		{
			get { return _root; }
		}

		private IEnumerable<TreeNodeAdv> VisibleNodes
		{
			// Walks NextVisibleNode from the hidden root. The root itself is never yielded, and
			// the walk ends at the first null.
			get
			{
				TreeNodeAdv node = _root;
				while (node != null)
				{
					node = node.NextVisibleNode;
					if (node != null)
						yield return node;
				}
			}
		}

		[Browsable(false)]
		public int RowCount
		{
			get { return RowList().Count; }
		}

		[Browsable(false)]
		public TreeNodeAdv FocusedNode
		{
			get { return _currentNode; }
			internal set { _currentNode = value; }
		}

		[Browsable(false)]
		public IEnumerable<TreeNodeAdv> AllNodes
		{
			// Depth-first, pre-order walk over every loaded node, whether expanded or not. It goes
			// down to the first child when there is one, otherwise to the next sibling, otherwise
			// to BottomNode, and stops when that yields null.
			get
			{
				if (_root.Nodes.Count <= 0)
					yield break;
				TreeNodeAdv node = _root.Nodes[0];
				while (node != null)
				{
					yield return node;
					if (node.Nodes.Count > 0)
						node = node.Nodes[0];
					else if (node.NextNode != null)
						node = node.NextNode;
					else
						node = node.BottomNode;
				}
			}
		}

		internal int CountRows()
		{
			return RowList().Count;
		}

		internal IList<TreeNodeAdv> RowList()
		{
			return _rows;
		}

		[Category("Appearance")]
		public int RowHeight
		{
			get { return _rowHeight; }
			// Rejects zero and negative heights, then pushes the value into the row layout and
			// rebuilds the view so every row is re-measured.
			set
			{
				if (value <= 0)
					throw new ArgumentOutOfRangeException(StringTable.GetString15());
				_rowHeight = value;
				_rowLayout.PreferredRowHeight = value;
				UpdateView();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool HasCustomRowHeight()
		{
			if (LargeRows)
				return false;
			return !(RowHeight == 22);
		}

		[DefaultValue(false)]
		public bool LargeRows
		{
			get { return _largeRows; }
			// Turning large rows on sets a 28-pixel row height. Turning them off leaves the
			// current height in place.
			set
			{
				if (_largeRows == value)
					return;
				_largeRows = value;
				if (value)
					RowHeight = 28;
			}
		}

		[DefaultValue(true)]
		public bool ShowLines
		{
			get { return _showLines; }
			set
			{
				if (_showLines == value)
					return;
				_showLines = value;
				UpdateView();
			}
		}

		[DefaultValue(false), Category("Appearance")]
		public bool UseCustomRenderer
		{
			get { return _useCustomRenderer; }
			// Swaps the row layout object, keeping the current row height: AutoRowLayout when set,
			// FixedRowLayout otherwise.
			set
			{
				_useCustomRenderer = value;
				if (value)
					_rowLayout = new AutoRowLayout(this, RowHeight);
				else
					_rowLayout = new FixedRowLayout(this, RowHeight);
				UpdateView();
			}
		}

		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Collection<TreeItem> Columns
		{
			get { return _columns; }
		}

		[DefaultValue(false), Category("Behavior")]
		public bool UseColumns
		{
			get { return _useColumns; }
			set
			{
				_useColumns = value;
				UpdateView();
			}
		}

		[Category("Behavior"), DefaultValue(false)]
		public bool ShowRoots
		{
			get { return _showRoots; }
			set { _showRoots = value; }
		}

		/// <summary>
		/// Returns 0 when columns are off, so every coordinate conversion that subtracts the header
		/// height works the same with or without columns.
		/// </summary>
		public int ColumnHeaderHeight()
		{
			if (UseColumns)
				return _columnHeaderHeight;
			return 0;
		}

		public void SetColumnHeaderHeight(int value)
		{
			_columnHeaderHeight = value;
		}

		public void RemoveColumns(params TreeItem[] treeColumns)
		{
			foreach (TreeItem column in treeColumns)
				Columns.Remove(column);
		}

		/// <summary>
		/// Height available for rows: the display rectangle minus the column header, if any.
		/// </summary>
		public int ViewportHeight()
		{
			return DisplayRectangle.Height - ColumnHeaderHeight();
		}

		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NodeControlsCollection NodeControls
		{
			get { return _nodeControls; }
		}

		[Category("Behavior")]
		public Color GridLineColor
		{
			get { return _gridLineColor; }
			// Rebuilds the dotted grid pen before repainting, because painting uses the cached pen
			// rather than the color.
			set
			{
				_gridLineColor = value;
				CreateGridLinePen();
				InvalidateAll();
			}
		}

		[Category("Appearance"), DefaultValue(GridLineStyle.None)]
		public GridLineStyle GridLineStyle
		{
			get { return _gridLineStyle; }
			// Repaints and also raises the Scroll handlers when the style actually changes.
			set
			{
				if (value != _gridLineStyle)
				{
					_gridLineStyle = value;
					InvalidateAll();
					RaiseScroll();
				}
			}
		}

		[Category("Behavior"), DefaultValue(true)]
		public bool DrawTreeLines
		{
			get { return _drawTreeLines; }
			set
			{
				if (_drawTreeLines == value)
					return;
				_drawTreeLines = value;
				InvalidateAll();
			}
		}

		[DefaultValue(true), Category("Behavior")]
		public bool DrawNodeSigns
		{
			get { return _drawNodeSigns; }
			set
			{
				_drawNodeSigns = value;
				UpdateView();
			}
		}

		[DefaultValue(null), Browsable(false)]
		public IToolTipProvider ToolTipProvider
		{
			get { return _toolTipProvider; }
			set { _toolTipProvider = value; }
		}

		[Category("Behavior"), DefaultValue(false)]
		public bool ShowToolTipsOnHover
		{
			get { return _showToolTipsOnHover; }
			set { _showToolTipsOnHover = value; }
		}

		public override Cursor Cursor
		{
			// A cursor set through SetCursor (for example the column-resize cursor) takes
			// precedence over the one assigned through this property.
			get
			{
				if (_customCursor != null)
					return _customCursor;
				else
					return base.Cursor;
			}
			set { base.Cursor = value; }
		}

		public void SetCursor(Cursor cursor)
		{
			_customCursor = cursor;
		}

		private bool ShouldSerializeFont()
		{
			return !Font.Equals(_defaultTreeFont);
		}

		[Category("Appearance")]
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			// Null and the exact DefaultFont instance both map to the tree's own default font, so
			// resetting the font never picks up the platform default.
			set
			{
				if (value == null)
				{
					base.Font = _defaultTreeFont;
					return;
				}

				if (ReferenceEquals(value, DefaultFont))
				{
					base.Font = _defaultTreeFont;
					return;
				}

				base.Font = value;
			}
		}

		public override void ResetFont()
		{
			Font = null;
		}

		[DefaultValue(BorderStyle.Fixed3D), Category("Appearance")]
		public BorderStyle BorderStyle
		{
			get { return _borderStyle; }
			set
			{
				if (_borderStyle != value)
				{
					_borderStyle = value;
					UpdateStyles();
				}
			}
		}

		private int MaxContentWidth
		{
			get { return _contentWidth; }
		}

		[DefaultValue(false)]
		public bool ShowNoScroll
		{
			get { return _showNoScroll; }
			set
			{
				if (_showNoScroll == value)
					return;
				_showNoScroll = value;
				PerformLayout();
			}
		}

		/// <summary>
		/// Client rectangle minus the visible scroll bars. With ShowNoScroll the vertical bar's
		/// width is not taken off.
		/// </summary>
		public Rectangle ClientAreaWithScrollbars()
		{
			Rectangle rect = base.ClientRectangle;
			int vScrollBarWidth = VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0;
			if (ShowNoScroll)
				vScrollBarWidth = 0;

			int hScrollBarHeight = HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0;
			return new Rectangle(
				rect.X,
				rect.Y,
				rect.Width - vScrollBarWidth,
				rect.Height - hScrollBarHeight);
		}

		internal int HorizontalOffset()
		{
			return _horizontalOffset;
		}

		/// <summary>
		/// Hides any open editor first, since its position was computed for the old offset.
		/// </summary>
		private void SetHorizontalOffset(int value)
		{
			HideEditor();
			_horizontalOffset = value;
			InvalidateAll();
		}

		[DefaultValue(19), Category("Behavior")]
		public int IndentWidth
		{
			get { return _indentWidth; }
			set
			{
				_indentWidth = value;
				InvalidateAll();
			}
		}

		internal int PageRowSize()
		{
			return _rowLayout.CurrentPageSize;
		}

		internal InputState Input
		{
			get { return _input; }
			set { _input = value; }
		}

		[DefaultValue(null)]
		public string DragDataFormat
		{
			get { return _dragDataFormat; }
			set { _dragDataFormat = value; }
		}

		[DefaultValue(false), Category("Behavior")]
		public bool AllowDropColumns
		{
			get { return _allowDropColumns; }
			set { _allowDropColumns = value; }
		}

		[Category("Behavior"), DefaultValue(true)]
		public bool ShowColumnDividers
		{
			get { return _showColumnDividers; }
			set { _showColumnDividers = value; }
		}

		[DefaultValue(true), Category("Behavior")]
		public bool ShowDropHighlight
		{
			get { return _showDropHighlight; }
			set
			{
				if (_showDropHighlight == value)
					return;
				_showDropHighlight = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DropPosition DropPositionTracker
		{
			get { return _dropPosition; }
			set { _dropPosition = value; }
		}

		[Category("Behavior")]
		public Color DropLineColor
		{
			get { return _dropLineColor; }
			set
			{
				_dropLineColor = value;
				CreateDropLinePen();
			}
		}

		[DefaultValue(3.0f), Category("Behavior")]
		public float DropLineWidth
		{
			get { return _dropLineWidth; }
			set
			{
				_dropLineWidth = value;
				CreateDropLinePen();
			}
		}

		private bool IsDragActive()
		{
			return _dragActive;
		}

		/// <summary>
		/// Ending a drag stops the auto-scroll timer and disposes the drag bitmap; starting one
		/// starts the timer.
		/// </summary>
		private void SetDragActive(bool value)
		{
			_dragActive = value;
			if (!value)
			{
				StopDragTimer();
				if (_dragBitmap != null)
					_dragBitmap.Dispose();
				_dragBitmap = null;
				return;
			}

			StartDragTimer();
		}

		[DefaultValue(0.3f), Category("Behavior")]
		public float DropBeforeZone
		{
			get { return _dropBeforeZone; }
			// Fractions of a row's height, from 0 to 1, used by UpdateDropPosition to choose
			// between dropping before, after or inside a node.
			set
			{
				if (value < 0f || value > 1f)
					throw new ArgumentOutOfRangeException(StringTable.GetString16());
				_dropBeforeZone = value;
			}
		}

		[Category("Behavior"), DefaultValue(0.3f)]
		public float DropAfterZone
		{
			get { return _dropAfterZone; }
			set
			{
				if (value < 0f || value > 1f)
					throw new ArgumentOutOfRangeException();
				_dropAfterZone = value;
			}
		}

		internal Point MouseDownPoint()
		{
			return _mouseDownPoint;
		}

		internal void SetMouseDownPoint(Point value)
		{
			_mouseDownPoint = value;
		}

		internal bool HasMouseDown()
		{
			return _mouseDown;
		}

		internal void SetMouseDown(bool value)
		{
			_mouseDown = value;
		}

		[Category("Behavior"), DefaultValue(false)]
		public bool ExpandOnDoubleClick
		{
			get { return _expandOnDoubleClick; }
			set { _expandOnDoubleClick = value; }
		}

		[DefaultValue(false), Category("Behavior")]
		public bool ExpandWhileMoving
		{
			get { return _expandWhileMoving; }
			set { _expandWhileMoving = value; }
		}

		/// <summary>
		/// Whether nodes load their children on the background queue, showing the expanding icon
		/// meanwhile (the background-expand mode of ExpandWhileMoving with ExpandOnDoubleClick).
		/// </summary>
		[DefaultValue(false), Category("Behavior")]
		public bool AsyncExpanding
		{
			// Reads as true only when both flags are set, and setting it writes the same value to
			// both.
			get { return ExpandWhileMoving && ExpandOnDoubleClick; }
			set { ExpandWhileMoving = ExpandOnDoubleClick = value; }
		}

		/// <summary>
		/// Whether the node controls' editors may open; a read-only tree only shows its values.
		/// </summary>
		[DefaultValue(false), Category("Behavior")]
		public bool ReadOnly { get; set; }

		/// <summary>
		/// Whether a drag without the default feedback draws the dragged nodes under the pointer.
		/// </summary>
		[DefaultValue(true), Category("Behavior")]
		public bool DisplayDraggingNodes { get; set; } = true;

		/// <summary>
		/// The images a view keeps for its nodes' states, and the key of its expander images.
		/// </summary>
		[DefaultValue(null)]
		public ImageList StateIcons { get; set; }

		[DefaultValue(null)]
		public string ExpanderImageKey { get; set; }

		/// <summary>
		/// Designer settings of the views that this tree keeps without using them: whether groups
		/// may collapse, whether the pointer moves the focus, a footer text, whether dropped rows
		/// are reordered, the hot column's text colour, the bound focus rectangle, the column
		/// header's visibility, a 3D look and a virtual mode.
		/// </summary>
		[DefaultValue(true)]
		public bool AllowGroupCollapse { get; set; } = true;

		[DefaultValue(true)]
		public bool FocusSelectionOnMouseOver { get; set; } = true;

		[DefaultValue(null)]
		public string FooterText { get; set; }

		[DefaultValue(true)]
		public bool AutoReorder { get; set; } = true;

		public Color HotColumnTextColor { get; set; }

		[DefaultValue(true)]
		public bool ShowBoundKeyboardFocusRectangle { get; set; } = true;

		[DefaultValue(true)]
		public bool ColumnHeaderVisible { get; set; } = true;

		[DefaultValue(false)]
		public bool Use3DVisual { get; set; }

		[DefaultValue(false)]
		public bool VirtualMode { get; set; }

		/// <summary>
		/// The type-ahead search over the rows' text.
		/// </summary>
		[Browsable(false)]
		public IncrementalSearch QuickSearch
		{
			get { return _search; }
		}

		/// <summary>
		/// Raised when one of the node controls has made an editor for a node, before it is shown.
		/// </summary>
		public event EventHandler<EditorCreatingEventArgs> ColumnEditorShowing;

		/// <summary>
		/// The handlers receive the node control that made the editor as sender, not the tree.
		/// </summary>
		internal void RaiseColumnEditorShowing(ColumnBase control, EditorCreatingEventArgs e)
		{
			if (ColumnEditorShowing != null)
				ColumnEditorShowing(control, e);
		}

		[Obsolete("No longer used")]
		[Category("Behavior"), DefaultValue(true)]
		public bool EnableNodeSizing
		{
			get { return true; }
			set { }
		}

		[Category("Data"), DefaultValue(null)]
		public ITreeModel Model
		{
			get { return _model; }
			// Stops background expansion and unhooks the old model before replacing it. If
			// UpdateModelWrapper assigns a wrapped or unwrapped model, that nested assignment has
			// already rebuilt the root and bound events, so this call returns early.
			set
			{
				if (_model == value)
					return;
				ClearExpanding();
				if (_model != null)
					UnbindModelEvents();
				_model = value;
				if (UpdateModelWrapper())
					return;
				CreateRoot();
				UpdateView();
				if (_model != null)
					BindModelEvents();
			}
		}

		/// <summary>
		/// Creates the binding only once, at run time, when no model is set and a data source
		/// exists. Its DataChanged event then builds the model in OnDataChanged.
		/// </summary>
		protected virtual void CreateDataBinding()
		{
			if (DesignMode)
				return;
			if (Model != null)
				return;
			if (DataSource == null)
				return;
			if (_dataBinding == null)
			{
				_dataBinding = new ObjectBinding(DataSource, DataMember);
				_dataBinding.DataChanged += OnDataChanged;
				_dataBinding.Activate();
			}
		}

		[Category("Data"), Bindable(BindableSupport.Yes)]
		[DefaultValue(null), Browsable(true)]
		public object DataViewProvider
		{
			get { return _dataViewProvider; }
			set { _dataViewProvider = value; }
		}

		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", typeof(UITypeEditor))]
		[Category("Data"), DefaultValue(null)]
		public string DataMember
		{
			get { return _dataMember; }
			set
			{
				if (_dataMember == value)
					return;
				_dataMember = value;
			}
		}

		[RefreshProperties(RefreshProperties.Repaint), Bindable(BindableSupport.Yes)]
		[Category("Data"), DefaultValue(null), Browsable(true)]
		public object DataSource
		{
			get { return _dataSource; }
			// An existing binding is pointed at the new source. A binding is created here only
			// while the control is visible; otherwise handle creation or becoming visible creates
			// it.
			set
			{
				if (_dataSource == value)
					return;
				_dataSource = value;
				if (_dataBinding != null)
					_dataBinding.DataSource = value;
				if (Visible)
					CreateDataBinding();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Category("Data"), DefaultValue(null), Browsable(true), AttributeProvider(typeof(IListSource))]
		public object ObjectDataSource
		{
			get { return DataSource; }
			set { DataSource = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Data")]
		public ModelDataSourceSettings ModelDataSource
		{
			get { return _modelDataSource; }
		}

		/// <summary>
		/// Binding is deferred until the handle exists, so a data source set during construction is
		/// only read once the control is real.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (DesignMode)
				return;
			LoadModel();
		}

		protected void LoadModel()
		{
			CreateDataBinding();
		}

		/// <summary>
		/// Becoming visible retries the binding, which covers a data source assigned while hidden.
		/// </summary>
		protected override void SetVisibleCore(bool value)
		{
			base.SetVisibleCore(value);
			if (DesignMode)
				return;
			if (value)
				LoadModel();
		}

		/// <summary>
		/// Makes this tree the owner of the model data source settings when they have none, then
		/// builds a new model from the binding's data. The Model setter then rebuilds the whole
		/// tree.
		/// </summary>
		private void OnDataChanged(object sender, EventArgs e)
		{
			if (ModelDataSource != null && ((IOwnedComponent)ModelDataSource).GetOwner() == null)
				((IOwnedComponent)ModelDataSource).SetOwner(this);
			Model = TreeModelUtility.CreateModel(_dataBinding.Data, ModelDataSource);
		}

		internal bool IsSelectionSuspended()
		{
			return _selectionSuspended;
		}

		/// <summary>
		/// Leaving the suspended state raises one SelectionChanged if any change was recorded while
		/// suspended.
		/// </summary>
		internal void SetSelectionSuspended(bool value)
		{
			if (value != _selectionSuspended)
			{
				_selectionSuspended = value;
				if (!_selectionSuspended && _selectionChangePending)
					RaiseSelectionChanged();
			}
		}

		internal List<TreeNodeAdv> Selection
		{
			get { return _selection; }
		}

		public TreeNodeAdv[] SelectedNodesArray()
		{
			return Selection.ToArray();
		}

		[Category("Selection"), DefaultValue(TreeSelectionMode.Single)]
		public TreeSelectionMode SelectionMode
		{
			get { return _selectionMode; }
			set { _selectionMode = value; }
		}

		[Category("Selection"), DefaultValue(false)]
		public bool FullRowSelect
		{
			get { return _fullRowSelect; }
			set
			{
				_fullRowSelect = value;
				InvalidateAll();
			}
		}

		[Category("Selection"), DefaultValue(null)]
		public ColumnBase SelectionPrimaryControl
		{
			get { return _selectionPrimaryControl; }
			set { _selectionPrimaryControl = value; }
		}

		internal TreeNodeAdv FocusedNodeField()
		{
			return _anchorNode;
		}

		internal void SetFocusedNode(TreeNodeAdv node)
		{
			_anchorNode = node;
		}

		[Category("Selection"), DefaultValue(null)]
		public ColumnBase SelectionSecondaryControl
		{
			get { return _selectionSecondaryControl; }
			set { _selectionSecondaryControl = value; }
		}

		[Category("Selection"), DefaultValue(false)]
		public bool ShowNoSelection
		{
			// Hiding the selection is DrawSelectionMode.None; showing it again always goes back to
			// Inactive, not to any earlier mode.
			get { return DrawSelection == DrawSelectionMode.None; }
			set
			{
				if (ShowNoSelection == value)
					return;
				if (value)
					DrawSelection = DrawSelectionMode.None;
				else
					DrawSelection = DrawSelectionMode.Inactive;
			}
		}

		[DefaultValue(DrawSelectionMode.Inactive)]
		public DrawSelectionMode DrawSelection
		{
			get { return _drawSelection; }
			set
			{
				if (_drawSelection == value)
					return;
				_drawSelection = value;
				InvalidateAll();
			}
		}

		[Category("Selection")]
		public Padding SelectionPadding
		{
			get { return _selectionPadding; }
			set
			{
				if (_selectionPadding == value)
					return;
				_selectionPadding = value;
			}
		}

		/// <summary>
		/// True when SelectionPadding still equals the shared default of 1, 0, 5, 0.
		/// </summary>
		public bool HasDefaultPadding()
		{
			return SelectionPadding == DefaultSelectionPadding;
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ReadOnlyCollection<TreeNodeAdv> SelectedNodesView
		{
			get { return _readonlySelection; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeNodeAdv SelectedNode
		{
			// Prefers the focused node when it is selected; otherwise it returns the earliest
			// entry still in the selection list.
			get
			{
				if (Selection.Count == 0)
					return null;

				if (FocusedNode != null && FocusedNode.IsSelected)
					return FocusedNode;

				return Selection[0];
			}
			// Assigning the root counts as clearing. A node from another tree throws
			// ArgumentException. Clearing, selecting, focusing and scrolling happen inside one
			// update suspension, so the selection events fire once at the end.
			set
			{
				if (SelectedNode == value)
					return;

				if (value == Root)
					value = null;

				using (SuspendUpdates())
				{
					if (value == null)
						ClearSelectedNodes();
					else
					{
						if (!IsNodeInTree(value))
							throw new ArgumentException();
						ClearSelectedNodes();
						value.IsSelected = true;
						FocusedNode = value;
						ExpandParentsAndScroll(value, true);
					}
				}
			}
		}

		public void RaiseSelectionEvents()
		{
			RaiseSelectedObjectChanged();
			RaiseSelectedSingleObjectChanged();
			RaiseSelectedObjectsViewChanged();
		}

		[Bindable(BindableSupport.Yes)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList SelectedObjectsView
		{
			// The view is created once and reads SelectedNodesView through a delegate, so it
			// always reflects the live selection as node tags.
			get
			{
				if (_selectedObjectsView == null)
					_selectedObjectsView = new ReadOnlyConvertCollection<TreeNodeAdv, object>(() => SelectedNodesView, n => n.Tag);
				return _selectedObjectsView;
			}
			// Does nothing when the new list does not differ; otherwise it selects the matching
			// nodes and raises the view-changed event.
			set
			{
				if (!ObjectHelper.AreDifferent(SelectedObjectsView, value))
					return;
				SetSelectedObjects(value);
				RaiseSelectedObjectsViewChanged();
			}
		}

		private void RaiseSelectedObjectsViewChanged()
		{
			if (SelectedObjectsViewChanged != null)
				SelectedObjectsViewChanged(this, EventArgs.Empty);
		}

		public event EventHandler SelectedObjectsViewChanged;

		[Bindable(BindableSupport.Yes)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SelectedObject
		{
			get { return (SelectedNode == null) ? null : SelectedNode.Tag; }
			// Unwraps the value, finds the first node with that exact tag, selects it (or clears
			// when none is found), and raises all three selection events.
			set
			{
				value = ObjectHelper.Unwrap(value);
				if (SelectedObject == value)
					return;
				SelectedNode = FindNodeByObject(value);
				RaiseSelectionEvents();
			}
		}

		public event EventHandler SelectedObjectChanged;

		private void RaiseSelectedObjectChanged()
		{
			if (SelectedObjectChanged != null)
				SelectedObjectChanged(this, EventArgs.Empty);
		}

		private void RaiseSelectedSingleObjectChanged()
		{
			if (SelectedSingleObjectChanged != null)
				SelectedSingleObjectChanged(this, EventArgs.Empty);
		}

		public event EventHandler SelectedSingleObjectChanged;

		[Bindable(BindableSupport.Yes)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SelectedSingleObject
		{
			// Non-null only when exactly one object is selected.
			get { return (SelectedObjectsView.Count == 1) ? SelectedObject : null; }
			// The property cannot really be set: any value that differs from the current one goes
			// to ExceptionHelper.ThrowInvalidOperation.
			set
			{
				if (!ObjectHelper.AreDifferent(SelectedSingleObject, value))
					return;
				ExceptionHelper.ThrowInvalidOperation(StringTable.GetString17(), new object[] { value });
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreePath SelectedNodeForModel
		{
			get
			{
				if (SelectedNode != null)
					return GetTreePath(SelectedNode);
				else
					return TreePath.Empty;
			}
			set
			{
				// Loads children along the path as needed, so nodes that were never expanded can
				// still be found.
				SelectedNode = FindNodeByTreePath(value, true);
			}
		}

		/// <summary>
		/// Field defaults must match the DefaultValue attributes above. The row layout, lists and
		/// measure context are made before CreateRoot, and the plus-minus control before the node
		/// control collection. Setting Font last triggers OnFontChanged and a full UpdateView once
		/// everything exists.
		/// </summary>
		public TreeViewAdv()
		{
			_rowHeight = 22;
			_showLines = true;
			_gridLineColor = SystemColors.ControlDark;
			_drawTreeLines = true;
			_drawNodeSigns = true;
			_borderStyle = BorderStyle.Fixed3D;
			_indentWidth = 19;
			_showColumnDividers = true;
			_showDropHighlight = true;
			_dropPosition = new DropPosition();
			_dropLineColor = Color.Black;
			_dropLineWidth = 3;
			_dropBeforeZone = 0.3f;
			_dropAfterZone = 0.3f;
			_modelDataSource = new ModelDataSourceSettings();
			_drawSelection = DrawSelectionMode.Inactive;
			_selectionPadding = DefaultSelectionPadding;
			_expandingNodes = new List<TreeNodeAdv>();
			_expandQueue = new BackgroundWorkQueue();
			_autoExpandLevel = -1;
			_hadSelection = true;
			_restoreSelectionOnChange = true;
			_zoom = 1f;
			_allowUnsort = true;
			_columnComparer = new ColumnComparer();
			_showHeaderContextMenu = true;
			_allowDropInsideNode = true;
			_useDefaultDrag = true;
			_paintHelper = new NodePaintHelper();
			_emptyText = StringTable.GetString10();
			_painter = DelegatingPainter.Current;

			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// The header height comes from the current painter, which may also override the border
			// style just below.
			_columnHeaderHeight = _painter.ColumnHeaderHeight;

			if (_painter != null)
				BorderStyle = _painter.BorderStyle;

			_rowLayout = new FixedRowLayout(this, RowHeight);
			_rows = new List<TreeNodeAdv>();
			_selection = new List<TreeNodeAdv>();
			_readonlySelection = new ReadOnlyCollection<TreeNodeAdv>(_selection);
			_columns = new TreeColumnCollection(this);
			_toolTip = new TreeToolTip();
			_measureContext = default(NodePaintContext);
			_measureContext.Font = Font;
			// Measuring needs a Graphics even before the handle exists, so a throwaway 1x1 bitmap
			// provides one.
			_measureContext.SetGraphics(Graphics.FromImage(new Bitmap(1, 1)));
			Input = new NormalInputState(this);
			_search = new IncrementalSearch(this);

			CreateRoot();
			CreatePens();
			InitializeScrollBars();

			_plusMinus = new NodePlusMinus();
			_plusMinus.SetParent(this);
			_nodeControls = new NodeControlsCollection(this);

			Font = _defaultTreeFont;

			// Registers for the animation tick of the shared expanding icon, used while children
			// load in the background.
			ExpandingIcon.AddIconUpdatedHandler(OnExpandingIconTick);
			InitializeTouch();
		}

		protected override CreateParams CreateParams
		{
			[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
			get
			{
				// Adds one window style bit for FixedSingle and one extended style bit for
				// Fixed3D; BorderStyle.None adds neither.
				CreateParams res = base.CreateParams;
				switch (BorderStyle)
				{
					case BorderStyle.FixedSingle:
						res.Style |= 0x00800000;
						break;
					case BorderStyle.Fixed3D:
						res.ExStyle |= 0x00000200;
						break;
				}
				return res;
			}
		}

		public TreeNodeAdv FindNodeByPath(TreePath path)
		{
			return FindNodeByTreePath(path, false);
		}

		/// <summary>
		/// Matches each path element against child tags by reference, one level per call. Example:
		/// for path A/B it finds the child tagged A under the root, then the child tagged B under
		/// it, and returns null at the first level with no match.
		/// </summary>
		private TreeNodeAdv FindChildByPath(TreeNodeAdv node, TreePath path, int level, bool loadChildren)
		{
			// Children are loaded only on request and only for nodes never expanded, so a plain
			// lookup does not touch the model.
			if (!node.IsExpandedOnce)
			{
				if (loadChildren)
					EnsureChildrenLoaded(node);
			}
			for (int i = 0; i < node.Nodes.Count; i++)
			{
				TreeNodeAdv child = node.Nodes[i];
				if (child.Tag == path.FullPath[level])
				{
					if (level == path.FullPath.Length - 1)
						return child;
					return FindChildByPath(child, path, level + 1, loadChildren);
				}
			}
			return null;
		}

		/// <summary>
		/// An empty path means the hidden root itself.
		/// </summary>
		public TreeNodeAdv FindNodeByTreePath(TreePath path, bool loadChildren)
		{
			if (path.IsEmpty())
				return _root;
			return FindChildByPath(_root, path, 0, loadChildren);
		}

		public TreeNodeAdv FindNodeByObject(object tag)
		{
			return FindNodeByObjectIn(_root, tag);
		}

		/// <summary>
		/// Depth-first search comparing tags by reference; the first match in tree order wins.
		/// </summary>
		private TreeNodeAdv FindNodeByObjectIn(TreeNodeAdv root, object tag)
		{
			foreach (TreeNodeAdv node in root.Nodes)
			{
				if (node.Tag == tag)
					return node;
				TreeNodeAdv found = FindNodeByObjectIn(node, tag);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// An index outside the current child range appends the node at the end instead of failing.
		/// </summary>
		private void InsertNode(TreeNodeAdv parent, int index, TreeNodeAdv node)
		{
			if (index >= 0 && index < parent.Nodes.Count)
				parent.Nodes.Insert(index, node);
			else
				parent.Nodes.Add(node);

			// Asks the model whether the node is a leaf through its full path; a leaf has any
			// stale children dropped.
			node.IsLeaf = Model.IsLeaf(GetTreePath(node));
			if (node.IsLeaf)
				node.Nodes.Clear();
			// Without ExpandOnDoubleClick, children load eagerly, and because loading inserts
			// nodes through this method again the whole subtree is read from the model. With it,
			// loading waits until the node is first expanded.
			if (!ExpandOnDoubleClick || node.IsExpandedOnce)
				EnsureChildrenLoaded(node);
		}

		private void AddNewNode(TreeNodeAdv parent, object tag, int index)
		{
			TreeNodeAdv node = new TreeNodeAdv(this, tag);
			InsertNode(parent, index, node);
			if (ShouldAutoExpand(node))
				node.Expand();
			RaiseNodeExpanding(node);
		}

		/// <summary>
		/// The right edge is cached on the node. ResetNodeSizes and LoadChildren clear the cache
		/// when the node's content may have changed.
		/// </summary>
		private int GetNodeRight(TreeNodeAdv node)
		{
			if (!node.RightBounds.HasValue)
			{
				// Computed with an empty row rectangle, because only the horizontal extent is
				// needed.
				Rectangle bounds = GetUnionBounds(GetNodeCells(node, Rectangle.Empty));
				node.RightBounds = bounds.Right;
			}
			return node.RightBounds.Value;
		}

		public TreeNodeAdv GetNodeAtPoint(Point point)
		{
			return GetRowAtPoint(point).GetNode();
		}

		/// <summary>
		/// Rectangle.Empty marks "no cell yet"; the first cell's bounds become the start and later
		/// ones are united with it.
		/// </summary>
		private Rectangle GetUnionBounds(IEnumerable<NodeControlInfo> cells)
		{
			Rectangle res = Rectangle.Empty;
			foreach (NodeControlInfo info in cells)
			{
				if (res == Rectangle.Empty)
					res = info.Bounds;
				else
					res = Rectangle.Union(res, info.Bounds);
			}
			return res;
		}

		internal Rectangle GetNodeBounds(TreeNodeAdv node)
		{
			return GetUnionBounds(GetCellsOfNode(node));
		}

		private void RaiseNodesChanged(RowChangeEventArgs args)
		{
			if (_nodesChanged != null)
				_nodesChanged(this, args);
		}

		public void AddNodesChangedHandler(EventHandler<RowChangeEventArgs> handler)
		{
			_nodesChanged += handler;
		}

		public void RemoveNodesChangedHandler(EventHandler<RowChangeEventArgs> handler)
		{
			_nodesChanged -= handler;
		}

		private void RaiseNodeClick(RowChangeEventArgs args)
		{
			if (_nodeClick != null)
				_nodeClick(this, args);
		}

		public void AddNodeClickHandler(EventHandler<RowChangeEventArgs> handler)
		{
			_nodeClick += handler;
		}

		public void RemoveNodeClickHandler(EventHandler<RowChangeEventArgs> handler)
		{
			_nodeClick -= handler;
		}

		/// <summary>
		/// A node belongs here only when it points at this tree and its parent chain ends at this
		/// tree's root, so nodes cut off from the tree are rejected.
		/// </summary>
		internal bool IsNodeInTree(TreeNodeAdv node)
		{
			if (node == null)
				return false;
			if (node.Tree != this)
				return false;
			while (node.Parent != null)
				node = node.Parent;
			return node == _root;
		}

		public void AddNodeExpandingHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_nodeExpanding += handler;
		}

		public void RemoveNodeExpandingHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_nodeExpanding -= handler;
		}

		protected void RaiseNodeExpanding(TreeNodeAdv node)
		{
			if (_nodeExpanding != null)
				_nodeExpanding(this, new TreeNodeEventArgs(node));
		}

		private void EndExpanding(TreeNodeAdv node)
		{
			node.IsExpandingNow = false;
			_expandingNodes.Remove(node);
		}

		/// <summary>
		/// Marks the node, tracks it for icon redraws, and starts the shared expanding icon
		/// animation.
		/// </summary>
		private void BeginExpanding(TreeNodeAdv node)
		{
			node.IsExpandingNow = true;
			_expandingNodes.Add(node);
			ExpandingIcon.Start();
		}

		/// <summary>
		/// Cancels queued expand work with true and clears every pending expanding mark, then
		/// repaints.
		/// </summary>
		public void ClearExpanding()
		{
			_expandQueue.Cancel(true);
			for (int i = 0; i < _expandingNodes.Count; i++)
				_expandingNodes[i].IsExpandingNow = false;
			_expandingNodes.Clear();
			Invalidate();
		}

		private void RaiseNodeExpanded(TreeNodeAdv node)
		{
			if (_nodeExpanded != null)
				_nodeExpanded(this, new TreeNodeEventArgs(node));
		}

		public void AddNodeExpandedHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_nodeExpanded += handler;
		}

		public void RemoveNodeExpandedHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_nodeExpanded -= handler;
		}

		internal void SetChildrenExpanded(TreeNodeAdv root, bool value)
		{
			for (int i = 0; i < root.Nodes.Count; i++)
			{
				TreeNodeAdv node = root.Nodes[i];
				node.IsExpanded = value;
				SetChildrenExpanded(node, value);
			}
		}

		/// <summary>
		/// Update suspension covers recursive expansion, except in background mode, where each step
		/// is meant to show as it happens. It is begun and ended explicitly so the finally block
		/// can end it even when expansion throws.
		/// </summary>
		private void ApplyExpand(ExpandArgs args)
		{
			bool suspend = !args.NodeOnly && !ExpandWhileMoving;
			if (suspend)
				SuspendUpdates();
			try
			{
				// Nodes removed from the tree while the request was queued are skipped.
				if (IsNodeInTree(args.Node) && args.Node.IsExpanded != args.Value)
					SetNodeExpanded(args.Node, args.Value);
				if (!args.NodeOnly)
					SetChildrenExpanded(args.Node, args.Value);
			}
			finally
			{
				if (suspend)
					ResumeUpdates();
			}
		}

		/// <summary>
		/// The root can never be collapsed.
		/// </summary>
		internal void SetNodeExpanded(TreeNodeAdv node, bool value)
		{
			if (Root == node && !value)
				return;
			if (value)
				RaiseNodeExpanded(node);
			else
				RaiseNodeCollapsing(node);

			// The first expansion loads children. In background mode the node is shown expanded
			// with the animated icon before loading starts.
			if (value && !node.IsExpandedOnce)
			{
				if (ExpandWhileMoving && ExpandOnDoubleClick)
				{
					BeginExpanding(node);
					node.AssignIsExpanded(true);
					Invalidate();
				}
				LoadChildren(node, ExpandWhileMoving);
				EndExpanding(node);
			}
			node.AssignIsExpanded(value);
			RequestUpdate();

			if (value)
			{
				RaiseCollapsed(node);
				return;
			}
			RaiseNodeSelected(node);
		}

		/// <summary>
		/// Requests made on the UI thread in background mode are queued and run later on the worker
		/// thread. Requests already on that worker run at once, which keeps recursive expansion
		/// from queueing itself.
		/// </summary>
		internal void RequestExpand(TreeNodeAdv node, bool value, bool nodeOnly)
		{
			ExpandArgs args = default(ExpandArgs);
			args.Node = node;
			args.Value = value;
			args.NodeOnly = nodeOnly;

			if (ExpandWhileMoving && ExpandOnDoubleClick && !_expandQueue.IsWorkerThread(Thread.CurrentThread))
			{
				_expandQueue.Enqueue(state => ApplyExpand((ExpandArgs)state), args);
				return;
			}
			ApplyExpand(args);
		}

		/// <summary>
		/// Example: with AutoExpandLevel 2, nodes at levels 1 and 2 expand on insertion and deeper
		/// ones do not, unless the expand filter accepts their tag.
		/// </summary>
		private bool ShouldAutoExpand(TreeNodeAdv node)
		{
			if (AutoExpandLevel == 0)
				return true;
			if (AutoExpandLevel > 0 && node.Level <= AutoExpandLevel)
				return true;
			if (_expandFilter != null && _expandFilter.Accept(node.Tag))
				return true;
			return false;
		}

		[DefaultValue(-1)]
		public int AutoExpandLevel
		{
			get { return _autoExpandLevel; }
			set
			{
				if (_autoExpandLevel == value)
					return;
				_autoExpandLevel = value;
			}
		}

		public void ExpandAll()
		{
			_root.ExpandAll();
		}

		public void AddCollapsedHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_collapsed += handler;
		}

		public void RemoveCollapsedHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_collapsed -= handler;
		}

		private void RaiseCollapsed(TreeNodeAdv node)
		{
			if (_collapsed != null)
				_collapsed(this, new TreeNodeEventArgs(node));
		}

		private void OnExpandingIconTick(object sender, EventArgs e)
		{
			// Invoke needs a window handle, so ticks that arrive before the handle exists are
			// ignored.
			if (IsHandleCreated)
				Invoke(new MethodInvoker(RedrawExpandingIcons));
		}

		public void AddNodeCollapsingHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_nodeCollapsing += handler;
		}

		public void RemoveNodeCollapsingHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_nodeCollapsing -= handler;
		}

		private void RaiseNodeCollapsing(TreeNodeAdv node)
		{
			if (_nodeCollapsing != null)
				_nodeCollapsing(this, new TreeNodeEventArgs(node));
		}

		public void CollapseAll()
		{
			_root.CollapseAll();
		}

		public void AddNodeSelectedHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_nodeSelected += handler;
		}

		public void RemoveNodeSelectedHandler(EventHandler<TreeNodeEventArgs> handler)
		{
			_nodeSelected -= handler;
		}

		private void RaiseNodeSelected(TreeNodeAdv node)
		{
			if (_nodeSelected != null)
				_nodeSelected(this, new TreeNodeEventArgs(node));
		}

		/// <summary>
		/// Clicks that end a column resize do not count as column changes.
		/// </summary>
		internal void ColumnClicked(TreeItem column)
		{
			if (!(_input is ResizeColumnState))
			{
				UpdateView();
				RaiseColumnChanged(column);
			}
		}

		/// <summary>
		/// Guarded against re-entry because setting a column width can trigger layout that calls
		/// back here. The last visible column takes whatever width the earlier visible ones leave:
		/// a 400-pixel client with 150 and 100 before it gets 150.
		/// </summary>
		protected void ResizeLastColumn()
		{
			if (_resizingLastColumn)
				return;
			_resizingLastColumn = true;
			Collection<TreeItem> columns = Columns;
			int count = columns.Count;
			int width = 0;
			int last = -1;
			for (int i = 0; i < count; i++)
			{
				if (columns[i].IsVisible)
				{
					width += columns[i].Width;
					last = i;
				}
			}
			if (last != -1)
				columns[last].Width = ClientSize.Width - width;
			_resizingLastColumn = false;
		}

		public void AddColumnChangedHandler(EventHandler<TreeColumnEventArgs> handler)
		{
			_columnChanged += handler;
		}

		public void RemoveColumnChangedHandler(EventHandler<TreeColumnEventArgs> handler)
		{
			_columnChanged -= handler;
		}

		internal void RaiseColumnChanged(TreeItem column)
		{
			if (_columnChanged != null)
				_columnChanged(this, new TreeColumnEventArgs(column));
		}

		public void ColumnHeaderClick(TreeItem column)
		{
			OnColumnClicked(column);
		}

		/// <summary>
		/// Notifies the clicked handlers first, then steps the column's sort order.
		/// </summary>
		protected internal virtual void OnColumnClicked(TreeItem column)
		{
			if (_columnClicked != null)
				_columnClicked(this, new TreeColumnEventArgs(column));
			ToggleSort(column);
		}

		public void AddColumnClickedHandler(EventHandler<TreeColumnEventArgs> handler)
		{
			_columnClicked += handler;
		}

		public void RemoveColumnClickedHandler(EventHandler<TreeColumnEventArgs> handler)
		{
			_columnClicked -= handler;
		}

		internal void RequestRedraw()
		{
			UpdateView();
		}

		protected TreeItem GetDraggedColumn()
		{
			return _draggedColumn;
		}

		/// <summary>
		/// Sets the header column under the pointer, which DrawColumnHeaders paints as hot, and
		/// repaints only the header strip.
		/// </summary>
		protected void SetDraggedColumn(TreeItem column)
		{
			if (_draggedColumn == column)
				return;
			_draggedColumn = column;
			InvalidateHeader();
		}

		[DefaultValue(false)]
		public bool AutoSizeLastColumn
		{
			get { return _autoSizeLastColumn; }
			set
			{
				if (_autoSizeLastColumn == value)
					return;
				_autoSizeLastColumn = value;
			}
		}

		/// <summary>
		/// With AutoSizeLastColumn, the last column that is not fixed-width is chosen; otherwise it
		/// is the first column in Fill mode, or null.
		/// </summary>
		public TreeItem FindAutoSizeColumn()
		{
			if (AutoSizeLastColumn)
			{
				foreach (TreeItem column in ListHelper.Reversed<TreeItem>(Columns))
				{
					if (!column.IsFixedWidth())
						return column;
				}
			}
			foreach (TreeItem column in Columns)
			{
				if (column.AutoSizeMode == TreeViewAdvAutoSizeColumnMode.Fill)
					return column;
			}
			return null;
		}

		/// <summary>
		/// The fill column gets the display width left after the other visible columns. Example:
		/// 500 pixels with others at 120 and 80 gives 300. A result of 0 or less leaves its width
		/// unchanged.
		/// </summary>
		public void ResizeAutoSizeColumn()
		{
			if (!UseColumns)
				return;
			int width = DisplayRectangle.Width;
			TreeItem fillColumn = FindAutoSizeColumn();
			if (fillColumn == null)
				return;
			foreach (TreeItem column in Columns)
			{
				if (column != fillColumn && column.IsVisible)
					width -= column.Width;
			}
			if (width > 0)
				fillColumn.Width = width;
		}

		/// <summary>
		/// An empty column collection throws instead of doing nothing.
		/// </summary>
		public void AutoSizeAllColumns(TreeViewAdvAutoSizeColumnMode mode)
		{
			if (Columns.Count <= 0)
				throw new Exception(StringTable.GetString18());
			foreach (TreeItem column in Columns)
				AutoSizeColumn(column, mode);
		}

		public void AutoSizeColumn(TreeItem column, TreeViewAdvAutoSizeColumnMode mode)
		{
			if (!Columns.Contains(column))
				throw new ArgumentException(StringTable.GetString19(), StringTable.GetString20());
			if (mode == TreeViewAdvAutoSizeColumnMode.None || mode == TreeViewAdvAutoSizeColumnMode.NotSet)
				return;

			// Takes the widest of the visible cells and the header. In the first column a cell's X
			// is added so indentation is counted: a cell at X 45 measuring 80 needs 125.
			int width = 0;
			if (EnumHelper.HasFlag(mode, TreeViewAdvAutoSizeColumnMode.AllCells))
			{
				foreach (TreeNodeAdv node in VisibleNodes)
				{
					foreach (NodeControlInfo info in GetCellsOfNode(node))
					{
						if (info.Control.ParentColumn == column)
						{
							int indent = 0;
							Size size = info.Control.MeasureSize(node, _measureContext);
							if (column.Index == 0)
								indent += info.Bounds.X;
							if (!size.IsEmpty)
								width = Math.Max(width, size.Width + indent);
						}
					}
				}
			}
			// The header needs its text width, plus the sort mark and 8 pixels when sorted, plus 3
			// pixels of margin.
			if (EnumHelper.HasFlag(mode, TreeViewAdvAutoSizeColumnMode.ColumnHeader))
			{
				Size size = TextRenderer.MeasureText(column.Header, _measureContext.Font);
				if (!size.IsEmpty)
				{
					int headerWidth = size.Width;
					if (column.SortOrder != SortOrder.None)
						headerWidth += column.GetSortMarkSize().Width + 8;
					width = Math.Max(width, headerWidth + 3);
				}
			}
			column.Width = width;
		}

		/// <summary>
		/// Negative coordinates and points past the last row return NodeControlInfo.Empty.
		/// </summary>
		public NodeControlInfo GetRowAtPoint(Point point)
		{
			if (point.X < 0 || point.Y < 0)
				return NodeControlInfo.Empty;
			int row = _rowLayout.GetRowAt(point);
			if (row < CountRows() && row >= 0)
				return GetCellAtPoint(RowList()[row], point);
			return NodeControlInfo.Empty;
		}

		/// <summary>
		/// The client point is converted to content coordinates first, because cell bounds are
		/// stored that way. With FullRowSelect, a point in a row but outside all cells still hits
		/// the node, with no control.
		/// </summary>
		private NodeControlInfo GetCellAtPoint(TreeNodeAdv node, Point point)
		{
			if (node == null)
				return NodeControlInfo.Empty;

			point = ToContentPoint(point);
			foreach (NodeControlInfo info in GetCellsOfNode(node))
			{
				if (info.Bounds.Contains(point))
					return info;
			}
			if (FullRowSelect)
				return new NodeControlInfo(null, Rectangle.Empty, node);
			return NodeControlInfo.Empty;
		}

		/// <summary>
		/// Places the cells in the row's bounds taken from the row layout.
		/// </summary>
		internal IEnumerable<NodeControlInfo> GetCellsOfNode(TreeNodeAdv node)
		{
			if (node == null)
				yield break;
			Rectangle rowRect = _rowLayout.GetRowBounds(node.Row);
			foreach (NodeControlInfo info in GetNodeCells(node, rowRect))
				yield return info;
		}

		/// <summary>
		/// Top-level nodes have level 1 and get no indent; each further level adds IndentWidth
		/// pixels.
		/// </summary>
		private int GetIndent(TreeNodeAdv node)
		{
			return (node.Level - 1) * _indentWidth;
		}

		/// <summary>
		/// True when the expand sign is drawn inside a specific column rather than before all
		/// columns.
		/// </summary>
		private bool PlusMinusInColumn
		{
			get { return DrawNodeSigns && UseColumns && EditorControl.ParentColumn != null; }
		}

		[DefaultValue(false)]
		public bool ShowGridForAutoSize
		{
			get { return _showGridForAutoSize; }
			set
			{
				if (_showGridForAutoSize == value)
					return;
				_showGridForAutoSize = value;
			}
		}

		/// <summary>
		/// Searches only from startIndex onward, so GetNodeCells can tell whether a control is the
		/// last one in its column.
		/// </summary>
		private ColumnBase FindNextControlInColumn(ColumnBase control, int startIndex)
		{
			for (int i = startIndex; i < NodeControls.Count; i++)
			{
				ColumnBase next = NodeControls[i];
				if (next.ParentColumn == control.ParentColumn)
					return next;
			}
			return null;
		}

		/// <summary>
		/// Cells are produced lazily in content coordinates, starting 7 pixels from the left.
		/// Without columns, controls sit side by side at their measured widths. With columns, each
		/// column's last control is stretched to the column's right edge and x then jumps to that
		/// edge. The grid branch lays each column out as several lines.
		/// </summary>
		internal IEnumerable<NodeControlInfo> GetNodeCells(TreeNodeAdv node, Rectangle rowRect)
		{
			if (node == null)
				yield break;

			int y = rowRect.Y;
			int x = 7;
			int width = 0;
			Rectangle rect = Rectangle.Empty;

			// When the sign is not tied to a column, the indent and sign come before everything
			// else. With columns the sign is cut at column 0's right edge so it never spills over.
			if (!PlusMinusInColumn)
			{
				x += GetIndent(node);
				if (DrawNodeSigns)
				{
					width = _plusMinus.MeasureSize(node, _measureContext).Width;
					rect = new Rectangle(x, y, width, rowRect.Height);
					if (UseColumns && Columns.Count > 0 && Columns[0].Width < rect.Right)
						rect.Width = Columns[0].Width - x;
					yield return new NodeControlInfo(_plusMinus, rect, node);
					x += width;
				}
			}

			if (!UseColumns)
			{
				foreach (ColumnBase control in NodeControls)
				{
					Size size = control.MeasureSize(node, _measureContext);
					if (!size.IsEmpty)
					{
						width = size.Width;
						rect = new Rectangle(x, y, width, rowRect.Height);
						x += rect.Width;
						yield return new NodeControlInfo(control, rect, node);
					}
				}
			}
			else if (!ShowGridForAutoSize)
			{
				// Example: columns 150 and 100, a level-2 node with a 16-pixel sign. The sign sits
				// at x 26, a single control in column 0 spans 42 to 150, and a control in column 1
				// spans 150 to 250.
				int right = 0;
				foreach (TreeItem column in Columns)
				{
					if (!column.IsVisible || column.Width <= 0)
						continue;
					right += column.Width;
					if (DrawNodeSigns && EditorControl.ParentColumn == column)
					{
						x += GetIndent(node);
						width = _plusMinus.MeasureSize(node, _measureContext).Width;
						rect = new Rectangle(x, y, width, rowRect.Height);
						yield return new NodeControlInfo(_plusMinus, rect, node);
						x += width;
					}
					for (int i = 0; i < NodeControls.Count; i++)
					{
						ColumnBase control = NodeControls[i];
						if (control.ParentColumn != column)
							continue;
						Size size = control.MeasureSize(node, _measureContext);
						if (size.IsEmpty)
							continue;
						// Only the last control in the column takes the remaining width; earlier
						// ones keep their measured width. Clamping keeps every width between 0 and
						// the space left.
						bool isLast = true;
						if (FindNextControlInColumn(control, i + 1) != null)
							isLast = false;
						width = right - x;
						if (!isLast)
							width = size.Width;
						width = MathUtility.Clamp(width, 0, right - x);
						rect = new Rectangle(x, y, width, rowRect.Height);
						x += width;
						yield return new NodeControlInfo(control, rect, node);
					}
					x = right;
				}
			}
			else
			{
				// The line structure is built once, on first use in this mode.
				if (_columnParts == null)
					_columnParts = BuildColumnParts();
				int right = 0;
				foreach (TreeItem column in Columns)
				{
					if (!column.IsVisible || column.Width <= 0)
						continue;
					right += column.Width;
					ColumnPart part = _columnParts[column];
					// Columns without a recorded part get no cells; x moves past them.
					if (part == null)
					{
						x = right;
						continue;
					}
					if (DrawNodeSigns && EditorControl.ParentColumn == column)
					{
						x += GetIndent(node);
						width = _plusMinus.MeasureSize(node, _measureContext).Width;
						rect = new Rectangle(x, y, width, rowRect.Height);
						yield return new NodeControlInfo(_plusMinus, rect, node);
						x += width;
					}
					int left = x;
					int top = 0;
					int lineHeight = 0;
					for (int lineIndex = 0; lineIndex < part.Lines.Count; lineIndex++)
					{
						ColumnItems line = part.Lines[lineIndex];
						lineHeight = line.Height;
						for (int i = 0; i < line.Items.Count; i++)
						{
							ColumnBase control = line.Items[i];
							Size size = control.MeasureSize(node, _measureContext);
							if (size.IsEmpty)
								continue;
							// The fill control takes what the later controls on its line do not
							// need. Example: right edge 300, x 100, later items of 60 leave it
							// 140.
							if (line.FillControl == control)
							{
								int rest = 0;
								for (int j = i + 1; j < line.Items.Count; j++)
									rest += line.Items[j].MeasureSize(node, _measureContext).Width;
								width = Math.Max(0, right - rest - x);
							}
							else
							{
								bool isLast = i == line.Items.Count - 1;
								width = right - x;
								if (!isLast)
									width = size.Width;
								width = MathUtility.Clamp(width, 0, right - x);
							}
							// A one-line column uses the full row height. With several lines each
							// line stacks below the previous one, taking the taller of its set
							// height and the control's measured height.
							if (part.Lines.Count == 1)
								rect = new Rectangle(x, y, width, rowRect.Height);
							else
							{
								lineHeight = Math.Max(lineHeight, size.Height);
								rect = new Rectangle(x, y + top, width, lineHeight);
							}
							x += width;
							yield return new NodeControlInfo(control, rect, node);
						}
						x = left;
						top += lineHeight;
					}
					x = right;
				}
			}
		}

		/// <summary>
		/// A control with StartsNewLine starts a new line in its column, and a control whose width
		/// is -1 becomes that line's fill control.
		/// </summary>
		private ColumnParts BuildColumnParts()
		{
			ColumnParts parts = new ColumnParts();
			foreach (TreeItem column in Columns)
			{
				ColumnPart part = new ColumnPart();
				parts.Parts.Add(part);
				part.Column = column;
				ColumnItems line = new ColumnItems();
				part.Lines.Add(line);
				foreach (ColumnBase control in NodeControls)
				{
					if (control.ParentColumn == column)
					{
						if (control.StartsNewLine)
						{
							line = new ColumnItems();
							part.Lines.Add(line);
						}
						line.Items.Add(control);
						if (control.Size.Width == -1)
							line.FillControl = control;
					}
				}
			}
			return parts;
		}

		/// <summary>
		/// Null arguments throw. Without a focused node nothing is shown. Any open editor is hidden
		/// first, so at most one is active, and the owner is told once the new one is placed and
		/// parented.
		/// </summary>
		public void ShowEditor(Control editor, EditableControl owner, bool focus = true)
		{
			if (editor == null || owner == null)
				throw new ArgumentNullException();

			if (FocusedNode != null)
			{
				HideEditor();
				_currentEditor = editor;
				_currentEditorOwner = owner;
				UpdateEditor();
				InvalidateAll();
				editor.Parent = this;
				if (focus)
					editor.Focus();
				owner.OnEditorShown(editor);
			}
		}

		/// <summary>
		/// Packs the owner, focused node, editor and measure context so the owning control can
		/// position its editor.
		/// </summary>
		public void UpdateEditor()
		{
			if (_currentEditor != null)
			{
				EditorContext context = default(EditorContext);
				context.SetOwner(_currentEditorOwner);
				context.SetCurrentNode(FocusedNode);
				context.SetEditor(_currentEditor);
				context.SetDrawContext(_measureContext);
				UpdateEditorBounds(context);
			}
		}

		/// <summary>
		/// The owner hides its own editor; both references are then dropped so the next ShowEditor
		/// starts clean.
		/// </summary>
		public void HideEditor()
		{
			if (_currentEditorOwner != null)
			{
				_currentEditorOwner.HideEditor(_currentEditor);
				_currentEditor = null;
				_currentEditorOwner = null;
			}
		}

		/// <summary>
		/// Finds the owner's cell for the focused node and converts it to client coordinates.
		/// Example: cell X 150, left margin 2, offset 40 gives X 112. The width is cut so the
		/// editor stops at the display's right edge.
		/// </summary>
		private void UpdateEditorBounds(EditorContext context)
		{
			foreach (NodeControlInfo info in GetCellsOfNode(context.GetCurrentNode()))
			{
				if (context.GetOwner() == info.Control && info.Control is EditableControl)
				{
					Point location = info.Bounds.Location;
					location.X += info.Control.GetLeftMargin();
					location.X -= HorizontalOffset();
					location.Y = ToClientY(location.Y);
					int width = DisplayRectangle.Width - location.X;
					width = Math.Min(width, info.Bounds.Width);
					context.Bounds = new Rectangle(location.X, location.Y, width, info.Bounds.Height);
					((EditableControl)info.Control).SetEditorBounds(context);
					return;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NodePlusMinus EditorControl
		{
			get { return _plusMinus; }
		}

		internal int GetTopRow()
		{
			return _topRow;
		}

		/// <summary>
		/// Moving the top row closes the editor, and in pixel-scrolling mode also moves ContentTop
		/// to that row's top.
		/// </summary>
		internal void SetTopRow(int value)
		{
			HideEditor();
			_topRow = value;
			if (_pixelScrolling)
				ContentTop = _rowLayout.GetRowBounds(GetTopRow()).Top;
			InvalidateAll();
		}

		/// <summary>
		/// In pixel scrolling every row from 0 is considered for painting, because the visible
		/// range comes from ContentTop, not from a row index.
		/// </summary>
		protected int GetFirstVisibleRow()
		{
			if (_pixelScrolling)
				return 0;
			return GetTopRow();
		}

		protected int GetContentTop()
		{
			if (_pixelScrolling)
				return ContentTop;
			return _rowLayout.GetRowBounds(GetTopRow()).Top;
		}

		public int GetScrollOffset()
		{
			return GetContentTop() - ColumnHeaderHeight();
		}

		/// <summary>
		/// Client to content Y: drop the header, then add the scrolled-away height. Example: header
		/// 20, content top 110, client Y 25 gives content Y 115.
		/// </summary>
		public int ToContentY(int y)
		{
			return y - ColumnHeaderHeight() + GetContentTop();
		}

		public Point ToContentPoint(Point point)
		{
			point.Y = ToContentY(point.Y);
			point.X += HorizontalOffset();
			return point;
		}

		/// <summary>
		/// Inverse of ToContentY.
		/// </summary>
		private int ToClientY(int y)
		{
			return y - GetScrollOffset();
		}

		protected int GetBottomLimit()
		{
			return GetContentTop() + ViewportHeight();
		}

		protected void CheckNodeInTree(TreeNodeAdv node)
		{
			if (node == null)
				throw new ArgumentNullException(StringTable.GetString21());
			if (!IsNodeInTree(node))
				throw new ArgumentException();
		}

		/// <summary>
		/// A row index below zero means the rows are stale, so they are rebuilt before use. A row
		/// above the top becomes the new top. A row ending below the viewport lets the row layout
		/// pick a top row that brings it into view. Rows already visible leave the vertical scroll
		/// as it is.
		/// </summary>
		public void ScrollToNode(TreeNodeAdv node, bool scrollHorizontally = true)
		{
			CheckNodeInTree(node);
			if (node.Row < 0)
				RebuildRows();

			int row = -1;
			if (node.Row < GetTopRow())
				row = node.Row;
			else
			{
				int bottom = _rowLayout.GetRowBounds(node.Row).Bottom;
				if (bottom > GetBottomLimit())
					row = _rowLayout.GetFirstRow(node.Row);
			}

			if (row >= VerticalScrollBar.Minimum && row <= VerticalScrollBar.Maximum)
				VerticalScrollBar.Value = row;

			if (ScrollToColumn)
			{
				Rectangle bounds = GetNodeBounds(node);
				if (scrollHorizontally)
				{
					Rectangle view = VisibleContentRectangle;
					if (!view.Contains(bounds))
					{
						// Near the left edge, the 7-pixel margin in front of all cells is not
						// counted as visible space, so cells just inside it do not force a scroll.
						if (HorizontalOffset() <= 7)
						{
							int shift = Math.Max(0, 7 - HorizontalOffset());
							view.X += shift;
							view.Width -= shift;
						}
						// Scrolls so the node's left edge is at the view's left, unless the node
						// already spans the view or is aligned with it.
						if (!RectangleHelper.ContainsHorizontally(bounds, view) && bounds.Left != view.X)
						{
							HorizontalScrollBar.Value = bounds.Left;
							return;
						}
					}
				}
				else if (!VisibleContentRectangle.IntersectsWith(bounds))
					HorizontalScrollBar.Value = bounds.Left;
			}
		}

		[DefaultValue(false)]
		public bool ScrollToColumn
		{
			get { return _scrollToColumn; }
			set
			{
				if (_scrollToColumn == value)
					return;
				_scrollToColumn = value;
			}
		}

		private Rectangle VisibleContentRectangle
		{
			get
			{
				Rectangle rect = DisplayRectangle;
				rect.X += HorizontalOffset();
				return rect;
			}
		}

		protected override void OnHScrollBarValueChanged()
		{
			base.OnHScrollBarValueChanged();
			SetHorizontalOffset(HorizontalScrollBar.Value);
		}

		protected override void OnVScrollBarValueChanged()
		{
			base.OnVScrollBarValueChanged();
			SetTopRow(VerticalScrollBar.Value);
		}

		/// <summary>
		/// The preferred size is the full content: total row height and content width, whatever
		/// size is proposed.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			int height = GetTotalHeight();
			Size size = base.GetPreferredSize(proposedSize);
			size.Height = height;
			size.Width = MaxContentWidth;
			return size;
		}

		private int GetTotalHeight()
		{
			return _rowLayout.GetTotalHeight();
		}

		/// <summary>
		/// Auto height scrolls back to the top and grows or shrinks the control to fit every row,
		/// so no vertical scrolling is needed.
		/// </summary>
		private void ApplyAutoHeight()
		{
			if (AutoHeight)
			{
				VerticalScrollBar.Value = 0;
				Size = new Size(Size.Width, GetTotalHeight());
			}
		}

		protected override void OnDisplayRectangleChanged()
		{
			base.OnDisplayRectangleChanged();
			ResizeAutoSizeColumn();
		}

		protected override void OnContentChanged()
		{
			base.OnContentChanged();
			ApplyAutoHeight();
		}

		[DefaultValue(false)]
		public bool AutoHeight
		{
			get { return _autoHeight; }
			set
			{
				if (_autoHeight == value)
					return;
				_autoHeight = value;
				PerformLayout();
			}
		}

		internal void RaiseColumnResized(TreeItem column)
		{
			if (_columnResized != null)
				_columnResized(this, new TreeColumnEventArgs(column));
		}

		public void AddColumnResizedHandler(EventHandler<TreeColumnEventArgs> handler)
		{
			_columnResized += handler;
		}

		public void RemoveColumnResizedHandler(EventHandler<TreeColumnEventArgs> handler)
		{
			_columnResized -= handler;
		}

		[Category("Behavior")]
		public event EventHandler SelectionChanged;

		/// <summary>
		/// While suspended this only records the change; otherwise it raises the bound-property
		/// events first and then SelectionChanged.
		/// </summary>
		internal void RaiseSelectionChanged()
		{
			if (IsSelectionSuspended())
			{
				_selectionChangePending = true;
				return;
			}
			_selectionChangePending = false;
			RaiseSelectionEvents();
			if (SelectionChanged != null)
				SelectionChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// While suspended, every selection is allowed without asking handlers. Otherwise a handler
		/// setting Cancel refuses it.
		/// </summary>
		internal bool RaiseSelecting(TreeNodeAdv node)
		{
			if (IsSelectionSuspended())
			{
				_selectionChangePending = true;
				return true;
			}
			_selectionChangePending = false;
			if (_selecting != null)
			{
				TreeNodeSelectingEventArgs args = new TreeNodeSelectingEventArgs(node);
				_selecting(this, args);
				return !args.Cancel;
			}
			return true;
		}

		public void AddSelectingHandler(EventHandler<TreeNodeSelectingEventArgs> handler)
		{
			_selecting += handler;
		}

		public void RemoveSelectingHandler(EventHandler<TreeNodeSelectingEventArgs> handler)
		{
			_selecting -= handler;
		}

		/// <summary>
		/// Clearing inside a suspension raises at most one SelectionChanged however many nodes were
		/// selected.
		/// </summary>
		public void ClearSelection()
		{
			using (SuspendUpdates())
			{
				ClearSelectedNodes();
			}
		}

		/// <summary>
		/// The loop ends only when clearing IsSelected takes the node out of Selection.
		/// </summary>
		internal void ClearSelectedNodes()
		{
			while (Selection.Count > 0)
				Selection[0].IsSelected = false;
		}

		/// <summary>
		/// Objects with no matching node are skipped. After selecting, the resulting SelectedNode
		/// has its parents expanded and is scrolled into view, all within one suspension.
		/// </summary>
		public void SetSelectedObjects(IEnumerable objects)
		{
			using (SuspendUpdates())
			{
				ClearSelection();
				foreach (object obj in objects)
				{
					TreeNodeAdv node = FindNodeByObject(obj);
					if (node != null)
						node.IsSelected = true;
				}
				if (SelectedNode != null)
					ExpandParentsAndScroll(SelectedNode, true);
			}
		}

		/// <summary>
		/// Drops focus, anchor and selection entries whose nodes left the tree. The selection is
		/// walked backwards so removals do not shift unvisited entries.
		/// </summary>
		private void RemoveDeadNodes()
		{
			bool selectionChanged = false;
			if (!IsNodeInTree(FocusedNode))
				FocusedNode = null;
			if (!IsNodeInTree(_anchorNode))
				_anchorNode = null;
			for (int i = Selection.Count - 1; i >= 0; i--)
			{
				if (!IsNodeInTree(Selection[i]))
				{
					selectionChanged = true;
					Selection.RemoveAt(i);
				}
			}
			if (selectionChanged)
				RaiseSelectionChanged();
		}

		private void BindModelEvents()
		{
			_model.NodesChanged += OnModelNodesChanged;
			_model.NodesInserted += OnModelNodesInserted;
			_model.NodesRemoved += OnModelNodesRemoved;
			_model.StructureChanged += OnModelStructureChanged;
		}

		private void UnbindModelEvents()
		{
			_model.NodesChanged -= OnModelNodesChanged;
			_model.NodesInserted -= OnModelNodesInserted;
			_model.NodesRemoved -= OnModelNodesRemoved;
			_model.StructureChanged -= OnModelStructureChanged;
		}

		/// <summary>
		/// A null path throws. The handling moves to the UI thread with Invoke when the model
		/// raised the event elsewhere.
		/// </summary>
		private void OnModelStructureChanged(object sender, TreePathEventArgs e)
		{
			if (e.Path == null)
				throw new ArgumentNullException();

			if (InvokeRequired)
			{
				Invoke(new Action(() => HandleStructureChanged(e)));
				return;
			}
			HandleStructureChanged(e);
		}

		/// <summary>
		/// Whether to re-show the selection is decided before anything changes. Children are
		/// reloaded inside a suspension, which reuses nodes whose tags match and keeps their state.
		/// </summary>
		private void HandleStructureChanged(TreePathEventArgs e)
		{
			bool keepVisible = ShouldKeepSelectionVisible;
			TreeNodeAdv node = FindNodeByPath(e.Path);
			if (node != null)
			{
				using (SuspendUpdates())
				{
					EnsureChildrenLoaded(node);
				}
				RemoveDeadNodes();
				RequestUpdate();
			}
			RestoreSelectionScroll(keepVisible);
		}

		/// <summary>
		/// Does nothing when RestoreSelectionOnChange is off or the selection was not on screen
		/// before the change.
		/// </summary>
		private void RestoreSelectionScroll(bool keepVisible = true)
		{
			if (RestoreSelectionOnChange)
			{
				if (keepVisible && SelectedNode != null)
					ExpandParentsAndScroll(SelectedNode, true);
			}
		}

		[DefaultValue(true)]
		public bool RestoreSelectionOnChange
		{
			get { return _restoreSelectionOnChange; }
			set
			{
				if (_restoreSelectionOnChange == value)
					return;
				_restoreSelectionOnChange = value;
			}
		}

		/// <summary>
		/// Requires both a selection and a selected row drawn in the last paint.
		/// </summary>
		private bool ShouldKeepSelectionVisible
		{
			get
			{
				TreeNodeAdv node = SelectedNode;
				if (node == null)
					return false;
				return _hadSelection;
			}
		}

		/// <summary>
		/// Indices are sorted and removed from the highest down, so each removal leaves lower
		/// indices valid. For {3, 1}, index 3 goes first, then 1. An index outside the children
		/// throws. Without indices, children are removed by tag reference.
		/// </summary>
		private void OnModelNodesRemoved(object sender, TreeModelEventArgs e)
		{
			bool keepVisible = ShouldKeepSelectionVisible;
			TreeNodeAdv parent = FindNodeByPath(e.Path);
			if (parent != null)
			{
				if (e.GetIndices() != null)
				{
					List<int> indices = new List<int>(e.GetIndices());
					indices.Sort();
					for (int i = indices.Count - 1; i >= 0; i--)
					{
						int index = indices[i];
						if (index >= 0 && index < parent.Nodes.Count)
							parent.Nodes.RemoveAt(index);
						else
							throw new ArgumentOutOfRangeException(StringTable.GetString22());
					}
				}
				else
				{
					for (int i = parent.Nodes.Count - 1; i >= 0; i--)
					{
						for (int n = 0; n < e.Children.Length; n++)
						{
							if (parent.Nodes[i].Tag == e.Children[n])
							{
								parent.Nodes.RemoveAt(i);
								break;
							}
						}
					}
				}
			}
			RemoveDeadNodes();
			RequestUpdate();
			RestoreSelectionScroll(keepVisible);
		}

		/// <summary>
		/// The model must supply indices; each new child is inserted at its own index and may
		/// auto-expand.
		/// </summary>
		private void OnModelNodesInserted(object sender, TreeModelEventArgs e)
		{
			_hadSelection = ShouldKeepSelectionVisible;
			if (e.GetIndices() == null)
				throw new ArgumentNullException(StringTable.GetString23());

			TreeNodeAdv parent = FindNodeByPath(e.Path);
			if (parent != null)
			{
				for (int i = 0; i < e.Children.Length; i++)
					AddNewNode(parent, e.Children[i], e.GetIndices()[i]);
			}
			RequestUpdate();
			RestoreSelectionScroll(_hadSelection);
		}

		/// <summary>
		/// Only parents that are visible and expanded are handled, since other rows are not shown.
		/// </summary>
		private void OnModelNodesChanged(object sender, TreeModelEventArgs e)
		{
			TreeNodeAdv parent = FindNodeByPath(e.Path);
			if (parent != null && parent.IsVisible && parent.IsExpanded)
			{
				if (InvokeRequired)
					Invoke(new Action<TreeModelEventArgs, TreeNodeAdv>(ResetNodeSizes), e, parent);
				else
					ResetNodeSizes(e, parent);
				RequestUpdate();
			}
		}

		/// <summary>
		/// Clears cached height and right edge so the changed rows are re-measured on the next
		/// layout. Bad indices throw, as in removal.
		/// </summary>
		private void ResetNodeSizes(TreeModelEventArgs e, TreeNodeAdv parent)
		{
			if (e.GetIndices() != null)
			{
				foreach (int index in e.GetIndices())
				{
					if (index >= 0 && index < parent.Nodes.Count)
					{
						TreeNodeAdv node = parent.Nodes[index];
						node.Height = node.RightBounds = null;
					}
					else
						throw new ArgumentOutOfRangeException(StringTable.GetString22());
				}
				return;
			}

			foreach (TreeNodeAdv node in parent.Nodes)
			{
				foreach (object obj in e.Children)
				{
					if (node.Tag == obj)
						node.Height = node.RightBounds = null;
				}
			}
		}

		/// <summary>
		/// Nested calls share one suspender. The begin callback sets the suspended flags and the
		/// end callback applies what was deferred.
		/// </summary>
		public IDisposable SuspendUpdates()
		{
			if (_updateSuspender == null)
			{
				_updateSuspender = new UpdateSuspender();
				_updateSuspender.SetOnBegin(OnUpdatesSuspended);
				_updateSuspender.SetOnEnd(OnUpdatesResumed);
			}
			return _updateSuspender.Begin();
		}

		public void ResumeUpdates()
		{
			_updateSuspender.End();
		}

		private void OnUpdatesSuspended()
		{
			_updatesSuspended = true;
			SetSelectionSuspended(true);
		}

		/// <summary>
		/// A full rebuild runs only if something asked for one during the suspension; otherwise a
		/// repaint is enough. Selection is released last so its pending event sees the final rows.
		/// </summary>
		private void OnUpdatesResumed()
		{
			_updatesSuspended = false;
			if (_needFullUpdate)
				UpdateView();
			else
				InvalidateAll();
			SetSelectionSuspended(false);
		}

		/// <summary>
		/// Order matters: column widths settle first, the layout cache is cleared before rows are
		/// rebuilt, and scroll bars are sized from the new rows before repainting.
		/// </summary>
		private void DoUpdateView()
		{
			ResizeAutoSizeColumn();
			_rowLayout.ClearCache();
			RebuildRows();
			base.UpdateScrollBars();
			InvalidateAll();
			_needFullUpdate = false;
		}

		/// <summary>
		/// Marshals to the UI thread when called from a worker, such as the background expand
		/// queue.
		/// </summary>
		public void UpdateView()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(DoUpdateView));
				return;
			}
			DoUpdateView();
		}

		/// <summary>
		/// During a suspension this only flags the need for a rebuild; otherwise it rebuilds
		/// immediately.
		/// </summary>
		internal void RequestUpdate()
		{
			if (_updatesSuspended)
			{
				_needFullUpdate = true;
				return;
			}
			UpdateView();
		}

		/// <summary>
		/// Besides repainting when not suspended, this keeps the fill column, the empty placeholder
		/// and content-size listeners in step, so it runs even while suspended.
		/// </summary>
		internal void InvalidateAll()
		{
			ResizeAutoSizeColumn();
			if (!_updatesSuspended)
				Invalidate(false);
			UpdateEmptyPlaceholder();
			RaiseSizeChanged();
		}

		internal void InvalidateHeader()
		{
			Invalidate(new Rectangle(0, 0, Width, ColumnHeaderHeight()));
		}

		public void AddSizeChangedHandler(EventHandler handler)
		{
			_sizeChanged += handler;
		}

		public void RemoveSizeChangedHandler(EventHandler handler)
		{
			_sizeChanged -= handler;
		}

		protected void RaiseSizeChanged()
		{
			OnContentSizeChanged(EventArgs.Empty);
		}

		protected virtual void OnContentSizeChanged(EventArgs e)
		{
			if (_sizeChanged != null)
				_sizeChanged(this, e);
		}

		public void AddItemDragHandler(ItemDragEventHandler handler)
		{
			_itemDrag += handler;
		}

		public void RemoveItemDragHandler(ItemDragEventHandler handler)
		{
			_itemDrag -= handler;
		}

		/// <summary>
		/// After the handlers run, the tree starts its own Move drag of the selection if it can
		/// accept drops itself.
		/// </summary>
		private void RaiseItemDrag(MouseButtons buttons, object item)
		{
			if (_itemDrag != null)
				_itemDrag(this, new ItemDragEventArgs(buttons, item));
			if (CanDropOnTree())
				StartDrag(DragDropEffects.Move);
		}

		/// <summary>
		/// Drops are accepted when a drop handler is set, or when AllowDropOnTree is on and the
		/// data source can move items.
		/// </summary>
		public bool CanDropOnTree()
		{
			if (_dropHandler != null)
				return true;
			if (AllowDropOnTree && DataSource is IMovableSource)
				return true;
			return false;
		}

		[DefaultValue(false)]
		public bool AllowDropOnTree
		{
			get { return _allowDropOnTree; }
			set
			{
				if (_allowDropOnTree == value)
					return;
				_allowDropOnTree = value;
				if (AllowDropOnTree)
					AllowDrop = true;
			}
		}

		protected override bool ScaleChildren
		{
			get { return false; }
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible)
				PerformLayout();
		}

		protected override int HorizontalMaximum
		{
			get { return MaxContentWidth; }
		}

		/// <summary>
		/// Maximum is the row count and LargeChange the page size. The value is clamped so the last
		/// page stays full: 100 rows at 20 per page allow values up to 81. The bar shows only when
		/// rows do not fit one page.
		/// </summary>
		protected override void UpdateVScrollBar()
		{
			if (_pixelScrolling)
			{
				VerticalScrollBar.Visible = false;
				return;
			}
			VerticalScrollBar.Maximum = Math.Max(CountRows(), 0);
			VerticalScrollBar.LargeChange = _rowLayout.PageRowCount;
			VerticalScrollBar.Value = Math.Max(0, Math.Min(VerticalScrollBar.Value, VerticalScrollBar.Maximum - VerticalScrollBar.LargeChange + 1));
			if (CountRows() > 0 && _rowLayout.PageRowCount < CountRows())
			{
				VerticalScrollBar.Visible = true;
				return;
			}
			VerticalScrollBar.Visible = false;
		}

		/// <summary>
		/// With ShowNoScroll and columns, the display area starts below the header.
		/// </summary>
		protected override Rectangle AdjustDisplayRectangle(Rectangle rect)
		{
			if (ShowNoScroll && UseColumns)
			{
				rect.Y += ColumnHeaderHeight();
				rect.Height -= ColumnHeaderHeight();
			}
			return rect;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			PerformContentLayout();
		}

		/// <summary>
		/// Resizes the fill column before the scroll bars are recomputed.
		/// </summary>
		private void PerformContentLayout()
		{
			ResizeAutoSizeColumn();
			base.UpdateScrollBars();
		}

		/// <summary>
		/// Nodes with no parent (the root) are left alone. Every ancestor below the root is
		/// expanded before scrolling, which may rebuild rows.
		/// </summary>
		public void ExpandParentsAndScroll(TreeNodeAdv node, bool scrollHorizontally = true)
		{
			CheckNodeInTree(node);
			TreeNodeAdv parent = node.Parent;
			if (parent == null)
				return;
			while (parent != _root)
			{
				parent.IsExpanded = true;
				parent = parent.Parent;
			}
			ScrollToNode(node, scrollHorizontally);
		}

		/// <summary>
		/// Leaves are skipped. The node is marked as loaded before the model check, so without a
		/// model it counts as loaded with no children. A null child list leaves existing children
		/// in place.
		/// </summary>
		internal void LoadChildren(TreeNodeAdv parent, bool updateView)
		{
			if (parent.IsLeaf)
				return;
			parent.IsExpandedOnce = true;
			if (Model == null)
				return;

			IEnumerable children = Model.GetChildren(GetTreePath(parent));
			if (children == null)
				return;

			// A live object collection is handed to the node, which then tracks it itself.
			if (children is IObjectCollection)
			{
				parent.SetChildrenSource((IObjectCollection)children);
				if (updateView)
					UpdateView();
			}
			else
			{
				// Rebuilds the children in model order, reusing a previous node when its tag is
				// the same object. Its expansion state stays, and its cached sizes are cleared.
				// Null items never match, and each gets a new node.
				List<TreeNodeAdv> oldNodes = new List<TreeNodeAdv>(parent.Nodes);
				parent.Nodes.Clear();
				foreach (object obj in children)
				{
					bool found = false;
					if (obj != null)
					{
						for (int i = 0; i < oldNodes.Count; i++)
						{
							if (obj == oldNodes[i].Tag)
							{
								oldNodes[i].RightBounds = oldNodes[i].Height = null;
								InsertNode(parent, -1, oldNodes[i]);
								oldNodes.RemoveAt(i);
								found = true;
								break;
							}
						}
					}
					if (!found)
						AddNewNode(parent, obj, -1);
					if (updateView)
						UpdateView();
				}
			}
		}

		/// <summary>
		/// Loads without rebuilding the view; callers rebuild once afterwards.
		/// </summary>
		internal void EnsureChildrenLoaded(TreeNodeAdv node)
		{
			LoadChildren(node, false);
		}

		public void AddScrollHandler(EventHandler handler)
		{
			_scroll += handler;
		}

		public void RemoveScrollHandler(EventHandler handler)
		{
			_scroll -= handler;
		}

		private void RaiseScroll()
		{
			if (_scroll != null)
				_scroll(this, EventArgs.Empty);
		}

		[DefaultValue(1f)]
		[Bindable(BindableSupport.Default)]
		public float Zoom
		{
			get { return _zoom; }
			// The value is clamped to 0.1 to 100. Base sizes are captured only while zoom is 1, so
			// each later step scales the originals, not already-zoomed values.
			set
			{
				value = MathUtility.Clamp(value, 0.1f, 100f);
				if (_zoom == value)
					return;
				if (Zoom == 1f)
				{
					_baseRowHeight = RowHeight;
					_baseFontSize = Font.Size;
					_baseHeaderHeight = ColumnHeaderHeight();
				}
				_zoom = value;
				ApplyZoom();
			}
		}

		/// <summary>
		/// Example: base row height 22 at zoom 1.5 gives 33. The header height and font size scale
		/// the same way, rounded to whole pixels for heights.
		/// </summary>
		protected void ApplyZoom()
		{
			RowHeight = (int)Math.Round((double)(_baseRowHeight * Zoom));
			SetColumnHeaderHeight((int)Math.Round((double)(_baseHeaderHeight * Zoom)));
			Font = GalroNix.Drawing.FontUtils.CreateFont(Font, _baseFontSize * Zoom);
		}

		[DefaultValue(false)]
		public bool ZoomWithWheel
		{
			get { return _zoomWithWheel; }
			set
			{
				if (_zoomWithWheel == value)
					return;
				_zoomWithWheel = value;
			}
		}

		/// <summary>
		/// Pending edits are applied before the editor is hidden, so leaving the control keeps
		/// typed values.
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			if (_currentEditorOwner != null)
				_currentEditorOwner.ApplyChanges();
			HideEditor();
			InvalidateAll();
			base.OnLeave(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			HideEditor();
			InvalidateAll();
			UpdateInputHandler();
			base.OnGotFocus(e);
		}

		/// <summary>
		/// Clears selection and anchor and starts a new empty, expanded root, so no focused node
		/// remains.
		/// </summary>
		private void CreateRoot()
		{
			Selection.Clear();
			SetFocusedNode(null);
			_root = new TreeNodeAdv(this, null);
			_root.IsExpanded = true;
			if (_root.Nodes.Count > 0)
			{
				FocusedNode = _root.Nodes[0];
				return;
			}
			FocusedNode = null;
		}

		/// <summary>
		/// Outside flat-list mode, rows are the visible nodes in order, each given its index.
		/// Without columns the content width is the widest right edge plus horizontal padding. With
		/// columns it is the sum of visible column widths.
		/// </summary>
		private void RebuildRows()
		{
			if (_flatList)
				_rows = Root.Nodes;
			else
			{
				RowList().Clear();
				int row = 0;
				_contentWidth = 0;
				foreach (TreeNodeAdv node in VisibleNodes)
				{
					node.Row = row;
					RowList().Add(node);
					if (!UseColumns)
						_contentWidth = Math.Max(_contentWidth, GetNodeRight(node));
					row++;
				}
				_contentWidth += Padding.Horizontal;
			}
			if (UseColumns)
			{
				_contentWidth = 0;
				foreach (TreeItem column in _columns)
				{
					if (column.IsVisible)
						_contentWidth += column.Width;
				}
			}
		}

		/// <summary>
		/// Draws only the expanding icons straight onto the window, converting their bounds to
		/// client coordinates, without a full repaint.
		/// </summary>
		private void RedrawExpandingIcons()
		{
			Graphics graphics = Graphics.FromHwnd(Handle);
			int contentTop = GetContentTop();
			NodePaintContext context = default(NodePaintContext);
			context.SetGraphics(graphics);
			for (int i = 0; i < _expandingNodes.Count; i++)
			{
				foreach (NodeControlInfo info in GetCellsOfNode(_expandingNodes[i]))
				{
					if (info.Control is ExpandingIcon)
					{
						Rectangle bounds = info.Bounds;
						bounds.X -= HorizontalOffset();
						bounds.Y -= contentTop;
						context.Bounds = bounds;
						info.Control.Draw(info.GetNode(), context);
					}
				}
			}
			graphics.Dispose();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			_measureContext.Font = Font;
			UpdateView();
		}

		/// <summary>
		/// Collects tags from the node up to the root; the stack reverses them so the path starts
		/// at the top level. For C under B under A, the path is A, B, C.
		/// </summary>
		public TreePath GetTreePath(TreeNodeAdv node)
		{
			if (node == _root)
				return TreePath.Empty;

			Stack<object> stack = new Stack<object>();
			for (; node != _root && node != null; node = node.Parent)
				stack.Push(node.Tag);
			return new TreePath(stack.ToArray());
		}

		[DefaultValue(false)]
		public bool UseTreeModelWrapper
		{
			get { return _useTreeModelWrapper; }
			set
			{
				if (_useTreeModelWrapper == value)
					return;
				_useTreeModelWrapper = value;
				UpdateModelWrapper();
			}
		}

		/// <summary>
		/// Wraps the current model in a SortedTreeModel or unwraps it to match UseTreeModelWrapper.
		/// True means Model was reassigned, which already rebuilt the tree through the setter.
		/// </summary>
		private bool UpdateModelWrapper()
		{
			if (Model == null)
				return false;
			if (UseTreeModelWrapper)
			{
				if (Model is SortedTreeModel)
					return false;
				Model = new SortedTreeModel(Model);
				return true;
			}
			if (Model is SortedTreeModel)
			{
				Model = ((SortedTreeModel)Model).GetInnerModel();
				return true;
			}
			return false;
		}

		private bool CanSort
		{
			get
			{
				if (!UseTreeModelWrapper)
					return false;
				if (SortedModel == null)
					return false;
				return true;
			}
		}

		/// <summary>
		/// Steps the clicked column None, Ascending, Descending, then back to None, or to Ascending
		/// when unsorting is disallowed.
		/// </summary>
		private void ToggleSort(TreeItem column)
		{
			if (!CanSort)
				return;
			SortOrder order = SortOrder.None;
			if (column.SortOrder == SortOrder.None)
				order = SortOrder.Ascending;
			else if (column.SortOrder == SortOrder.Ascending)
				order = SortOrder.Descending;
			else if (AllowUnsort)
				order = SortOrder.None;
			else
				order = SortOrder.Ascending;
			SetSort(column, order);
		}

		[DefaultValue(true)]
		public bool AllowUnsort
		{
			get { return _allowUnsort; }
			set
			{
				if (_allowUnsort == value)
					return;
				_allowUnsort = value;
			}
		}

		/// <summary>
		/// Compares the rows when the list is sorted by a column.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ColumnComparer Comparer
		{
			get { return _columnComparer; }
			set { _columnComparer = value; }
		}

		/// <summary>
		/// Points the shared comparer at the column and assigns it to the sorted model.
		/// </summary>
		private void SetSort(TreeItem column, SortOrder order)
		{
			column.SortOrder = order;
			_columnComparer.Column = column;
			SortedModel.Comparer = _columnComparer;
		}

		private SortedTreeModel SortedModel
		{
			get { return Model as SortedTreeModel; }
		}

		/// <summary>
		/// Only top-level nodes are included. A tag of the wrong type throws InvalidCastException
		/// when the sequence is read.
		/// </summary>
		public IEnumerable<T> GetNodeObjects<T>()
		{
			return Root.Nodes.Select(n => (T)n.Tag);
		}

		public void SetColumns(List<TreeItem> columns)
		{
			_columns.Clear();
			ListHelper.AddRange<TreeItem>(_columns, columns);
		}

		[DefaultValue(null)]
		public UICommand CollapseCommand
		{
			get { return _collapseCommand; }
			set
			{
				if (_collapseCommand == value)
					return;
				// The previous command's handler is removed before the new one is attached, so a
				// command never triggers twice.
				if (CollapseCommand != null)
					CollapseCommand.Executed -= OnCollapseCommand;
				_collapseCommand = value;
				if (CollapseCommand != null)
					CollapseCommand.Executed += OnCollapseCommand;
			}
		}

		private void OnCollapseCommand(object sender, EventArgs e)
		{
			CollapseAll();
		}

		[DefaultValue(null)]
		public UICommand ExpandCommand
		{
			get { return _expandCommand; }
			set
			{
				if (_expandCommand == value)
					return;
				if (ExpandCommand != null)
					ExpandCommand.Executed -= OnExpandCommand;
				_expandCommand = value;
				if (ExpandCommand != null)
					ExpandCommand.Executed += OnExpandCommand;
			}
		}

		private void OnExpandCommand(object sender, EventArgs e)
		{
			ExpandAll();
		}

		/// <summary>
		/// Every character reaches OnKeyPress, which feeds the incremental search.
		/// </summary>
		protected override bool IsInputChar(char charCode)
		{
			return true;
		}

		protected override bool IsInputKey(Keys keyData)
		{
			if (((keyData & Keys.Up) == Keys.Up)
				|| ((keyData & Keys.Down) == Keys.Down)
				|| ((keyData & Keys.Left) == Keys.Left)
				|| ((keyData & Keys.Right) == Keys.Right))
				return true;
			else
				return base.IsInputKey(keyData);
		}

		/// <summary>
		/// Chooses the input state from the held modifiers, Shift first. The state is replaced only
		/// when its type changes, so a state already in use keeps its data.
		/// </summary>
		internal void UpdateInputHandler()
		{
			if ((ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				if (!(Input is InputWithShift))
					Input = new InputWithShift(this);
			}
			else if ((ModifierKeys & Keys.Control) == Keys.Control)
			{
				if (!(Input is InputWithControl))
					Input = new InputWithControl(this);
			}
			else
			{
				if (Input.GetType() != typeof(NormalInputState))
					Input = new NormalInputState(this);
			}
		}

		/// <summary>
		/// Key handling order: base handlers, the current input state, then each cell control of
		/// the focused node until one marks the key handled.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled)
				return;
			if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
				UpdateInputHandler();

			Input.KeyDown(e);
			if (e.Handled)
				return;

			foreach (NodeControlInfo info in GetCellsOfNode(FocusedNode))
			{
				info.Control.KeyDown(e);
				if (e.Handled)
					break;
			}
		}

		/// <summary>
		/// Sends an F2 key down through the normal keyboard path.
		/// </summary>
		public void SimulateF2()
		{
			OnKeyDown(new KeyEventArgs(Keys.F2));
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			if (!e.Handled)
			{
				if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
					UpdateInputHandler();

				if (!e.Handled)
				{
					foreach (NodeControlInfo info in GetCellsOfNode(FocusedNode))
					{
						info.Control.KeyUp(e);
						if (e.Handled)
							return;
					}
				}
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!e.Handled)
				_search.Search(e.KeyChar);
		}

		/// <summary>
		/// Hit data is in content coordinates. The control under the pointer is looked up only when
		/// the point is not on a column header.
		/// </summary>
		private RowChangeEventArgs CreateMouseArgs(MouseEventArgs e)
		{
			RowChangeEventArgs args = new RowChangeEventArgs(e);
			args.SetAbsolutePosition(ToContentPoint(e.Location));
			args.SetModifierKeys(ModifierKeys);
			args.SetNode(GetNodeAtPoint(e.Location));
			if (GetColumnAtPoint(e.Location) == null)
			{
				NodeControlInfo info = GetCellAtPoint(args.GetNode(), e.Location);
				args.SetControlBounds(info.Bounds);
				args.Control = info.Control;
			}
			return args;
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			// Ctrl+wheel changes zoom by 0.2 per 120-unit notch when enabled; otherwise it ends
			// the search and scrolls.
			if (ModifierKeys == Keys.Control && ZoomWithWheel)
				Zoom += 0.2f * e.Delta / 120f;
			else
			{
				_search.EndSearch();
				ProcessMouseWheel(e, SystemInformation.MouseWheelScrollLines);
			}
			base.OnMouseWheel(e);
		}

		/// <summary>
		/// A left press on a column edge starts resizing. On the fill column's edge, its previous
		/// visible column is resized instead. A press on a header starts a column click. Anything
		/// else goes to the node control under the pointer and then to the input state.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (!Focused)
				Focus();

			_search.EndSearch();
			if (e.Button == MouseButtons.Left)
			{
				TreeItem column = GetColumnResizeAtPoint(e.Location);
				if (column != null)
				{
					bool autoSize = false;
					if (column == FindAutoSizeColumn())
					{
						column = _columns.GetPreviousVisibleColumn(column);
						autoSize = true;
					}
					if (column != null)
						Input = new ResizeColumnState(this, column, e.Location) { ResizeNeighbor = autoSize };
					return;
				}
				column = GetColumnAtPoint(e.Location);
				if (column != null)
				{
					Input = new ClickColumnState(this, column, e.Location);
					InvalidateAll();
					return;
				}
			}

			UpdateInputHandler();
			RowChangeEventArgs args = CreateMouseArgs(e);

			if (args.GetNode() != null && args.Control != null)
				args.Control.MouseDown(args);

			if (!args.IsHandled())
				Input.MouseDown(args);

			base.OnMouseDown(e);
		}

		/// <summary>
		/// A click on a node raises the nodes-changed handlers; a click elsewhere goes to
		/// OnMouseClickOutsideNode.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			RowChangeEventArgs args = CreateMouseArgs(e);
			if (args.GetNode() != null)
				RaiseNodesChanged(args);
			else
				OnMouseClickOutsideNode(e);
			base.OnMouseClick(e);
		}

		public void AddMouseDownHandler(MouseEventHandler handler)
		{
			_mouseDownOutside += handler;
		}

		public void RemoveMouseDownHandler(MouseEventHandler handler)
		{
			_mouseDownOutside -= handler;
		}

		protected virtual void OnMouseClickOutsideNode(MouseEventArgs e)
		{
			if (_mouseDownOutside != null)
				_mouseDownOutside(this, e);
		}

		/// <summary>
		/// An unhandled left double click on a node toggles its expansion after the node-click
		/// handlers had their chance.
		/// </summary>
		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			RowChangeEventArgs args = CreateMouseArgs(e);

			if (args.GetNode() != null && args.Control != null)
				args.Control.MouseDoubleClick(args);

			if (!args.IsHandled())
			{
				if (args.GetNode() != null)
					RaiseNodeClick(args);
				if (!args.IsHandled() && args.GetNode() != null && args.Button == MouseButtons.Left)
					args.GetNode().IsExpanded = !args.GetNode().IsExpanded;
			}

			base.OnMouseDoubleClick(e);
		}

		/// <summary>
		/// While a column is being resized, the input state alone receives the release. An
		/// unhandled right click on the header opens the column menu.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			RowChangeEventArgs args = CreateMouseArgs(e);
			if (Input is ResizeColumnState)
			{
				Input.MouseUp(args);
				return;
			}

			if (args.GetNode() != null && args.Control != null)
				args.Control.MouseUp(args);
			if (!args.IsHandled())
				Input.MouseUp(args);

			if (!args.IsHandled() && e.Button == MouseButtons.Right && ShowHeaderContextMenu && UseColumns)
			{
				if (e.Location.Y <= ColumnHeaderHeight())
				{
					TreeItem column = GetColumnAtPoint(e.Location);
					ShowHeaderMenu(column, e.Location);
					args.SetHandled(true);
				}
			}

			base.OnMouseUp(e);
		}

		private void ShowHeaderMenu(TreeItem column, Point location)
		{
			ContextMenuStrip menu = CreateHeaderMenu(column);
			menu.Show(this, location);
		}

		/// <summary>
		/// Sort items appear only for a header column when the sorted-model wrapper is used. The
		/// visibility list iterates a copy of the columns, so toggling during menu use cannot
		/// disturb the loop.
		/// </summary>
		public virtual ContextMenuStrip CreateHeaderMenu(TreeItem column)
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			if (column != null && UseTreeModelWrapper)
			{
				string header = column.GetDisplayText();

				ToolStripMenuItem ascending = new ToolStripMenuItem();
				ascending.Text = string.Format(GalroNix.Windows.Forms.Properties.Resources.SortAscendingBy, header);
				ascending.Checked = column.SortOrder == SortOrder.Ascending;
				ascending.Click += OnSortAscendingClick;
				ascending.Tag = column;
				menu.Items.Add(ascending);

				ToolStripMenuItem descending = new ToolStripMenuItem();
				descending.Text = string.Format(GalroNix.Windows.Forms.Properties.Resources.SortDescendingBy, header);
				descending.Checked = column.SortOrder == SortOrder.Descending;
				descending.Click += OnSortDescendingClick;
				descending.Tag = column;
				menu.Items.Add(descending);

				ToolStripMenuItem unsort = new ToolStripMenuItem();
				unsort.Text = GalroNix.Windows.Forms.Properties.Resources.Unsort;
				unsort.Checked = column.SortOrder == SortOrder.None;
				unsort.Click += OnUnsortClick;
				unsort.Tag = column;
				menu.Items.Add(unsort);

				menu.Items.Add(new ToolStripSeparator());
			}

			menu.Items.Add(GalroNix.Windows.Forms.Properties.Resources.ShowAllColumns).Click += OnShowAllColumnsClick;
			menu.Items.Add(GalroNix.Windows.Forms.Properties.Resources.CustomizeColumns).Click += OnCustomizeColumnsClick;
			menu.Items.Add(new ToolStripSeparator());

			List<TreeItem> columns = new List<TreeItem>(Columns);
			foreach (TreeItem item in columns)
			{
				string text = item.GetDisplayText();
				ToolStripMenuItem menuItem = new ToolStripMenuItem(text);
				menuItem.Checked = item.IsVisible;
				menuItem.Tag = item;
				menuItem.Click += OnColumnVisibilityClick;
				menu.Items.Add(menuItem);
			}
			return menu;
		}

		private void OnUnsortClick(object sender, EventArgs e)
		{
			SortFromMenu(sender, SortOrder.None);
		}

		private void SortFromMenu(object sender, SortOrder order)
		{
			ToolStripItem item = sender as ToolStripItem;
			if (item == null)
				return;
			TreeItem column = item.Tag as TreeItem;
			if (column == null)
				return;
			SetSort(column, order);
		}

		private void OnSortDescendingClick(object sender, EventArgs e)
		{
			SortFromMenu(sender, SortOrder.Descending);
		}

		private void OnSortAscendingClick(object sender, EventArgs e)
		{
			SortFromMenu(sender, SortOrder.Ascending);
		}

		private void OnShowAllColumnsClick(object sender, EventArgs e)
		{
			ShowAllColumns();
		}

		private void ShowAllColumns()
		{
			foreach (TreeItem column in Columns)
				column.IsVisible = true;
		}

		private void OnCustomizeColumnsClick(object sender, EventArgs e)
		{
			CheckListDialog dialog = new CheckListDialog();
			dialog.EditItems(this);
		}

		private void OnColumnVisibilityClick(object sender, EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			if (item == null)
				return;
			TreeItem column = item.Tag as TreeItem;
			if (column == null)
				return;
			column.ToggleVisibility();
		}

		[DefaultValue(true)]
		public bool ShowHeaderContextMenu
		{
			get { return _showHeaderContextMenu; }
			set
			{
				if (_showHeaderContextMenu == value)
					return;
				_showHeaderContextMenu = value;
			}
		}

		[DefaultValue(false)]
		public bool ForceMouseMoveHandling
		{
			get { return _forceMouseMoveHandling; }
			set { _forceMouseMoveHandling = value; }
		}

		/// <summary>
		/// The input state may consume the move entirely. Otherwise cursor, hover and tooltip
		/// update, and a press that has moved more than 4 pixels starts an item drag. The drag
		/// carries all selected nodes if the focused node is selected, otherwise only the focused
		/// node.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (Input.MouseMove(e))
				return;

			base.OnMouseMove(e);
			UpdateCursorAndHover(e);
			UpdateHover(e);

			if (HasMouseDown() && PointHelper.Distance(e.Location, MouseDownPoint()) > 4d && FocusedNode != null)
			{
				if (FocusedNode.IsSelected || ForceMouseMoveHandling)
				{
					SetMouseDown(false);
					_toolTip.Active = false;
					if (FocusedNode.IsSelected)
					{
						RaiseItemDrag(e.Button, SelectedNodesArray());
						return;
					}
					RaiseItemDrag(e.Button, FocusedNode);
				}
			}
		}

		/// <summary>
		/// Clears header hover, node hover and the hovered control, and announces the exit to
		/// input-event handlers.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			SetDraggedColumn(null);
			SetHoveredNode(null);
			LeaveHoveredControl(true, true);
			base.OnMouseLeave(e);
		}

		protected TreeNodeAdv HoveredNode()
		{
			return _hoveredNode;
		}

		protected void SetHoveredNode(TreeNodeAdv node)
		{
			if (_hoveredNode == node)
				return;
			if (HoveredNode() != null)
				InvalidateNode(HoveredNode());
			_hoveredNode = node;
			if (HoveredNode() != null)
				InvalidateNode(HoveredNode());
		}

		private void InvalidateNode(TreeNodeAdv node)
		{
			Invalidate();
		}

		/// <summary>
		/// Shows the split cursor over a resize grip and a special cursor over a zero-width
		/// column's grip. Node hover is tracked only while the pointer is not on a header.
		/// </summary>
		private void UpdateCursorAndHover(MouseEventArgs e)
		{
			TreeItem column = GetColumnResizeAtPoint(e.Location);
			if (column == null)
				_customCursor = null;
			else if (column.Width == 0)
				_customCursor = TreeCursors.GetHiddenColumnCursor();
			else
				_customCursor = Cursors.VSplit;

			SetDraggedColumn(GetColumnAtPoint(e.Location));
			if (GetDraggedColumn() == null)
				SetHoveredNode(GetNodeAtPoint(e.Location));
		}

		/// <summary>
		/// Header hit test in client coordinates. Columns are laid out from minus the horizontal
		/// offset, and hidden columns take no space.
		/// </summary>
		internal TreeItem GetColumnAtPoint(Point point)
		{
			if (point.Y > ColumnHeaderHeight())
				return null;

			int x = -HorizontalOffset();
			foreach (TreeItem column in Columns)
			{
				if (column.IsVisible)
				{
					Rectangle rect = new Rectangle(x, 0, column.Width, ColumnHeaderHeight());
					x += column.Width;
					if (rect.Contains(point))
						return column;
				}
			}
			return null;
		}

		/// <summary>
		/// Client X of the column's left edge. A column that is not found, or is hidden, gets the X
		/// after all visible columns.
		/// </summary>
		internal int GetColumnOffset(TreeItem column)
		{
			int x = -HorizontalOffset();
			foreach (TreeItem item in Columns)
			{
				if (item.IsVisible)
				{
					if (column == item)
						return x;
					x += item.Width;
				}
			}
			return x;
		}

		/// <summary>
		/// Each visible column has 4-pixel grips at both edges. A left grip belongs to the previous
		/// column. With columns 100 and 80 at offset 0, X from 96 up to 104 resizes the first
		/// column. Zero-width columns have no grips of their own, but the next grip resolves to
		/// them. After the loop, a grip just past the last column resizes it.
		/// </summary>
		internal TreeItem GetColumnResizeAtPoint(Point point)
		{
			if (point.Y > ColumnHeaderHeight())
				return null;

			int x = -HorizontalOffset();
			TreeItem previous = null;
			Rectangle left;
			foreach (TreeItem column in Columns)
			{
				if (column.IsVisible)
				{
					if (column.Width > 0)
					{
						left = new Rectangle(x, 0, 4, ColumnHeaderHeight());
						Rectangle right = new Rectangle(x + column.Width - 4, 0, 4, ColumnHeaderHeight());
						if (left.Contains(point) && previous != null)
							return previous;
						if (right.Contains(point))
							return column;
					}
					previous = column;
					x += column.Width;
				}
			}

			left = new Rectangle(x, 0, 4, ColumnHeaderHeight());
			if (left.Contains(point) && previous != null)
				return previous;
			return null;
		}

		public ColumnBase GetNodeControlUnderMouse()
		{
			return _hoveredControl;
		}

		public TreeNodeAdv GetNodeControlNode()
		{
			return _hoveredControlNode;
		}

		/// <summary>
		/// Leaves the hovered control, optionally forgetting it, and optionally announces the exit.
		/// </summary>
		private void LeaveHoveredControl(bool clear = true, bool raiseEvent = false)
		{
			ReleaseHoveredControl(clear);
			if (raiseEvent)
				RaiseInputEvent(null);
		}

		private void SwitchHoveredControl(bool clear, RowChangeEventArgs args)
		{
			ReleaseHoveredControl(clear);
			RaiseInputEvent(args);
		}

		private void ReleaseHoveredControl(bool clear)
		{
			if (_hoveredControl != null)
			{
				_hoveredControl.MouseLeave(_hoveredControlNode);
				if (clear)
				{
					_hoveredControl = null;
					_hoveredControlNode = null;
				}
			}
		}

		/// <summary>
		/// Over a header, the node hover is dropped and the header tooltip is set only when the
		/// column changes, so the tooltip is not reset on every move.
		/// </summary>
		private void UpdateHover(MouseEventArgs e)
		{
			TreeItem column = GetColumnAtPoint(e.Location);
			if (column != null)
			{
				LeaveHoveredControl(true, true);
				if (column != _lastToolTipColumn)
					SetToolTipText(column.ToolTipText);
			}
			else
				UpdateToolTip(e);
			_lastToolTipColumn = column;
		}

		public void AddInputHandler(ValueChangedHandler handler)
		{
			_inputRequested += handler;
		}

		public void RemoveInputHandler(ValueChangedHandler handler)
		{
			_inputRequested -= handler;
		}

		/// <summary>
		/// Returns true when a handler cancels, which suppresses the tooltip text.
		/// </summary>
		protected bool RaiseInputRequested(RowChangeEventArgs args)
		{
			ValueChangeEventArgs e = new ValueChangeEventArgs();
			e.MouseArgs = args;
			OnInputRequested(e);
			return e.Cancel;
		}

		protected virtual void OnInputRequested(ValueChangeEventArgs e)
		{
			if (_inputRequested != null)
				_inputRequested(this, e);
		}

		public void AddInputHandlerEvent(ValueChangedHandler handler)
		{
			_inputEvent += handler;
		}

		public void RemoveInputHandlerEvent(ValueChangedHandler handler)
		{
			_inputEvent -= handler;
		}

		protected bool RaiseInputEvent(RowChangeEventArgs args)
		{
			ValueChangeEventArgs e = new ValueChangeEventArgs();
			e.MouseArgs = args;
			OnInputEvent(e);
			return e.Cancel;
		}

		protected virtual void OnInputEvent(ValueChangeEventArgs e)
		{
			if (_inputEvent != null)
				_inputEvent(this, e);
		}

		/// <summary>
		/// When the pointer reaches a new node or control, the previous control gets MouseLeave,
		/// the new one MouseEnter, and a tooltip is shown unless input-requested handlers cancel.
		/// The hovered pair is recorded afterwards, so the next move can compare.
		/// </summary>
		private void UpdateToolTip(MouseEventArgs e)
		{
			if (ShowToolTipsOnHover || _hoverAlways)
			{
				RowChangeEventArgs args = CreateMouseArgs(e);
				if (args.GetNode() != null && args.Control != null)
				{
					if (args.GetNode() != _hoveredControlNode || args.Control != _hoveredControl)
					{
						SwitchHoveredControl(false, args);
						if (args.Control != null)
							args.Control.MouseEnter(args);
						RaiseInputEvent(args);
						if (!RaiseInputRequested(args))
							SetToolTipText(GetToolTipText(args));
					}
				}
				else
				{
					if (!RaiseInputEvent(args))
						_toolTip.SetToolTip(this, null);
					LeaveHoveredControl(false, false);
				}
				_hoveredControl = args.Control;
				_hoveredControlNode = args.GetNode();
				return;
			}
			if (!RaiseInputEvent(null))
				_toolTip.SetToolTip(this, null);
		}

		/// <summary>
		/// Switches the tooltip off while changing its text and back on; empty text removes it.
		/// </summary>
		private void SetToolTipText(string text)
		{
			if (!string.IsNullOrEmpty(text))
			{
				_toolTip.Active = false;
				_toolTip.SetToolTip(this, text);
				_toolTip.Active = true;
				return;
			}
			_toolTip.SetToolTip(this, null);
		}

		/// <summary>
		/// Tooltip sources in order: the control's own text, then for text controls that allow it
		/// the full label when it is cut off by the cell or the display edge, then the
		/// ToolTipProvider.
		/// </summary>
		private string GetToolTipText(RowChangeEventArgs args)
		{
			string text = args.Control.GetToolTip(args.GetNode());

			BaseTextControl textControl = args.Control as BaseTextControl;
			if (textControl != null && textControl.DisplayHiddenContentInToolTip && string.IsNullOrEmpty(text))
			{
				Size size = textControl.MeasureSize(args.GetNode(), _measureContext);
				bool fits = size.Width <= args.GetControlBounds().Size.Width
					&& size.Height <= args.GetControlBounds().Size.Height
					&& args.GetControlBounds().Right - HorizontalOffset() <= DisplayRectangle.Width;
				if (!fits)
					text = textControl.GetLabel(args.GetNode(), true);
			}

			if (string.IsNullOrEmpty(text) && ToolTipProvider != null)
				text = ToolTipProvider.GetToolTip(args.GetNode(), args.Control);

			return text;
		}

		/// <summary>
		/// Ticks every 100 ms from the start on a thread-pool thread; it only sets a flag.
		/// </summary>
		private void StartDragTimer()
		{
			if (_dragTimer == null)
				_dragTimer = new System.Threading.Timer(OnDragTimerTick, null, 0, 100);
		}

		private void StopDragTimer()
		{
			if (_dragTimer != null)
			{
				_dragTimer.Dispose();
				_dragTimer = null;
			}
		}

		[DefaultValue(true)]
		public bool AllowDropInsideNode
		{
			get { return _allowDropInsideNode; }
			set
			{
				if (_allowDropInsideNode == value)
					return;
				_allowDropInsideNode = value;
			}
		}

		/// <summary>
		/// Sets the drop node and where to drop relative to it from the pointer's fraction of the
		/// row height. With both zones at 0.3 in a 20-pixel row, 4 pixels down gives Before, 16
		/// gives After, and 10 gives Inside, or Before when dropping inside is off.
		/// </summary>
		private void UpdateDropPosition(Point point)
		{
			TreeNodeAdv node = GetNodeAtPoint(point);
			_dropPosition.SetNode(node);
			if (node != null)
			{
				Rectangle rowRect = _rowLayout.GetRowBounds(node.Row);
				float ratio = (float)(ToContentY(point.Y) - rowRect.Y) / (float)rowRect.Height;
				if (_dropInsideOnly)
				{
					_dropPosition.Position = NodePosition.Inside;
					return;
				}
				if (ratio < DropAfterZone)
				{
					_dropPosition.Position = NodePosition.Before;
					return;
				}
				if (ratio > 1f - DropBeforeZone)
				{
					_dropPosition.Position = NodePosition.After;
					return;
				}
				if (AllowDropInsideNode)
				{
					_dropPosition.Position = NodePosition.Inside;
					return;
				}
				_dropPosition.Position = NodePosition.Before;
			}
		}

		private void OnDragTimerTick(object state)
		{
			_dragTimerTicked = true;
		}

		/// <summary>
		/// Scrolls at most one row per timer tick when the pointer is within 20 pixels of the top
		/// or bottom edge and there is room to scroll.
		/// </summary>
		private void DragAutoScroll()
		{
			_dragTimerTicked = false;
			if (VerticalScrollBar.Visible)
			{
				Point point = PointToClient(MousePosition);
				if (point.Y < 20 && VerticalScrollBar.Value > 0)
				{
					VerticalScrollBar.Value = VerticalScrollBar.Value - 1;
					return;
				}
				if (point.Y > Height - 20 && VerticalScrollBar.Value <= VerticalScrollBar.Maximum - VerticalScrollBar.LargeChange)
					VerticalScrollBar.Value = VerticalScrollBar.Value + 1;
			}
		}

		/// <summary>
		/// An empty selection starts nothing. Nodes are sorted by row so dropped objects keep
		/// screen order. The data is stored under DragDataFormat when set, otherwise under its
		/// type.
		/// </summary>
		public void StartDrag(DragDropEffects effects)
		{
			if (SelectedNodesView.Count == 0)
				return;

			TreeNodeAdv[] nodes = new TreeNodeAdv[SelectedNodesView.Count];
			SelectedNodesView.CopyTo(nodes, 0);
			Array.Sort(nodes, DefaultObject<RowComparer>.Default);

			TreeNodeDragData dragData = new TreeNodeDragData();
			dragData.Nodes = nodes;
			dragData.Objects = nodes.Select(n => TreeNodeAdv.GetDragObject(n));
			dragData.Source = this;

			DataObject data = new DataObject();
			if (!string.IsNullOrEmpty(DragDataFormat))
				data.SetData(DragDataFormat, dragData);
			else
				data.SetData(dragData);

			if (UseDefaultDrag)
			{
				using (DragFeedback feedback = CreateDragFeedback(nodes))
				{
					DragDropHelper.DoDragDrop(feedback, this, data, effects);
				}
			}
			else
				DoDragDrop(data, effects);
		}

		/// <summary>
		/// A fixed 150 by 30 badge with padding, painted as a selection, showing the dragged node
		/// count.
		/// </summary>
		private Bitmap CreateDragImage(TreeNodeAdv[] nodes)
		{
			Padding padding = new Padding(10, 5, 0, 0);
			Size size = new Size(150, 30);
			Size totalSize = LayoutHelper.AddPadding(size, padding);
			Bitmap bitmap = new Bitmap(totalSize.Width, totalSize.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
				rect = LayoutHelper.RemovePadding(rect, padding);
				_painter.PaintSelection(graphics, rect, true);
				TextPainter.DrawText(graphics, rect, string.Format(StringTable.GetString24(), nodes.Length), Color.Black, Font, ContentAlignment.MiddleCenter, null);
			}
			return bitmap;
		}

		private DragFeedback CreateDragFeedback(TreeNodeAdv[] nodes)
		{
			Bitmap image = CreateDragImage(nodes);
			DragFeedback feedback = new DragFeedback(DragImage.Create(image, 20));
			feedback.Settings.SetAlignment(ContentAlignment.TopLeft);
			feedback.SetShowCursor(true);
			return feedback;
		}

		private void CreateDragBitmap(IDataObject data)
		{
			// The drag ghost bitmap is built only without columns, with AllowDropColumns set,
			// DisplayDraggingNodes on and the default drag feedback off. Only nodes belonging to this tree are drawn.
			if (UseColumns || !AllowDropColumns || UseDefaultDrag || !DisplayDraggingNodes)
				return;

			// Accepts a plain node array or drag data; drag data from another tree is ignored.
			// Rows are drawn side by side at measured widths, the picture is cropped to the drawn
			// area and made translucent with alpha 150.
			TreeNodeAdv[] nodes = data.GetData(typeof(TreeNodeAdv[])) as TreeNodeAdv[];
			if (nodes == null)
			{
				TreeNodeDragData dragData = data.GetData(typeof(TreeNodeDragData)) as TreeNodeDragData;
				if (dragData != null)
				{
					if (dragData.Source != this)
						return;
					nodes = dragData.Nodes;
				}
			}

			if (nodes != null && nodes.Length > 0)
			{
				Rectangle rect = DisplayRectangle;
				Bitmap bitmap = new Bitmap(rect.Width, rect.Height);
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.Clear(BackColor);
					NodePaintContext context = default(NodePaintContext);
					context.SetGraphics(graphics);
					context.Font = Font;
					context.Enabled = true;
					int y = 0;
					int maxWidth = 0;
					foreach (TreeNodeAdv node in nodes)
					{
						if (node.Tree == this)
						{
							int x = 0;
							int height = _rowLayout.GetRowBounds(node.Row).Height;
							foreach (ColumnBase control in NodeControls)
							{
								Size size = control.MeasureSize(node, context);
								if (!size.IsEmpty)
								{
									int width = size.Width;
									rect = new Rectangle(x, y, width, height);
									x += (width + 1);
									context.Bounds = rect;
									control.Draw(node, context);
								}
							}
							y += height;
							maxWidth = Math.Max(maxWidth, x);
						}
					}

					if (maxWidth > 0 && y > 0)
					{
						_dragBitmap = new Bitmap(maxWidth, y, PixelFormat.Format32bppArgb);
						using (Graphics dragGraphics = Graphics.FromImage(_dragBitmap))
							dragGraphics.DrawImage(bitmap, Point.Empty);
						BitmapHelper.SetAlpha(_dragBitmap, 150);
					}
					else
						_dragBitmap = null;
				}
			}
		}

		/// <summary>
		/// Any press is cancelled so no new drag starts. Auto-scroll runs only after a timer tick,
		/// then the drop position updates and the view repaints to show it.
		/// </summary>
		protected override void OnDragOver(DragEventArgs drgevent)
		{
			SetMouseDown(false);
			Point point = PointToClient(new Point(drgevent.X, drgevent.Y));
			if (_dragTimerTicked)
				DragAutoScroll();
			UpdateDropPosition(point);
			InvalidateAll();
			base.OnDragOver(drgevent);
		}

		/// <summary>
		/// Turns on drag mode and the ghost image, and offers Move when the data is tree drag data
		/// and the tree can take drops.
		/// </summary>
		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			_search.EndSearch();
			SetDragActive(true);
			CreateDragBitmap(drgevent.Data);
			base.OnDragEnter(drgevent);
			if (CanDropOnTree() && drgevent.Data.GetDataPresent(typeof(TreeNodeDragData)))
				drgevent.Effect = DragDropEffects.Move;
		}

		[DefaultValue(true)]
		public bool UseDefaultDrag
		{
			get { return _useDefaultDrag; }
			set
			{
				if (_useDefaultDrag == value)
					return;
				_useDefaultDrag = value;
			}
		}

		protected override void OnDragLeave(EventArgs e)
		{
			SetDragActive(false);
			InvalidateAll();
			base.OnDragLeave(e);
		}

		/// <summary>
		/// Drag mode ends before anything else, so the repaint clears the drop marks. The dropped
		/// objects then go to the position recorded during the drag.
		/// </summary>
		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			SetDragActive(false);
			InvalidateAll();
			base.OnDragDrop(drgevent);
			if (CanDropOnTree())
			{
				TreeNodeDragData dragData = drgevent.Data.GetData(typeof(TreeNodeDragData)) as TreeNodeDragData;
				if (dragData != null)
				{
					object target = DropPositionTracker.GetPositionObject();
					MoveDroppedObjects(dragData.Objects, target);
				}
			}
		}

		/// <summary>
		/// The drop handler and a movable data source can both receive the move.
		/// </summary>
		private void MoveDroppedObjects(IEnumerable objects, object target)
		{
			if (_dropHandler != null)
				_dropHandler(objects, target);
			if (AllowDropOnTree && DataSource is IMovableSource)
				((IMovableSource)DataSource).MoveToCurrent(objects, target);
		}

		private void InitializeTouch()
		{
			CreateTouchHandler();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(0)]
		public int ContentTop
		{
			get { return _contentTop; }
			set
			{
				if (_contentTop == value)
					return;
				_contentTop = value;
				InvalidateContent();
			}
		}

		/// <summary>
		/// Marshals the repaint to the UI thread when needed, since touch scrolling may set
		/// ContentTop from elsewhere.
		/// </summary>
		public void InvalidateContent()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(Invalidate));
				return;
			}
			Invalidate();
		}

		float ITouchScrollable.TouchScrollTop
		{
			get { return 0f; }
		}

		/// <summary>
		/// The lowest scroll position is negative by how far the last row reaches past the
		/// viewport: a 200-pixel viewport with rows ending at 500 gives -300, and content that fits
		/// gives 0.
		/// </summary>
		float ITouchScrollable.TouchScrollBottom
		{
			get
			{
				int bottom = Math.Min(0, ViewportHeight() - _rowLayout.GetRowBounds(CountRows() - 1).Bottom);
				return bottom;
			}
		}

		/// <summary>
		/// Touch position is the negative of ContentTop, so scrolling down lowers it.
		/// </summary>
		float ITouchScrollable.TouchScrollCurrent
		{
			get { return -ContentTop; }
			set { ContentTop = -(int)value; }
		}

		float ITouchScrollable.TouchPageSize
		{
			get { return ViewportHeight(); }
		}

		private void CreateTouchHandler()
		{
			_touchScroll = new TouchScrollHandler(this, OnTouchModeChanged, true);
		}

		[DefaultValue(false)]
		public bool TouchMode
		{
			get { return _touchScroll.TouchMode; }
			set { _touchScroll.TouchMode = value; }
		}

		[DefaultValue(true)]
		public bool TouchScrollEnabled
		{
			get { return _touchScroll.IsScrollEnabled(); }
			set { _touchScroll.SetScrollEnabled(value); }
		}

		/// <summary>
		/// Entering touch mode saves the current view state once and raises row and header heights
		/// to at least 40 pixels; leaving restores the saved state.
		/// </summary>
		private void OnTouchModeChanged()
		{
			if (TouchMode)
			{
				if (_touchState == null)
					_touchState = new TreeViewStateInfo(this);
				_touchState.Save();
				RowHeight = Math.Max(RowHeight, 40);
				SetColumnHeaderHeight(Math.Max(ColumnHeaderHeight(), 40));
				return;
			}
			if (_touchState != null)
				_touchState.Restore();
		}

		private void CreatePens()
		{
			CreateGridLinePen();
			CreateDropLinePen();
		}

		/// <summary>
		/// The cap comes from a small triangle path and is used at both ends of the line.
		/// </summary>
		private void CreateDropLinePen()
		{
			GraphicsPath path = new GraphicsPath();
			path.AddLines(new Point[] { new Point(0, 0), new Point(1, 1), new Point(-1, 1), new Point(0, 0) });
			CustomLineCap cap = new CustomLineCap(null, path);
			cap.WidthScale = 1.0f;

			_dropLinePen = new Pen(_dropLineColor, _dropLineWidth);
			_dropLinePen.CustomStartCap = cap;
			_dropLinePen.CustomEndCap = cap;
		}

		private void CreateGridLinePen()
		{
			_gridLinePen = new Pen(_gridLineColor);
			_gridLinePen.DashStyle = DashStyle.Dot;
		}

		[DefaultValue("")]
		[Localizable(true)]
		public string EmptyText
		{
			get { return _emptyText; }
			set
			{
				if (_emptyText == value)
					return;
				_emptyText = value;
				Invalidate();
			}
		}

		[DefaultValue(null)]
		public Control EmptyPlaceholder
		{
			get { return _emptyPlaceholder; }
			set
			{
				if (_emptyPlaceholder == value)
					return;
				_emptyPlaceholder = value;
				// The placeholder takes over AllowDrop and forwards drag enter and drop to this
				// tree, so dropping on it acts like dropping on an empty tree.
				if (EmptyPlaceholder != null)
				{
					EmptyPlaceholder.AllowDrop = AllowDrop;
					EmptyPlaceholder.DragEnter += OnPlaceholderDragEnter;
					EmptyPlaceholder.DragDrop += OnPlaceholderDragDrop;
				}
			}
		}

		private void OnPlaceholderDragDrop(object sender, DragEventArgs e)
		{
			OnDragDrop(e);
		}

		private void OnPlaceholderDragEnter(object sender, DragEventArgs e)
		{
			OnDragEnter(e);
		}

		[DefaultValue(null)]
		public Font EmptyFont
		{
			get { return _emptyFont; }
			set
			{
				if (_emptyFont == value)
					return;
				_emptyFont = value;
				Invalidate();
			}
		}

		[DefaultValue(false)]
		public bool HidesWhenEmpty
		{
			get { return _hidesWhenEmpty; }
			set
			{
				if (_hidesWhenEmpty == value)
					return;
				_hidesWhenEmpty = value;
			}
		}

		/// <summary>
		/// With no rows the placeholder is shown, and with HidesWhenEmpty the tree hides; rows
		/// bring both back.
		/// </summary>
		private void UpdateEmptyPlaceholder()
		{
			if (CountRows() == 0)
			{
				if (EmptyPlaceholder != null)
				{
					EmptyPlaceholder.Visible = true;
					EmptyPlaceholder.Invalidate();
				}
				if (HidesWhenEmpty)
					Visible = false;
			}
			else
			{
				if (EmptyPlaceholder != null)
				{
					EmptyPlaceholder.Visible = false;
					EmptyPlaceholder.Invalidate();
				}
				if (HidesWhenEmpty)
					Visible = true;
			}
		}

		/// <summary>
		/// Uses EmptyFont, or an 18-point font of the tree's family, centered in the given area.
		/// </summary>
		private void DrawEmptyText(PaintEventArgs e, Rectangle rect)
		{
			if (!string.IsNullOrEmpty(EmptyText))
			{
				Font font = EmptyFont;
				if (font == null)
					font = new Font(Font.FontFamily, 18f);
				e.Graphics.DrawString(EmptyText, font, Brushes.SkyBlue, rect, StringFormats.Centered);
			}
		}

		private void DrawEmptyTextIfNoRows(PaintEventArgs e, Rectangle rect)
		{
			if (CountRows() == 0)
				DrawEmptyText(e, rect);
		}

		public void AddPaintHandler(PaintEventHandler handler)
		{
			_paintBefore += handler;
		}

		public void RemovePaintHandler(PaintEventHandler handler)
		{
			_paintBefore -= handler;
		}

		protected void RaisePaintBefore(PaintEventArgs e)
		{
			OnPaintBefore(e);
		}

		protected virtual void OnPaintBefore(PaintEventArgs e)
		{
			if (_paintBefore != null)
				_paintBefore(this, e);
		}

		public void AddPaintAfterHandler(PaintEventHandler handler)
		{
			_paintAfter += handler;
		}

		public void RemovePaintAfterHandler(PaintEventHandler handler)
		{
			_paintAfter -= handler;
		}

		protected void RaisePaintAfter(PaintEventArgs e)
		{
			OnPaintAfter(e);
		}

		protected virtual void OnPaintAfter(PaintEventArgs e)
		{
			if (_paintAfter != null)
				_paintAfter(this, e);
		}

		/// <summary>
		/// Shifts a content-space rectangle by the last paint translation before invalidating.
		/// </summary>
		public void InvalidateRectangle(Rectangle rect)
		{
			rect.Offset(_paintOffset);
			Invalidate(rect);
		}

		/// <summary>
		/// Draws rows from the first visible one until a row starts below the display, inside a
		/// transform that moves content into place. Grid lines, drop line and headers follow.
		/// Header-only clips skip the rows. The paint-after handlers run even if drawing throws.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			RaisePaintBefore(e);
			try
			{
				_paintHelper.Parent = this;
				// Reset here and set by DrawRow, so it records whether any selected row was drawn
				// in this paint.
				_hadSelection = false;

				NodePaintContext context = default(NodePaintContext);
				context.SetGraphics(e.Graphics);
				context.Font = Font;
				context.Enabled = Enabled;

				int y = 0;
				if (UseColumns)
				{
					y += ColumnHeaderHeight();
					if (Columns.Count == 0 || e.ClipRectangle.Bottom <= y)
					{
						DrawColumnHeaders(e.Graphics);
						return;
					}
				}

				using (GraphicsHelper.SaveState(e.Graphics))
				{
					int contentTop = GetContentTop();
					y -= contentTop;
					e.Graphics.TranslateTransform(-HorizontalOffset(), y);
					context.Offset = new Point(-HorizontalOffset(), y);
					_paintOffset = context.Offset;

					_paintHelper.BeginPaint();
					Rectangle displayRect = DisplayRectangle;
					int firstRow = GetFirstVisibleRow();
					for (int row = firstRow; row < CountRows(); row++)
					{
						Rectangle rowRect = _rowLayout.GetRowBounds(row);
						if (rowRect.Y + y > displayRect.Bottom)
							break;
						DrawRow(e, ref context, row, rowRect);
					}
					_paintHelper.EndPaint();

					DrawEmptyTextIfNoRows(e, displayRect);

					if ((GridLineStyle & GridLineStyle.Vertical) == GridLineStyle.Vertical && UseColumns)
						DrawVerticalGridLines(e.Graphics, contentTop);

					if (_dropPosition.GetNode() != null && IsDragActive() && ShowColumnDividers)
						DrawDropLine(e.Graphics);
				}

				if (UseColumns)
					DrawColumnHeaders(e.Graphics);

				DrawScrollCorner(e.Graphics);

				if (IsDragActive() && _dragBitmap != null)
					e.Graphics.DrawImage(_dragBitmap, PointToClient(MousePosition));
			}
			finally
			{
				base.OnPaint(e);
				RaisePaintAfter(e);
			}
		}

		public void AddRowPaintHandler(EventHandler<RowPaintEventArgs> handler)
		{
			_rowPaint += handler;
		}

		public void RemoveRowPaintHandler(EventHandler<RowPaintEventArgs> handler)
		{
			_rowPaint -= handler;
		}

		protected virtual void OnRowPaint(RowPaintEventArgs e)
		{
			if (_rowPaint != null)
				_rowPaint(this, e);
		}

		/// <summary>
		/// Row paint handlers run first. The selection mode then reflects drag targets while
		/// dragging, or selection, focus and hover otherwise. With FullRowSelect the row background
		/// is painted here, and the mode is changed so the node controls do not paint it again.
		/// </summary>
		private void DrawRow(PaintEventArgs e, ref NodePaintContext context, int row, Rectangle rowRect)
		{
			TreeNodeAdv node = RowList()[row];

			if (_rowPaint != null)
			{
				Rectangle paintRect = rowRect;
				paintRect.Width = MaxContentWidth;
				RowPaintEventArgs args = new RowPaintEventArgs() { RowIndex = row, Bounds = paintRect, Graphics = e.Graphics };
				OnRowPaint(args);
			}

			context.SetDrawSelection(DrawSelectionMode.None);
			context.SetCurrentEditorOwner(_currentEditorOwner);
			if (IsDragActive())
			{
				if (_dropPosition.GetNode() == node && _dropPosition.Position == NodePosition.Inside && ShowColumnDividers)
					context.SetDrawSelection(DrawSelectionMode.Active);
				else if (_dropPosition.Position != NodePosition.Inside && ShowDropHighlight && _dropPosition.GetHighlightNode() == node)
					context.SetDrawSelection(DrawSelectionMode.Inactive);
			}
			else
			{
				if (node.IsSelected)
				{
					_hadSelection = true;
					// Nodes selected only for focus show a border when the control has focus and
					// nothing otherwise.
					if (node.SelectMode == NodeSelectMode.Focus)
					{
						if (Focused)
							context.SetDrawSelection(DrawSelectionMode.Border);
						else
							context.SetDrawSelection(DrawSelectionMode.None);
					}
					else if (Focused)
						context.SetDrawSelection(DrawSelectionMode.Active);
					else
						context.SetDrawSelection(DrawSelection);
				}
				context.SetHotTrack(node == HoveredNode());
			}
			context.SetDrawFocus(Focused && FocusedNode == node);

			if (FullRowSelect)
			{
				context.SetDrawFocus(false);
				if (context.GetDrawSelection() == DrawSelectionMode.Active
					|| context.GetDrawSelection() == DrawSelectionMode.Inactive
					|| context.GetDrawSelection() == DrawSelectionMode.Border
					|| context.IsHotTrack())
				{
					// The highlight covers the visible row width, or when both selection controls
					// are set the union of their cells plus SelectionPadding.
					Rectangle focusRect = new Rectangle(HorizontalOffset(), rowRect.Y, DisplayRectangle.Width, rowRect.Height);
					if (SelectionPrimaryControl != null && SelectionSecondaryControl != null)
					{
						List<NodeControlInfo> cells = new List<NodeControlInfo>();
						cells.AddRange(GetCellsOfNode(node));
						focusRect = FindCellForControl(SelectionPrimaryControl, cells).Bounds;
						focusRect = Rectangle.Union(focusRect, FindCellForControl(SelectionSecondaryControl, cells).Bounds);
						focusRect = LayoutHelper.AddPadding(focusRect, SelectionPadding);
					}
					if (context.GetDrawSelection() == DrawSelectionMode.Active)
					{
						_painter.PaintSelection(e.Graphics, focusRect, true);
						context.SetDrawSelection(DrawSelectionMode.FullRowSelect);
					}
					else if (context.GetDrawSelection() == DrawSelectionMode.Inactive)
					{
						_painter.PaintSelection(e.Graphics, focusRect, false);
						context.SetDrawSelection(DrawSelectionMode.None);
					}
					else if (context.GetDrawSelection() == DrawSelectionMode.Border)
					{
						ControlPaint.DrawFocusRectangle(e.Graphics, focusRect);
						context.SetDrawSelection(DrawSelectionMode.None);
					}
					if (context.IsHotTrack())
						_painter.RenderHotTrackRow(e.Graphics, focusRect);
				}
			}

			if ((GridLineStyle & GridLineStyle.Horizontal) == GridLineStyle.Horizontal)
			{
				// The grid line starts at X 0 unless the callback names a control whose cell
				// starts later.
				int left = 0;
				if (_gridLineStartControl != null)
				{
					ColumnBase startControl = _gridLineStartControl(node);
					if (startControl != null)
						left = GetCellForControl(startControl, node).Bounds.Left;
				}
				_painter.PaintHorizontalLine(e.Graphics, left, rowRect.Bottom, (int)e.Graphics.ClipBounds.Right, rowRect.Bottom);
			}

			if (DrawTreeLines)
				PaintTreeLines(e.Graphics, node, rowRect);

			PaintNodeControls(node, context);
		}

		/// <summary>
		/// Computes all of the node's cells and returns the control's, or NodeControlInfo.Empty.
		/// </summary>
		protected NodeControlInfo GetCellForControl(ColumnBase control, TreeNodeAdv node)
		{
			List<NodeControlInfo> cells = new List<NodeControlInfo>();
			cells.AddRange(GetCellsOfNode(node));
			return FindCellForControl(control, cells);
		}

		protected NodeControlInfo FindCellForControl(ColumnBase control, IEnumerable<NodeControlInfo> cells)
		{
			foreach (NodeControlInfo info in cells)
			{
				if (info.Control == control)
					return info;
			}
			return NodeControlInfo.Empty;
		}

		private void DrawVerticalGridLines(Graphics graphics, int top)
		{
			int x = 0;
			foreach (TreeItem column in Columns)
			{
				if (column.IsVisible)
				{
					x += column.Width;
					graphics.DrawLine(SystemPens.InactiveBorder, x - 1, top, x - 1, graphics.ClipBounds.Bottom);
				}
			}
		}

		/// <summary>
		/// Columns outside the visible header width are skipped but still advance X. A column being
		/// clicked or reordered draws pressed, the hovered one draws hot. During a reorder the drop
		/// mark and a ghost of the dragged header are drawn.
		/// </summary>
		private void DrawColumnHeaders(Graphics graphics)
		{
			ReorderColumnState reorder = Input as ReorderColumnState;
			int x = 0;
			Rectangle headerRect = new Rectangle(0, 0, ClientAreaWithScrollbars().Width, ColumnHeaderHeight() - 1);
			_painter.PaintColumnHeaders(graphics, headerRect);

			using (GraphicsHelper.SaveState(graphics))
			{
				graphics.TranslateTransform(-HorizontalOffset(), 0f);
				foreach (TreeItem column in Columns)
				{
					if (column.IsVisible)
					{
						if (!ColumnOverlaps(x, column.Width, HorizontalOffset(), ClientAreaWithScrollbars().Width))
						{
							x += column.Width;
							continue;
						}
						Rectangle rect = new Rectangle(x, 0, column.Width, ColumnHeaderHeight() - 1);
						using (GraphicsHelper.ClipTo(graphics, rect))
						{
							bool pressed = (Input is ClickColumnState || reorder != null) && (Input as ColumnState).Column == column;
							bool hot = _draggedColumn == column;
							if (_painter != null && _painter.PaintColumnHeader(graphics, rect, pressed, hot))
								column.Draw(graphics, rect, Font, pressed, hot, false, _painter.ColumnHeaderForeColor);
							else
								column.Draw(graphics, rect, Font, pressed, hot, true, _painter.ColumnHeaderForeColor);
						}
						if (reorder != null && reorder.GetDropColumn() == column)
							TreeItem.DrawDropMark(graphics, rect);
						x += column.Width;
					}
				}

				if (reorder != null)
				{
					if (reorder.GetDropColumn() == null)
						TreeItem.DrawDropMark(graphics, new Rectangle(x, 0, 0, ColumnHeaderHeight()));
					graphics.DrawImage(reorder.GetGhostImage(), new Point(reorder.Location.X + reorder.GetDragOffset(), reorder.Location.Y));
				}
			}
		}

		/// <summary>
		/// Content X of the column's left edge, or -1 for hidden or unknown columns.
		/// </summary>
		private int GetColumnLeft(TreeItem column)
		{
			if (!column.IsVisible)
				return -1;
			int x = 0;
			foreach (TreeItem item in Columns)
			{
				if (item.IsVisible)
				{
					if (item == column)
						return x;
					x += item.Width;
				}
			}
			return -1;
		}

		/// <summary>
		/// Half-open ranges: 0 to 10 and 10 to 20 do not overlap, 0 to 11 and 10 to 20 do.
		/// </summary>
		public static bool RangesOverlap(int start, int end, int viewStart, int viewEnd)
		{
			if (end <= viewStart)
				return false;
			if (start >= viewEnd)
				return false;
			return true;
		}

		public static bool ColumnOverlaps(int left, int width, int viewLeft, int viewWidth)
		{
			return RangesOverlap(left, left + width, viewLeft, viewLeft + viewWidth);
		}

		/// <summary>
		/// Draws each cell that overlaps the visible width, clipped to its own bounds so controls
		/// cannot draw into neighbors.
		/// </summary>
		public void PaintNodeControls(TreeNodeAdv node, NodePaintContext context)
		{
			foreach (NodeControlInfo info in GetCellsOfNode(node))
			{
				Rectangle bounds = info.Bounds;
				if (RangesOverlap(bounds.X, info.Bounds.Right, HorizontalOffset(), HorizontalOffset() + Bounds.Width))
				{
					context.Bounds = info.Bounds;
					context.GetGraphics().SetClip(context.Bounds);
					info.Control.Draw(node, context);
					context.GetGraphics().ResetClip();
				}
			}
		}

		/// <summary>
		/// Fills the corner between the two scroll bars, the part of the client area outside the
		/// display rectangle.
		/// </summary>
		private void DrawScrollCorner(Graphics graphics)
		{
			Rectangle display = DisplayRectangle;
			Rectangle client = ClientRectangle;
			graphics.FillRectangle(SystemBrushes.Control, new Rectangle(display.Right, display.Bottom, client.Width - display.Width, client.Height - display.Height));
		}

		/// <summary>
		/// Inside drops get no line. Before draws at the node's top and After at its bottom, from
		/// its left edge to 7 pixels short of the display's right edge.
		/// </summary>
		private void DrawDropLine(Graphics graphics)
		{
			if (_dropPosition.Position == NodePosition.Inside)
				return;

			Rectangle bounds = GetNodeBounds(_dropPosition.GetNode());
			int right = DisplayRectangle.Right - 7 + HorizontalOffset();
			int y = bounds.Y;
			if (_dropPosition.Position == NodePosition.After)
				y = bounds.Bottom;
			graphics.DrawLine(_dropLinePen, bounds.X, y, right, y);
		}

		/// <summary>
		/// For each level from the node up, draws the vertical connector at that level's indent.
		/// The node also gets a 12-pixel horizontal stub at mid-height. The node's line stops at
		/// mid-height when it has no next sibling, and ancestors draw only when more siblings
		/// follow. Lines are clipped to the column that holds the signs.
		/// </summary>
		private void PaintTreeLines(Graphics graphics, TreeNodeAdv node, Rectangle rowRect)
		{
			int offset = 7;
			if (PlusMinusInColumn)
			{
				if (!EditorControl.ParentColumn.IsVisible)
					return;
				offset = Math.Max(7, GetColumnLeft(EditorControl.ParentColumn));
				graphics.SetClip(new Rectangle(offset, rowRect.Y, EditorControl.ParentColumn.Width, rowRect.Bottom));
			}
			else if (UseColumns && Columns.Count > 0)
				graphics.SetClip(new Rectangle(0, rowRect.Y, Columns[0].Width, rowRect.Bottom));

			for (TreeNodeAdv current = node; current != _root && current != null; current = current.Parent)
			{
				int x = GetIndent(current) + 4 + offset;
				int width = 12;
				int top = rowRect.Y;
				int bottom = top + rowRect.Height;

				if (current == node)
				{
					int middle = top + rowRect.Height / 2;
					graphics.DrawLine(_gridLinePen, x, middle, x + width, middle);
					if (current.NextNode == null)
						bottom = top + rowRect.Height / 2;
				}

				if (node.Row == 0)
					top = rowRect.Height / 2;

				if (current.NextNode != null || current == node)
					graphics.DrawLine(_gridLinePen, x, top, x, bottom);
			}
			graphics.ResetClip();
		}

		/// <summary>
		/// Builds the shared default font and the default selection padding once per process.
		/// </summary>
		static TreeViewAdv()
		{
			_defaultTreeFont = new Font(StringTable.GetString26(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0, false);
			DefaultSelectionPadding = new Padding(1, 0, 5, 0);
		}

		private struct ExpandArgs
		{
			public TreeNodeAdv Node;
			public bool Value;
			public bool NodeOnly;
		}

		/// <summary>
		/// One column's controls, grouped into lines for multi-line cell layout.
		/// </summary>
		private class ColumnPart
		{
			public TreeItem Column;
			public List<ColumnItems> Lines;

			public ColumnPart()
			{
				Lines = new List<ColumnItems>();
			}
		}

		private class ColumnParts
		{
			public List<ColumnPart> Parts;

			/// <summary>
			/// Finds the part for a column, or null when it has none.
			/// </summary>
			public ColumnPart this[TreeItem column]
			{
				get { return Parts.Find(p => p.Column == column); }
			}

			public ColumnParts()
			{
				Parts = new List<ColumnPart>();
			}
		}

		private class ColumnItems
		{
			private int _height;
			public List<ColumnBase> Items;
			public ColumnBase FillControl;

			public int Height
			{
				get { return _height; }
				set { _height = value; }
			}

			public ColumnItems()
			{
				Items = new List<ColumnBase>();
			}
		}

		/// <summary>
		/// Orders nodes by row index so dragged nodes keep their on-screen order.
		/// </summary>
		internal class RowComparer : DefaultObject<RowComparer>, IComparer<TreeNodeAdv>
		{
			public int Compare(TreeNodeAdv x, TreeNodeAdv y)
			{
				return x.Row - y.Row;
			}
		}
	}
}
