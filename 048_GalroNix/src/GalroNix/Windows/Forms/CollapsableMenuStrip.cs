/*
 * Draws a vertical menu of visual elements on a custom-painted panel and shows only the items that
 * fit in the client area, putting an overflow button after the last visible one when they don't
 * all fit. Items holds every item, and on each layout LayoutItems stacks them top-down and
 * rebuilds the element controller's Elements list with the visible subset. OnPaint draws the white
 * panel, the optional back image, each visible element with its separator, then the two rounded
 * borders. Mouse input goes to the controller for hit-testing and hover, and a press on an enabled
 * VistaMenuItem raises ItemClick. Checked state among ICheckable items is kept exclusive through
 * SelectedIndex and UncheckOtherItems.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using GalroNix.Drawing;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.Services;

namespace GalroNix.Windows.Forms
{
    [DefaultEvent("VistaMenuItemClick")]
    public class CollapsableMenuStrip : UserControl, IVisualElementContainer
    {
	    private System.ComponentModel.IContainer components = null;

		#region Construct\destruct

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// CollapsableMenuStrip
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.MaximumSize = new System.Drawing.Size(300, 400);
			this.MinimumSize = new System.Drawing.Size(100, 46);
			this.Name = "CollapsableMenuStrip";
			this.Size = new System.Drawing.Size(288, 345);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

        /// <summary>
        /// Optional picture drawn over the panel; null means DrawBackImage draws nothing.
        /// </summary>
        Bitmap m_bmpBackImage;
        ContentAlignment m_ImageAlign = ContentAlignment.TopRight;

        /// <summary>
        /// Start and end colours are passed by OnPaint to DrawMenuPanel together.
        /// </summary>
        Color m_clrMenuPanelEnd = Color.FromArgb( 42, 42, 42 );
        Color m_clrMenuPanelStart = Color.FromArgb( 102, 102, 102 );
        int itemHeight = 48;
        int itemWidth = 150;

        bool m_bFlatSeparators = false;

        Color m_clrFlatSeparators = Color.Silver;
        bool m_bSeparators = true;
        Color m_clrInnerBorder = Color.FromArgb( 158,158,158 );
        Color m_clrOuterBorder = Color.FromArgb( 29,29,29 );

        bool m_bCheckOnClick = false;
        int itemSpace = 2;
        /// <summary>
        /// Full list of menu items, visible or not; the controller's Elements list holds only the
        /// ones laid out on screen.
        /// </summary>
        VisualElementCollection items = new VisualElementCollection();
        
        public CollapsableMenuStrip()
        {
            // The controller is created first because LayoutItems, DrawMenuItems and the mouse
            // handlers all read its Elements list.
            this.elementController = new CollapsableMenuStripVisualElementController(this);
            
            InitializeComponent();
            // The control paints itself double buffered and repaints whole on resize, so the
            // border paths and image alignment follow the new size.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			items = new VisualElementCollection(this);

            // The template and overflow buttons both get this control as their container, like the
            // items do.
            ItemTemplate = new RibbonMenuButton();
			ItemTemplate.ElementContainer = this;

            this.OverflowItem = new RibbonMenuButton();
            this.OverflowItem.ElementContainer = this;
        }

        /// <summary>
        /// Places the bitmap at its natural size inside rc with a 2-pixel margin from the chosen
        /// edges; centred cases use half-width arithmetic. With a 288-wide client and a 32-wide
        /// image, TopRight gives X = 288 - 32 - 2 = 254, Y = 2, and TopCenter gives X = 144 - 16 =
        /// 128.
        /// </summary>
        void DrawBackImage( Graphics graphics, Rectangle rc )
        {
            if( m_bmpBackImage != null)
            {
                int nWidth = m_bmpBackImage.Width;
                int nHeight = m_bmpBackImage.Height;
 
                System.Drawing.Rectangle rcPos = new System.Drawing.Rectangle(0,0,nWidth, nHeight );

                switch( m_ImageAlign )
                {
                    case ContentAlignment.BottomCenter:
                        rcPos.X = rc.Width / 2 - nWidth / 2;
                        rcPos.Y = rc.Height - nHeight - 2;
                        break;

                    case ContentAlignment.BottomLeft:
                        rcPos.X = rc.Left + 2;
                        rcPos.Y = rc.Height - nHeight - 2;
                        break;

                    case ContentAlignment.BottomRight:
                        rcPos.X = rc.Right - nWidth - 2;
                        rcPos.Y = rc.Height - nHeight - 2;
                        break;

                    case ContentAlignment.MiddleCenter:
                        rcPos.X = rc.Width / 2 - nWidth / 2;
                        rcPos.Y = rc.Height / 2 - nHeight / 2;
                        break;

                    case ContentAlignment.MiddleLeft:
                        rcPos.X = rc.Left + 2;
                        rcPos.Y = rc.Height / 2 - nHeight / 2;
                        break;

                    case ContentAlignment.MiddleRight:
                        rcPos.X = rc.Right - nWidth - 2;
                        rcPos.Y = rc.Height / 2 - nHeight / 2;
                        break;

                    case ContentAlignment.TopCenter:
                        rcPos.X = rc.Width / 2 - nWidth / 2;
                        rcPos.Y = rc.Top + 2;
                        break;

                    case ContentAlignment.TopLeft:
                        rcPos.X = rc.Left + 2;
                        rcPos.Y = rc.Top + 2;
                        break;

                    case ContentAlignment.TopRight:
                        rcPos.X = rc.Right - nWidth - 2;
                        rcPos.Y = rc.Top + 2;
                        break;
                }

                graphics.DrawImage( m_bmpBackImage, rcPos );
            }
        }

        [DefaultValue( null ), Description("Background bitmap")]
        public Bitmap BackMenuImage
        {
            get{ return m_bmpBackImage; }
            set{ m_bmpBackImage = value; Invalidate(); }
        }

        [Description("Background image")]
        public ContentAlignment BackImageAlign
        {
            get{ return m_ImageAlign; }
            set{m_ImageAlign = value; Invalidate(); }
        }

        [Description("Menu's end gradient color")]
        public Color MenuEndColor
        {
            get{return m_clrMenuPanelEnd; }
            set{ m_clrMenuPanelEnd = value; Invalidate(); }
        }

        [Description("Menu's start gradient color")]
        public Color MenuStartColor
        {
            get{ return m_clrMenuPanelStart; }
            set{ m_clrMenuPanelStart = value; Invalidate(); }
        }

        [DefaultValue(48), Description("Item's height")]
        public int ItemHeight
        {
            get { return itemHeight; }
            set { itemHeight = value; Invalidate(); }
        }

        [DefaultValue(150)]
        public int ItemWidth
        {
            get { return itemWidth; }
            set 
            {
                // Setting the same width again returns early and skips the layout pass.
                if(itemWidth == value)
                    return;

                itemWidth = value;
                // Triggers OnLayout, which rebuilds the visible item list.
                PerformLayout();
            }
        }

        [Description("Activates flat separators"), DefaultValue( false )]
        public bool FlatSeparators
        {
            get { return m_bFlatSeparators; }
            set { m_bFlatSeparators = value; Invalidate(); }
        }

        [Description("Flat separator's color:")]
        public Color FlatSeparatorsColor
        {
            get { return m_clrFlatSeparators; }
            set { m_clrFlatSeparators = value; Invalidate(); }
        }

        [ DefaultValue( true ), Description("Indicates if separators are drawn")]
        public bool RenderSeparators
        {
            get { return m_bSeparators; }
            set { m_bSeparators = value; Invalidate(); }
        }

        [ DefaultValue(false) ]
        public bool CheckOnClick
        {
            get { return m_bCheckOnClick; }
            set { m_bCheckOnClick = value; }
        }

        [Description("Menu's inner border color")]
        public Color MenuInnerBorderColor
        {
            get { return m_clrInnerBorder; }
            set { m_clrInnerBorder = value; Invalidate(); }
        }

        [Description("Menu's outer border color")]
        public Color MenuOuterBorderColor
        {
            get { return m_clrOuterBorder; }
            set { m_clrOuterBorder = value; Invalidate(); }
        }
        
        RibbonMenuButton itemTemplate;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonMenuButton ItemTemplate
        {
            get
            {
                return itemTemplate;
            }
            set
            {
                if(itemTemplate == value)
                    return;

                itemTemplate = value;
            }
        }

        RibbonMenuButton overflowItem;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonMenuButton OverflowItem
        {
            get{ return overflowItem; }
            set{ overflowItem = value; }
        }

        /// <summary>
        /// Each layout pass, including those raised by resizing, re-runs LayoutItems on the client
        /// rectangle.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutItems();
        }

        protected void LayoutItems()
        {
            LayoutItems(this.ClientRectangle);
        }

		/// <summary>
		/// Gets or sets the space between menu items.
		/// </summary>
        [DefaultValue(2)]
        public int ItemSpace
        {
            get
            {
                return itemSpace;
            }
            set
            {
                itemSpace = value;
            }
        }

        /// <summary>
        /// Stacks items from Y = 4 with a 5-pixel side margin, each at its own Height and separated
        /// by itemSpace, adding each one that fits to Elements. When an item would pass the bottom,
        /// it walks back from the previous item, removing items until the overflow button fits
        /// after one, then adds the button and stops. Example, 200-high bounds, items and overflow
        /// 48 high, space 2: items sit at 4, 54, 104, 154; the fourth ends at 202 &gt; 200; the
        /// button after item 2 would end at 202, so item 2 is removed; after item 1 it starts at
        /// 104 and fits.
        /// </summary>
        protected void LayoutItems(Rectangle bounds)
        {
            if(items == null || items.Count == 0)
                return;

            Rectangle rcItem = new Rectangle();
			rcItem.X = 5;
			rcItem.Y = 4;
			// With a 288-wide client, items are 278 wide.
			rcItem.Width = bounds.Width - 10;

			// Elements is rebuilt from scratch on every pass, so removed items stop painting and
			// receiving mouse input.
			elementController.Elements.Clear();

            for(int i = 0; i < items.Count; i++)
            {
                IVisualElement item = items[ i ];
				rcItem.Height = item.Height;
                // Each item's Bounds is set even when it ends up not shown.
                item.Bounds = rcItem;

                if(rcItem.Bottom > bounds.Bottom)
                {
					// If the very first item doesn't fit (i is 0), this loop doesn't run and
					// nothing, not even the overflow button, is shown.
					for(int j = i - 1; j >= 0; j--)
					{
						overflowItem.Top = items[ j ].Bottom + itemSpace;
						// At j = 0 the button is placed after the first item even if it still runs
						// past the bottom, so at least one item stays visible.
						if(overflowItem.Bottom > bounds.Bottom && j > 0)
						{
							elementController.Elements.Remove(items[ j ]);
							continue;
						}
						overflowItem.Width = rcItem.Width;
						elementController.Elements.Add(overflowItem);
						return;
					}
                    return;
                }

                this.elementController.Elements.Add(item);

                rcItem.Y += rcItem.Height + itemSpace;
            }
        }

        /// <summary>
        /// Drawing order decides what overlaps: items paint over the back image, and both borders
        /// paint last over everything.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);
            
            try
            {
                DrawMenuPanel( e.Graphics, this.ClientRectangle, m_clrMenuPanelStart, m_clrMenuPanelEnd );
                DrawBackImage( e.Graphics, this.ClientRectangle );

                DrawMenuItems( e.Graphics, this.ClientRectangle );

                DrawInnerBorder( e.Graphics, this.ClientRectangle, m_clrInnerBorder );
                DrawOuterBorder( e.Graphics, this.ClientRectangle, m_clrOuterBorder );
            }
            catch (Exception ex)
            {
                // Any drawing failure is handed to ExceptionService.Swallow so it doesn't escape
                // OnPaint.
                ExceptionService.Swallow(ex);
            }
        }

        void DrawMenuPanel( Graphics graphics, Rectangle rc, Color clrStart, Color clrEnd )
        {
            // Shrinks by one pixel on each side so the fill stays inside the outer border.
            rc.Inflate( -1, -1 );

            graphics.FillRectangle(Brushes.White, rc);
        }

        /// <summary>
        /// Draws a line under (vertical) or to the right of (horizontal) an item; non-flat mode
        /// pairs an outer-colour line with an inner-colour line one pixel further out to give a
        /// groove, flat mode draws a single line in the flat colour one pixel below.
        /// </summary>
        void DrawItemSeparator( IVisualElement item, Rectangle itemBounds, Graphics graphics, bool bVertical )
        {
            if(!this.m_bSeparators)
                return;

            // The position is looked up in Items, not in the visible list, so only the last item
            // of the whole collection goes without a separator.
            if(items.IndexOf(item) >= (items.Count -1))
                return;

            Point ptStart = new Point();
            Point ptEnd = new Point();

            if(bVertical == true)
            {
                // Vertical lines are inset 3 pixels from each side of the item.
                ptStart = new Point( itemBounds.Left +3, itemBounds.Bottom );
                ptEnd = new Point( itemBounds.Right -3, itemBounds.Bottom );

            }
            else
            {
                ptStart = new Point( itemBounds.Right, itemBounds.Top );
                ptEnd = new Point( itemBounds.Right, itemBounds.Bottom );
            }

            using( Pen InnerBorder = new Pen( m_clrInnerBorder ),
                        OuterBorder = new Pen( m_clrOuterBorder ) )
            {
                if(!m_bFlatSeparators)
                {
                    if(bVertical == true)
                    {
                    
                       graphics.DrawLine( OuterBorder, ptStart, ptEnd );

                        ptStart.Y += 1;
                        ptEnd.Y += 1;
                        graphics.DrawLine( InnerBorder, ptStart, ptEnd );
                    }
                    else
                    {
                        graphics.DrawLine( OuterBorder, ptStart, ptEnd );

                        ptStart.X += 1;
                        ptEnd.X += 1;
                        graphics.DrawLine( InnerBorder, ptStart, ptEnd );
                    }
                }
                else
                {

                    using( Pen FlatPen = new Pen( m_clrFlatSeparators ) )
                    {
                        ptStart.Y += 1;
                        ptEnd.Y += 1;

                        graphics.DrawLine( FlatPen, ptStart, ptEnd );
                    }
                }
            }
        }

        /// <summary>
        /// Outer border is inset 1 pixel, the inner one 2, so the two rounded outlines sit side by
        /// side at the panel edge.
        /// </summary>
        void DrawOuterBorder( Graphics graphics, Rectangle rc, Color clr )
        {
            rc.Inflate( -1, -1 );

            using(System.Drawing.Drawing2D.GraphicsPath path = GraphicsUtils.RoundRect( rc, 7, 7, 7, 7 ) )
            {
                using( Pen pen = new Pen(clr ) )
                {
                    // These quality settings stay on the Graphics for anything drawn after them in
                    // the same paint.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                    graphics.DrawPath( pen, path );
                }
            }
        }

        void DrawInnerBorder( Graphics graphics, Rectangle rc, Color clr )
        {
            rc.Inflate( -2, -2 );

            using( System.Drawing.Drawing2D.GraphicsPath path = GraphicsUtils.RoundRect( rc, 7, 7, 7, 7 ) )
            {
                using( Pen pen = new Pen( clr ) )
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                   
                    graphics.DrawPath( pen, path );
                }
            }
        }

        /// <summary>
        /// Paints only the elements the last layout put in Elements, in their stored order;
        /// bVertical is always true here, so separators run horizontally under each item.
        /// </summary>
        private void DrawMenuItems( Graphics graphics, Rectangle bounds )
        {
            bool bVertical = true;

			if(elementController.Elements.Count == 0)
				return;
			
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            
			foreach(IVisualElement item in this.elementController.Elements) 
			{	
                item.PaintElement(graphics);
				DrawItemSeparator(item, item.Bounds, graphics, bVertical);
			}
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

			// The controller returns the element under the press; only an enabled VistaMenuItem
			// raises ItemClick, other element types are ignored.
			VistaMenuItem item = this.elementController.OnMouseDown(e) as VistaMenuItem;
			if(item != null && item.Enabled && this.ItemClick != null)
			{
				ItemClick(this, new VisualElementEventArgs(item));
			}
        }

		/// <summary>
		/// Clears Checked on every other checkable item in Items, including items hidden by
		/// overflow. Passing null clears them all.
		/// </summary>
		internal void UncheckOtherItems(ICheckable item)
		{
			foreach(IVisualElement itemE in this.Items)
			{
				if(itemE != item && itemE is ICheckable)
				{
					((ICheckable)itemE).Checked = false;
				}
			}
		}

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
			this.elementController.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
			this.elementController.OnMouseMove(e);

			// The hand cursor is set while over an enabled element; it goes back to the default in
			// OnMouseLeave.
			if(this.elementController.MouseOverElement != null &&
				this.elementController.MouseOverElement.Enabled)
			{
				this.Cursor = Cursors.Hand;
			}
		}

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
			this.elementController.OnMouseLeave(e);
			this.Cursor = Cursors.Default;
		}
        
		[DefaultValue(-1)]
		public int SelectedIndex
		{
			// Returns the index in Items of the first checked checkable item, or -1 if none is
			// checked.
			get
			{
				int index = -1;
				foreach(IVisualElement itemI in this.Items)
				{
					if(itemI is ICheckable && ((ICheckable)itemI).Checked) 
					{
						return this.items.IndexOf(itemI);
					}
				}			
				return index;
			}
			set
			{
				// Values below zero raise ArgumentOutOfRangeException; a disabled target makes the
				// setter return without changing any checked state.
				if(value < 0 || value > this.items.Count)
				{
					throw new ArgumentOutOfRangeException();
				}
				if(!this.items[ value ].Enabled)
					return;

				// If the item isn't ICheckable, item is null, so the call below unchecks every
				// checkable item.
				ICheckable item = this.items[ value ] as ICheckable;
				if(item != null)
					item.Checked = true;
				this.UncheckOtherItems(item);
			}
		}

		[Description("Menu items")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public VisualElementCollection Items
		{
			get
			{
				return this.items;
			}
		}
        
        #region ToolBar API
        /// <summary>
        /// Does hit-testing and hover tracking and holds the Elements list that layout fills and
        /// painting walks.
        /// </summary>
        CollapsableMenuStripVisualElementController elementController;
        
        public event System.EventHandler<VisualElementEventArgs> ItemClick;
        /// <summary>
        /// Set only while DoDragDrop is running, so feedback reaches the element that started the
        /// drag.
        /// </summary>
        public IVisualElement DraggingElement { get; set; }
        protected override void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
            base.OnGiveFeedback(gfbevent);
            if(this.DraggingElement != null)
                this.DraggingElement.GiveFeedback(gfbevent);
        }

        /// <summary>
        /// Records the dragging element around the base WinForms call, which blocks until the drag
        /// ends, then clears it so later feedback isn't forwarded.
        /// </summary>
        public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects, IVisualElement element)
        {
            this.DraggingElement = element;
            DragDropEffects result = base.DoDragDrop(data, allowedEffects);
            this.DraggingElement = null;
            return result;
        }

        public void Invalidate(IVisualElement element)
        {
            // Repaints just the element's rectangle; false leaves child controls alone.
            base.Invalidate(element.Bounds, false);
        }
        #endregion
    }
}
