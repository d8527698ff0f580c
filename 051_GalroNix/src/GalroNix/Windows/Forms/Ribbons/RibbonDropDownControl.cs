/*
 * Hosts ribbon items inside an ordinary Windows Forms control, lays them out in one vertical
 * column and paints them through the owning ribbon's renderer. Items added to Items get this
 * control as their canvas, and the mouse sensor built in the constructor is given the same
 * collection. Layout measures every visible item, splits the height left over between auto-fill
 * scrollable items, and then stacks the bounds from top to bottom. It runs on every layout pass,
 * and also before the first paint if that paint finds IsLayoutValid false. When no item is
 * visible, EmptyText is drawn centred instead.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;

    using GalroNix.Drawing;
    using GalroNix.Framework;
    using System.Collections;
    using GalroNix.Framework.Collections;
    using System.ComponentModel;
    using GalroNix.Windows.Forms.Ribbons;
    using System.Drawing.Drawing2D;

    [ToolboxItem(true)]    
    public class RibbonDropDownControl : Control, IRibbonDropDown, IRibbonMouseSensorCanvas, IElementLayoutContainer
    {
        /// <summary>
        /// Starts equal to the DefaultValue declared on EmptyText.
        /// </summary>
        private string m_EmptyText = "";        

        ///<summary>
        /// This item by default is set to RibbonElementSizeMode.DropDown. 
        ///</summary>
        private RibbonElementSizeMode _MeasuringSize;

        public RibbonDropDownControl()
        {
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.UserMouse, true);            
            // Control must be set before any item is inserted, because each insertion passes it to
            // the item's SetCanvas.
            this.items = new RibbonControlItemCollection() { Control = this };
            this.items.IsItemsOwned = true;            
            
            //set this by default so that the images renders from the ribbon panel in dropdown mode will be
            //of correct size           
            _MeasuringSize = RibbonElementSizeMode.DropDown;

            this.DoubleBuffered = true;
            
            this.DrawIconsBar = true;            

            // OwnerRibbon cannot have been set yet inside the constructor, so the sensor is
            // created with a null owner ribbon.
            this._sensor = new RibbonMouseSensor(this, OwnerRibbon, this.items);
            this.Cursor = Cursors.Default;
            
            InitItems();

            // This is the same registration call that WSPlainButton makes once its handle exists.
            RibbonLayoutManager.AddStyleable(this);
        }        

        /// <summary>
        /// Always zero on every side, because defaultMargin is a static Padding(0); x and y
        /// therefore start at 0, and width and height equal the client size.
        /// </summary>
        private Padding DropDownMargin            
        {
            get{
                return defaultMargin;
            }
        }

        /// <summary>
        /// Used when the font of the dropdown is changed. In such case all controls or images in the panels within the dropdown should update themselves accoridingly.
        /// </summary>
        public RibbonElementSizeMode MeasuringSize
        {
            get { return _MeasuringSize; }
            set { _MeasuringSize = value; }
        }        

        /// <summary>
        /// OnPaint reads this flag: when it is false, the next paint recomputes item bounds and
        /// then sets it true. OnLayout recomputes bounds on its own and leaves the flag alone.
        /// </summary>
        public bool IsLayoutValid = false;
        
        /// <summary>
        /// Works in two passes. The first measures each visible item at MeasuringSize and totals
        /// the height of every item that does not auto-fill. The second assigns bounds from top to
        /// bottom. Example: client height 300, fixed items totalling 100 and two auto-fill panels
        /// give (300 - 100) / 2 = 100, so each panel is 99 high and the next item starts 99 lower.
        /// </summary>
        private void UpdateItemsBounds()
        {
            int y = DropDownMargin.Top;
            int x = DropDownMargin.Left;
            int width = ClientSize.Width - DropDownMargin.Horizontal;
            int height = ClientSize.Height - DropDownMargin.Vertical;

            Int32 fillHeight = 0;
            Int32 fullScrollHeight = 0;
            Int32 fillPanelCount = 0; 
            int autoFillEachHeight = 0;

            // The using covers only the first foreach, so one Graphics serves all the measurements
            // and is disposed before any bounds are assigned.
            using (Graphics graphics = this.CreateGraphics())
            foreach (RibbonItem item in VisibleElements)
            {
                item.SetSizeMode(this.MeasuringSize);
                item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(graphics, this.MeasuringSize));

                if (item is IScrollableRibbonItem)
                {
                    // Auto-fill items are only counted here, and their heights are set later from
                    // the space left over. A gallery that does not auto-fill reserves the height
                    // of its full content rather than its measured size.
                    if (((IScrollableRibbonItem)item).AutoFillInDropDown)
                    {
                        fillHeight += item.LastMeasuredSize.Height;
                        fillPanelCount++;
                    }
                    else if(item is RibbonGallery) // 图片列表使用
                    fullScrollHeight += ((RibbonGallery)item).fullContentBounds.Height;
                    else
                        fullScrollHeight += item.LastMeasuredSize.Height;
                }
                else
                {
                    fullScrollHeight += item.LastMeasuredSize.Height;
                }
            }

            // When no item auto-fills, the division by zero is skipped and autoFillEachHeight
            // stays 0.
            if (fillPanelCount > 0)
            {
                autoFillEachHeight = (height - fullScrollHeight) / fillPanelCount;
            }            

            foreach (RibbonItem item in VisibleElements)
            {
                // Galleries span the full client width starting at x = 0, rather than the
                // margin-based x and width used for other items.
                if (item is RibbonGallery)
                {
                    // tidy FIX FOR GALLERY NOT STARTING AT TOP OF PAGE
                    if (y == DropDownMargin.Top) y = 0;

                    if (((RibbonGallery)item).AutoFillInDropDown)
                    {
                        item.SetBounds(new Rectangle(0, y, this.ClientSize.Width, autoFillEachHeight - 1));
                    }
                    else
                    {
                        item.SetBounds(new Rectangle(0, y, this.ClientSize.Width, ((RibbonGallery)item).fullContentBounds.Height));
                    }
                }
                else if ((item is IScrollableRibbonItem) && ((IScrollableRibbonItem)item).AutoFillInDropDown)
                {
                    item.SetBounds(new Rectangle(x, y, width, autoFillEachHeight - 1));
                }
                else
                {
                    item.SetBounds(new Rectangle(x, y, width, item.LastMeasuredSize.Height));
                }
                // Each item starts where the height just assigned to the previous one ends, so
                // items stack with no gap. Heights that run past the client area are not clipped
                // here.
                y += item.Bounds.Height;
            }
        }

        /// <summary>
        /// Re-applies the DropDown size mode and this canvas to every item; bounds are not
        /// recomputed.
        /// </summary>
        public void UpdateAll()
        {
            InitItems();
        }

        private RibbonMouseSensor _sensor;
        public RibbonMouseSensor Sensor
        {
            get { return _sensor; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            
            if (!IsLayoutValid)
            {
                UpdateItemsBounds();
                IsLayoutValid = true;
            }
            
            // The background goes through the owner ribbon's renderer, or through the layout
            // manager's default renderer when no ribbon is set, before the items paint over it.
            Renderer.OnRenderDropDownBackground(new RibbonCanvasEventArgs(OwnerRibbon, e.Graphics, this.ClientRectangle, this, null));

            bool hasItems = false;
            
            // render elements
            foreach (RibbonItem item in VisibleElements)
            {
                hasItems = true;
                // Items are painted in DropDown size mode whatever MeasuringSize was used to
                // measure them.
                item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, RibbonElementSizeMode.DropDown));
            }

            // hasItems counts only visible items, so a control whose items are all hidden also
            // shows EmptyText.
            if (!hasItems && !string.IsNullOrEmpty(EmptyText))
            {
                e.Graphics.DrawString(EmptyText, this.Font, Brushes.Black, this.ClientRectangle, StringVisualUtils.MiddleCenter);
            }
        }

        [Localizable(true)]
        [DefaultValue("")]
        public string EmptyText
        {
            get { return m_EmptyText; }
            set
            {
                // An unchanged value returns early, which avoids a needless repaint.
                if (m_EmptyText == value) return;
                m_EmptyText = value;
                this.Invalidate();
            }
        }     

        private RibbonRenderer Renderer
        {
            get
            {
                if (OwnerRibbon != null) return OwnerRibbon.Renderer;
                return RibbonLayoutManager.DefaultRenderer;
            }
        }

        protected Graphics GetGraphics()
        {
            return this.CreateGraphics();
        }

        private bool _iconsBar;
        public bool DrawIconsBar
        {
            get { return _iconsBar; }
            set { _iconsBar = value; }
        }

        #region Children

        /// <summary>
        /// In design mode hidden items are included as well; otherwise the sequence is filtered to
        /// items whose Visible is true.
        /// </summary>
        public virtual IEnumerable<RibbonItem> VisibleElements
        {
            get
            {
                if (DesignMode)
                    return Items;

                return EnumerableUtility.Select<RibbonItem>(Items, p => p.Visible);
            }
        }

        /// <summary>
        /// Keeps each item's canvas in step with membership: after the base collection finishes, an
        /// insert sets the canvas to Control and a removal sets it to null.
        /// </summary>
        public class RibbonControlItemCollection : RibbonItemCollection
        {
            public Control Control { get; set; }
            protected override void OnInsertComplete(RibbonItem item)
            {
                base.OnInsertComplete(item);
                item.SetCanvas(Control);
            }

            protected override void OnRemoveComplete(int index, RibbonItem item)
            {
                base.OnRemoveComplete(index, item);
                item.SetCanvas(null);
            }
        }

        private RibbonControlItemCollection items;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonControlItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// Covers all items, hidden ones included, forcing DropDown size mode and pointing each
        /// item at this control as its canvas.
        /// </summary>
        private void InitItems()
        {
            if (Items == null) return;

            foreach (RibbonItem item in Items)
            {
                item.SetSizeMode(RibbonElementSizeMode.DropDown);
                item.SetCanvas(this);
            }
        }

        #endregion

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
        }
        /// <summary>
        /// Every layout pass recomputes bounds and repaints; OnSizeChanged and InvalidateLayout
        /// both reach this method through PerformLayout.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            UpdateItemsBounds();
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PerformLayout();
        }
        
        private Ribbon _ownerRibbon;

        /// <summary>
        /// This property is set by the element that is displaying it (like RibbonDropDown.) It is also passed to all the elements that are inside the drop down group. 
        /// </summary>
        public Ribbon OwnerRibbon
        {
            get { return _ownerRibbon; }
            set { _ownerRibbon = value; }
        }

        private bool _ignoreNext = false;

        public void IgnoreNextClickDeactivation()
        {
            _ignoreNext = true;
        }

        /// <summary>
        /// The item argument is ignored, so a change to any item lays out the whole list again.
        /// </summary>
        public void InvalidateLayout(RibbonElement item)
        {
            PerformLayout();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // The wheel filter is installed the first time the control becomes visible while
            // capture is enabled.
            if (IsMouseWheelCaptureEnabled && Visible)
            {
                InstallMouseWheelFilter();
            }
        }
        private bool m_IsMouseWheelCaptureEnabled = true;
        [DefaultValue(true)]
        public bool IsMouseWheelCaptureEnabled
        {
            get { return m_IsMouseWheelCaptureEnabled; }
            set
            {
                // Turning capture on installs the filter at once, even if the control is hidden.
                if (m_IsMouseWheelCaptureEnabled == value) return;
                m_IsMouseWheelCaptureEnabled = value;
                if (value)
                {
                    InstallMouseWheelFilter();
                }
            }
        }
        bool wheelFilterInstalled = false;

        /// <summary>
        /// wheelFilterInstalled ensures that RegisterControl runs at most once for each control.
        /// </summary>
        private void InstallMouseWheelFilter()
        {
            if (!wheelFilterInstalled)
            {
                wheelFilterInstalled = true;
                MessageFilterService.MouseWheel.RegisterControl(this);
            }
        }

        /// <summary>
        /// These are fixed IRibbonDropDown answers: no large mode, no sizing grip and square
        /// corners.
        /// </summary>
        public bool IsLargeMode
        {
            get { return false; }
        }

        public bool ShowSizingGrip
        {
            get { return false; }
        }

        public int SizingGripHeight
        {
            get { return 0; }
        }

        public int BorderRoundness
        {
            get { return 0; }
        }

        static Padding defaultMargin = new Padding(0);

        Size IRibbonDropDown.Size
        {
            get { return this.Size; }
        }             
    }

    /// <summary>
    /// Adds nothing to RibbonDropDownControl and behaves exactly like it.
    /// </summary>
    public class RibbonItemControl : RibbonDropDownControl
    {
    }
}
