using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Win32;
using GalroNix.Drawing;
using GalroNix.Framework.Collections;
using GalroNix.Framework;
using GalroNix.Windows.Animations;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// An element of a <see cref="Ribbon"/>.
    /// </summary>
    [Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonTabDesigner")]
    [DesignTimeVisible(false)]
    public class RibbonTab : RibbonItem, IContainsRibbonComponents, IRibbonElementsOwner
    {
        bool _active;
        /// <summary>
        /// Occures when the <see cref="Active"/> property changes.
        /// </summary>
        public event EventHandler ActiveChanged;
        Rectangle? minimizeContentBounds = null;

        
        /// <summary>
        /// Initializes a new instance of this class. 
        /// </summary>
        /// <param name="owner">The <see cref="Ribbon"/> that will own this instance.</param>
        /// <param name="text">The text of the tab.</param>
        public RibbonTab(Ribbon owner, string text)
        {
            _groups = new RibbonGroupCollection(owner, this);
            m_Text = text;
        }

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public RibbonTab()
        {
            _groups = new RibbonGroupCollection(this);
        }


        #region Activation/Deactivation

        /// <summary>
        /// Gets if this tab is currently active on the <see cref="Ribbon"/>
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool Active
        {
            get { return _active; }
        }

        internal void SetActive(bool active)
        {
            // This returns on no change, so ActiveChanged fires only on real transitions.
            if (_active == active) return;
            _active = active;

            // The event fires before groups are reset, so handlers still see the groups' pressed
            // and selected state.
            this.OnActiveChanged(EventArgs.Empty);


            if (!active)
            {
                // Deactivation clears pressed and selected state on every group, hidden ones
                // included, so none shows a stale highlight later.
                foreach (RibbonGroup group in this.Groups)
                {
                    group.SetPressed(false);
                    group.SetSelected(false);
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="ActiveChanged"/> event/
        /// </summary>
        /// <param name="e"></param>
        public void OnActiveChanged(EventArgs e)
        {
            if (this.ActiveChanged != null) this.ActiveChanged(this, e);
        }

        /// <summary>
        /// Activates this <see cref="RibbonTab"/> and makes it the currently visible tab.
        /// </summary>
        public void Activate()
        {
            if (this.Owner != null) this.Owner.ActiveTab = this;
        }

        #endregion

        /// <summary>
        /// Gets the visual text of this tab.
        /// </summary>
        public override string VisualText
        {
            get
            {
                // The current layout may transform the tab text before it is shown.
                return base.CurrentLayout.GetTabText(base.VisualText);
            }
        }

        string m_EmptyText = "";
        /// <summary>
        /// Gets or sets the message shown when there are no groups on this tab.
        /// </summary>
        [DefaultValue("")]
        [Localizable(true)]
        public string EmptyText
        {
            get { return m_EmptyText; }
            set
            {
                // The repaint happens only when the value actually changes. The same applies to
                // ContentTitle, ContentDescription and ContentImage.
                if (m_EmptyText == value) return;
                m_EmptyText = value;

                this.Invalidate();
            }
        }

        public void Paint(object sender, RibbonElementPaintEventArgs e, bool active)
        {
            if (this.Owner == null) return;
            PaintTab(e, active);
            // A minimized ribbon does not paint content here. Content is then painted through
            // PaintMinimize.
            if (!Owner.Minimized)
                PaintContent(e, active);
        }

        public void PaintMinimize(RibbonElementPaintEventArgs e)
        {
            if (this.Owner == null) return;

            // The header is translated from the tab's canvas into the coordinates of the control
            // being painted. The content is placed at that control's client origin.
            Rectangle headerBounds = LayoutUtils.TranslateCoordinate(this.Canvas, e.Control, this.TabBounds);

            Rectangle contentBounds;
            contentBounds = new Rectangle(e.Control.ClientRectangle.Location, this.TabContentBounds.Size);

            this.PaintTab(e, this.Active, headerBounds, contentBounds);

            // ContentBoundsToPaint returns these popup-relative bounds only for the duration of
            // this PaintContent call. Clearing them afterwards sends normal painting back to
            // TabContentBounds.
            minimizeContentBounds = contentBounds;
            this.PaintContent(e, this.Active);
            minimizeContentBounds = null;



        }

        public Rectangle ContentBoundsToPaint
        {
            get
            {
                if (this.minimizeContentBounds.HasValue)
                    return this.minimizeContentBounds.Value;

                return this.TabContentBounds;

            }
        }

        public void PaintTab(RibbonElementPaintEventArgs e, bool active)
        {
            this.PaintTab(e, active, Rectangle.Empty, Rectangle.Empty);
        }

        public void PaintTab(RibbonElementPaintEventArgs e, bool active, Rectangle headerBounds, Rectangle contentBounds)
        {
            RibbonTabRenderEventArgs ea = new RibbonTabRenderEventArgs(Owner, e.Graphics, e.Clip, this);
            ea.TabHeaderBounds = headerBounds;
            ea.TabContentBounds = contentBounds;

            Renderer.OnRenderRibbonTab(ea);
            Renderer.OnRenderRibbonTabText(ea);
        }

        public void PaintContent(RibbonElementPaintEventArgs e, bool active)
        {
            // Groups, the banner and the empty message are painted only for the active tab. Scroll
            // buttons are rendered in either case.
            if (active)
            {
                RaiseContentPaint(e);
                bool empty = true;
                foreach (RibbonGroup group in this.Groups.VisibleElements)
                {
                    empty = false;
                    group.OnPaint(this, new RibbonElementPaintEventArgs(e.Clip, e.Graphics, group.SizeMode, e.Control));
                }

                // The message shows only when no group is visible and EmptyText is non-empty. It
                // is centered in ContentBounds, which starts at the origin while minimized.
                if (empty && !string.IsNullOrEmpty(this.EmptyText))
                    e.Graphics.DrawString(this.EmptyText, this.FontToUse, Brushes.Black, this.ContentBounds, StringVisualUtils.MiddleCenter);

            }

            Renderer.OnRenderTabScrollButtons(new RibbonTabRenderEventArgs(this.Owner, e.Graphics, e.Clip, this));


        }

        #region Contents

        private string m_ContentTitle = "";
        /// <summary>
        /// Gets or sets an optional title shown in the tab context.
        /// </summary>
        [DefaultValue("")]
        public string ContentTitle
        {
            get { return m_ContentTitle; }
            set
            {
                if (m_ContentTitle == value) return;
                m_ContentTitle = value;
                this.Invalidate();
            }
        }

        private string m_ContentDescription = "";
        /// <summary>
        /// Gets or sets an optional description that will be shown below the <see cref="ContentTitle"/> property in the tab content area.
        /// </summary>
        [DefaultValue("")]
        public string ContentDescription
        {
            get { return m_ContentDescription; }
            set
            {
                if (m_ContentDescription == value) return;
                m_ContentDescription = value;
                this.Invalidate();
            }
        }


        private Bitmap m_ContentImage;
        /// <summary>
        /// Gets or sets an optional image that will be shown in the tab context area.
        /// </summary>
        [DefaultValue(null)]
        public Bitmap ContentImage
        {
            get { return m_ContentImage; }
            set
            {
                if (m_ContentImage == value) return;
                m_ContentImage = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Occures when the tab contents needs to be painted.
        /// </summary>
        public event RibbonElementPaintEventHandler ContentPaint;

        /// <summary>
        /// Raises the <see cref="ContentPaint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="RibbonElementPaintEventArgs"/> that contains the event data.</param>
        protected void RaiseContentPaint(RibbonElementPaintEventArgs e)
        {
            this.OnContentPaint(e);
            // Handlers paint first. The banner is drawn on top only when an image or a title is
            // set; a description alone draws nothing.
            if (this.ContentImage != null || !string.IsNullOrEmpty(this.ContentTitle))
                BannerFactory.DrawAppBanner(e.Graphics, this.ContentBoundsToPaint, this.ContentImage, this.ContentTitle, this.ContentDescription);
        }

        /// <summary>
        /// Raises the <see cref="ContentPaint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="RibbonElementPaintEventArgs"/> that contains the event data.</param>
        protected virtual void OnContentPaint(RibbonElementPaintEventArgs e)
        {
            if (this.ContentPaint != null) this.ContentPaint(this, e);
        }
        #endregion Contents

        /// <summary>
        /// Paints this item.
        /// </summary>
        /// <param name="sender">The command that raised this event.</param>
        /// <param name="e">A <see cref="RibbonElementPaintEventArgs"/> containing event data.</param>
        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {

            if (this.Owner == null) return;
            this.Paint(sender, e, this.Active);
        }

        #region Tab Content Bounds/Tab Bounds..

        private Rectangle _tabContentBounds;

        internal void SetTabContentBounds(Rectangle tabContentBounds)
        {
            _tabContentBounds = tabContentBounds;
            this.OnTabContentBoundsChanged(EventArgs.Empty);

        }

        /// <summary>
        /// Gets the bounds of tab content. This takes <see cref="Ribbon.OffsetY"/> into account.
        /// </summary>
        /// <value></value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Rectangle TabContentBounds
        {
            get { return _tabContentBounds; }
        }

        /// <summary>
        /// Raises the <see cref="TabContentBoundsChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        public void OnTabContentBoundsChanged(EventArgs e)
        {
            if (TabContentBoundsChanged != null) TabContentBoundsChanged(this, e);
        }

        internal void SetTabBounds(Rectangle tabBounds)
        {
            base.SetBounds(tabBounds);
        }


        /// <summary>
        /// Gets the bounds of the tab header itself.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle TabBounds
        {
            get { return this.Bounds; }
        }

        /// <summary>
        /// Occures when the <see cref="TabContentBounds"/> property is changed.
        /// </summary>
        public event EventHandler TabContentBoundsChanged;

        #endregion

        /// <summary>
        /// Measures the size of this item.
        /// </summary>
        /// <param name="sender">The command that raised this event.</param>
        /// <param name="e">The event data.</param>
        public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            string text = this.VisualText;
            Size size = StringVisualUtils.MeasureText(e.Graphics, text, this.FontToUse);

            if (this.ContextualTabGroup != null)
            {
                // When this tab is the single tab of its contextual group, its header widens to at
                // least the group's Medium-mode width.
                if (this.ContextualTabGroup.Tabs.SafeSingleOrDefault() == this)
                {
                    Size size2 = this.ContextualTabGroup.MeasureSize(sender, new RibbonElementMeasureSizeEventArgs(e.Graphics, RibbonElementSizeMode.Medium));
                    size.Width = Math.Max(size.Width, size2.Width);
                }
            }
            return size;
        }

        RibbonContextualTabGroup m_ContextualTabGroup;
        /// <summary>
        /// Gets or sets the <see cref="RibbonContextualTabGroup"/>.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public RibbonContextualTabGroup ContextualTabGroup
        {
            get { return m_ContextualTabGroup; }
            set
            {
                if (m_ContextualTabGroup == value) return;
                m_ContextualTabGroup = value;
                this.RaiseContextualTabGroupChanged();
                // Attaching to a contextual group copies that group's visibility to the tab.
                // Detaching leaves Visible unchanged.
                if (this.ContextualTabGroup != null)
                    this.Visible = this.ContextualTabGroup.Visible;
            }
        }

        private void RaiseContextualTabGroupChanged()
        {
            if (this.ContextualTabGroupChanged != null) this.ContextualTabGroupChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Occures when the <see cref="ContextualTabGroup"/> property has been changed.
        /// </summary>
        public event EventHandler ContextualTabGroupChanged;

        /// <summary>
        /// Gets if this <see cref="RibbonTab"/> belongs to a <see cref="ContextualTabGroup"/> and should only be visible under special conditions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsContextual
        {
            get { return this.ContextualTabGroup != null; }
        }

        /// <summary>
        /// Gets the control on which the contents of this <see cref="RibbonTab"/> are drawn.
        /// </summary>
        public Control ContentCanvas
        {
            get
            {
                if (this.Owner == null) return null;
                RibbonGroup firstGroup = this.Groups.FirstVisible;
                // Content is drawn on the first visible group's canvas when it has one, otherwise
                // on the ribbon. There is no canvas without an owner.
                if (firstGroup != null && firstGroup.Canvas != null) return firstGroup.Canvas;

                return this.Owner;
            }
        }


        #region Scrolling



        int _offset;

        /// <summary>
        /// Scrolls left
        /// </summary>
        public void ScrollLeft()
        {
            this.ScrollOffset(50);
        }

        /// <summary>
        /// Applies a X axis offset to this tabs content
        /// </summary>
        /// <param name="amount">The amount to offset (in pixels)</param>
        public void ScrollOffset(int amount)
        {
            // A positive amount moves content right and a negative one moves it left. _offset
            // below 0 means content has been scrolled left.
            this._offset += amount;

            // Offset children
            foreach (RibbonGroup group in this.Groups)
            {
                group.SetBounds(new Rectangle(group.Bounds.Left + amount, group.Bounds.Top, group.Bounds.Width, group.Bounds.Height));
            }
            // In the designer LayoutChildren keeps _offset, so a full relayout is possible there.
            // At run time LayoutChildren would reset the offset and undo the scroll. The groups
            // were already moved above, so only the scroll buttons are updated.
            if (this.Site != null && this.Site.DesignMode)
                this.LayoutChildren();
            else
                this.UpdateScrollBounds(this.ContentBounds);
            ElementUtils.InvalidateCanvas(this.ContentCanvas);
        }

        private void UpdateScrollBounds(Rectangle contentBounds)
        {

            // Update width bounds
            int barWidth = 13;

            bool oldVisble = this._scrollRightVisible;
            bool oldLeftVisible = this._scrollLeftVisible;
            Rectangle oldRightBounds = this._scrollRightBounds;
            Rectangle oldLeftBounds = this._scrollLeftBounds;

            RibbonGroup lastGroup = this.Groups.LastVisible;
            // With no visible group this returns before any flag or bound is touched, so the
            // previous button state stays.
            if (lastGroup == null) return;

            Rectangle lastGroupBounds = lastGroup.Bounds;
            // The right button shows while the last visible group ends past the content's right
            // edge.
            if (lastGroupBounds.Right > contentBounds.Right)
                this._scrollRightVisible = true;
            else
                this._scrollRightVisible = false;

            if (this._scrollRightVisible != oldVisble) this.OnScrollRightVisibleChanged(EventArgs.Empty);


            // The left button shows only while content is shifted left of its start. ScrollRight
            // subtracts 50 per press and ScrollLeft adds 50.
            if (this._offset < 0)
                this._scrollLeftVisible = true;
            else
                this._scrollLeftVisible = false;


            if (this._scrollLeftVisible != oldLeftVisible) this.OnScrollLeftVisibleChanged(EventArgs.Empty);

            // Button rectangles are recomputed only while a button is visible. The right one is
            // the last 13 pixels of the owner's client width and the left one the first 13. Hidden
            // buttons keep their last bounds.
            if (this._scrollLeftVisible || this._scrollRightVisible)
            {
                this._scrollRightBounds = Rectangle.FromLTRB(this.Owner.ClientRectangle.Right - barWidth, contentBounds.Top, this.Owner.ClientRectangle.Right, contentBounds.Bottom);
                this._scrollLeftBounds = Rectangle.FromLTRB(0, contentBounds.Top, barWidth, contentBounds.Bottom);

                if (this._scrollRightBounds != oldRightBounds) OnScrollRightBoundsChanged(EventArgs.Empty);
                if (this._scrollLeftBounds != oldLeftBounds) OnScrollLeftBoundsChanged(EventArgs.Empty);
            }
        }


        /// <summary>
        /// Scrolls right.
        /// </summary>
        public void ScrollRight()
        {
            this.ScrollOffset(-50);
        }

        private Rectangle _scrollRightBounds;
        /// <summary>
        /// Gets the scroll right button bounds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

        public Rectangle ScrollRightBounds
        {
            get { return this._scrollRightBounds; }
        }

        /// <summary>
        /// Occures when the <see cref="ScrollRightBounds"/> property changes.
        /// </summary>
        public event EventHandler ScrollRightBoundsChanged;

        /// <summary>
        /// Raises the <see cref="ScrollRightBoundsChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        public void OnScrollRightBoundsChanged(EventArgs e)
        {
            if (this.ScrollRightBoundsChanged != null) this.ScrollRightBoundsChanged(this, e);
        }

        private bool _scrollRightSelected;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool ScrollRightSelected
        {
            get { return this._scrollRightSelected; }
        }

        internal void SetScrollRightSelected(bool selected)
        {
            this._scrollRightSelected = selected;
            this.OnScrollRightSelectedChanged(EventArgs.Empty);
        }

        public void OnScrollRightSelectedChanged(EventArgs e)
        {
            if (this.ScrollRightSelectedChanged != null) ScrollRightSelectedChanged(this, e);
        }

        /// <summary>
        /// Occures when the <see cref="ScrollRightSelected"/> property changes.
        /// </summary>
        public event EventHandler ScrollRightSelectedChanged;

        /// <summary>
        /// Informs the tab that it has been scrolled right and needs to update
        /// </summary>
        /// <param name="pressed"></param>
        internal void SetScrollRightPressed(bool pressed)
        {
            this._scrollRightPressed = pressed;

            if (pressed)
            {
                this.ScrollRight();
            }
            this.OnScrollRightPressedChanged(EventArgs.Empty);
        }

        private bool _scrollRightPressed;

        /// <summary>
        /// Gets if the right scroll button has been pressed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool ScrollRightPressed
        {
            get { return this._scrollRightPressed; }
        }

        /// <summary>
        /// Occures when the <see cref="ScrollRightPressed"/> property has been changed.
        /// </summary>
        public event EventHandler ScrollRightPressedChanged;

        /// <summary>
        /// Raises the <see cref="ScrollRightPressedChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        public void OnScrollRightPressedChanged(EventArgs e)
        {
            if (this.ScrollRightPressedChanged != null) this.ScrollRightPressedChanged(this, e);
        }

        private bool _scrollRightVisible;
        /// <summary>
        /// Gets if the right scroll button is visible.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool ScrollRightVisible
        {
            get { return this._scrollRightVisible; }
        }

        /// <summary>
        /// Raises the <see cref="ScrollRightVisibleChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        public void OnScrollRightVisibleChanged(EventArgs e)
        {
            if (this.ScrollRightVisibleChanged != null) this.ScrollRightVisibleChanged(this, e);
        }

        /// <summary>
        /// Occures when the <see cref="ScrollRightVisible"/> property has been changed.
        /// </summary>
        public event EventHandler ScrollRightVisibleChanged;

        /// <summary>
        /// Occures when the <see cref="ScrollLeftSelected"/> property has been changed.
        /// </summary>
        public event EventHandler ScrollLeftSelectedChanged;

        /// <summary>
        /// Raises the <see cref="ScrollLeftSelectedChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        public void OnScrollLeftSelectedChanged(EventArgs e)
        {
            if (this.ScrollLeftSelectedChanged != null) this.ScrollLeftSelectedChanged(this, e);
        }

        internal void SetScrollLeftSelected(bool selected)
        {
            this._scrollLeftSelected = selected;
            this.OnScrollLeftSelectedChanged(EventArgs.Empty);
        }

        private bool _scrollLeftSelected;
        /// <summary>
        /// Gets if the left scroll button is being hovered over.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool ScrollLeftSelected
        {
            get { return this._scrollLeftSelected; }
        }

        /// <summary>
        /// Informs the tab that the left scroll button has been pressed.
        /// </summary>
        /// <param name="pressed"></param>
        internal void SetScrollLeftPressed(bool pressed)
        {
            this._scrollLeftPressed = pressed;

            if (pressed)
            {
                this.ScrollLeft();

            }
            this.OnScrollLeftPressedChanged(EventArgs.Empty);
        }

        private bool _scrollLeftPressed;
        /// <summary>
        /// Gets if the left scroll button has been pressed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool ScrollLeftPressed
        {
            get { return this._scrollLeftPressed; }
        }

        /// <summary>
        /// Raises the <see cref="ScrollLeftPressedChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        public void OnScrollLeftPressedChanged(EventArgs e)
        {
            if (this.ScrollLeftPressedChanged != null) this.ScrollLeftPressedChanged(this, e);
        }

        /// <summary>
        /// Occures when the <see cref="ScrollLeftPressed"/> property changes.
        /// </summary>
        public event EventHandler ScrollLeftPressedChanged;

        /// <summary>
        /// Occures when the <see cref="ScrollLeftBounds"/> property has been changed.
        /// </summary>
        public event EventHandler ScrollLeftBoundsChanged;

        /// <summary>
        /// Raises the <see cref="ScrollLeftBoundsChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        public void OnScrollLeftBoundsChanged(EventArgs e)
        {
            if (this.ScrollLeftBoundsChanged != null) this.ScrollLeftBoundsChanged(this, e);
        }


        private Rectangle _scrollLeftBounds;
        /// <summary>
        /// Gets the scroll left button bounds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Rectangle ScrollLeftBounds
        {
            get { return this._scrollLeftBounds; }
        }

        /// <summary>
        /// Occures when the <see cref="ScrollLeftVisible"/> property has been changed.
        /// </summary>
        public event EventHandler ScrollLeftVisibleChanged;

        /// <summary>
        /// Raises the <see cref="ScrollLeftVisibleChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        public void OnScrollLeftVisibleChanged(EventArgs e)
        {
            if (this.ScrollLeftVisibleChanged != null) this.ScrollLeftVisibleChanged(this, e);
        }


        private bool _scrollLeftVisible;
        /// <summary>
        /// Gets if the left scroll button is visible.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool ScrollLeftVisible
        {
            get { return this._scrollLeftVisible; }
        }
        #endregion

        #region Owner

        internal override void SetOwner(Ribbon owner)
        {
            // An unchanged owner returns early, so groups are not re-owned.
            if (this.Owner == owner) return;
            base.SetOwner(owner);

            this.Groups.SetOwner(owner);
        }

        /// <summary>
        /// Gives a forced canvas to all this <see cref="RibbonTab"/>'s children.
        /// </summary>
        /// <param name="canvas"></param>
        public override void SetChildrenCanvas(Control canvas)
        {
            foreach (RibbonGroup group in this.Groups)
            {
                // Floating groups keep the canvas of their own window.
                if (group.IsFloating) continue;
                group.SetCanvas(canvas);
            }
        }

        #endregion

        #region Children

        RibbonGroupCollection _groups;
        /// <summary>
        /// Gets the collection of <see cref="RibbonGroup"/> s on this <see cref="RibbonTab"/>.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonGroupCollection Groups
        {
            get { return this._groups; }
        }

        /// <summary>
        /// This is true for an empty visible set, which ends the shrink loop.
        /// </summary>
        bool AllGroupsOverflow()
        {
            foreach (RibbonGroup group in this.Groups.VisibleElements)
            {
                if (group.SizeMode != RibbonElementSizeMode.Overflow) return false;
            }
            return true;
        }
        RibbonGroup GetLargerGroup(RibbonElementSizeMode size)
        {
            RibbonGroup larger = null;
            foreach (RibbonGroup group in this.Groups.VisibleElements)
            {
                if (group.SizeMode == size)
                {
                    if (larger == null) larger = group;
                    if (group.Bounds.Width > larger.Bounds.Width) larger = group;
                }
            }
            return larger;
        }
        RibbonGroup GetLargerGroup()
        {
            RibbonGroup large = GetLargerGroup(RibbonElementSizeMode.Large);
            if (large != null) return large;
            RibbonGroup medium = GetLargerGroup(RibbonElementSizeMode.Medium);
            if (medium != null) return medium;
            RibbonGroup compact = GetLargerGroup(RibbonElementSizeMode.Compact);
            if (compact != null) return compact;
            RibbonGroup overflow = GetLargerGroup(RibbonElementSizeMode.Overflow);
            if (overflow != null) return overflow;
            return null;
        }

        #endregion Children

        #region Bounds

        /// <summary>
        /// Gets the preffered size of the contents of the <see cref="RibbonTab"/>.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Size ContentPreferredSize
        {
            get
            {
                // Without own content bounds, the owner's are used. The owner is needed from here
                // on.
                Rectangle contentBounds = this.TabContentBounds;
                if (contentBounds.IsEmpty && this.Owner != null) contentBounds = this.Owner.TabContentBounds;

                // With no groups at all, the preferred size is just the content size.
                if (this.Groups.Count == 0)
                {
                    return contentBounds.Size;
                }

                bool designMode = (this.Site != null && this.Site.DesignMode);
                // Measuring resets the scroll offset outside design mode. It also leaves each
                // group with new bounds and size mode.
                if (!designMode) this._offset = 0;
                int x = contentBounds.Left + this.Owner.GroupPadding.Left + this._offset;
                int y = contentBounds.Top + this.Owner.GroupPadding.Top;

                using (System.Drawing.Graphics g = this.Owner.CreateGraphics())
                {
                    foreach (RibbonGroup group in this.Groups.VisibleElements)
                    {
                        // Groups flowing right are measured at Large and all others at Compact.
                        RibbonElementSizeMode sizeMode = group.FlowsTo == RibbonGroupFlowDirection.Right ? RibbonElementSizeMode.Large : RibbonElementSizeMode.Compact;

                        // We define bounds that are one wide and just as much height as needed by the tabs.
                        group.SetBounds(new Rectangle(0, 0, 1, contentBounds.Height - this.Owner.GroupPadding.Vertical));

                        // Measure the needed size
                        System.Drawing.Size preferedSize = group.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, sizeMode));
                        Rectangle bounds = new Rectangle(x, y, preferedSize.Width, preferedSize.Height);

                        // Set bounds
                        group.SetBounds(bounds);
                        group.SetSizeMode(sizeMode);




                        x = bounds.Right + 1 + this.Owner.GroupSpacing;
                    }
                    // Width runs from the content's left edge to the next free x. For example,
                    // Left 0, left padding 4, spacing 2 and widths 100 and 80 give x of 107, then
                    // 190, so 190 is returned.
                    return new Size(x - contentBounds.Left, contentBounds.Height);

                }
            }
        }

        /// <summary>
        /// Gets the bounds of this tab's content.
        /// </summary>
        public override Rectangle ContentBounds
        {
            get
            {

                if (this.Owner != null && this.Owner.Minimized)
                {
                    // While minimized, content is painted in its own control, so its bounds start
                    // at (0, 0) with the tab content size.
                    return new Rectangle(new Point(0, 0), this.TabContentBounds.Size);
                }

                return TabContentBounds;
            }
        }

        internal void LayoutChildren()
        {
            this.LayoutChildren(this.ContentBounds);
        }

        internal void LayoutChildren(Rectangle contentBounds)
        {
            if (this.Groups.Count == 0) return;

            bool designMode = (this.Site != null && this.Site.DesignMode);
            // Outside design mode each layout discards the scroll offset, so content starts
            // unscrolled. In the designer the offset is kept, so a relayout reproduces the
            // scrolled position.
            if (!designMode) this._offset = 0;
            int x = contentBounds.Left + this.Owner.GroupPadding.Left + this._offset;
            int y = contentBounds.Top + this.Owner.GroupPadding.Top;

            using (System.Drawing.Graphics g = this.Owner.CreateGraphics())
            {
                foreach (RibbonGroup group in this.Groups.VisibleElements)
                {
                    RibbonElementSizeMode preffered = group.PreferredSizeMode;

                    // We define bounds that are one wide and just as much height as needed by the tabs.
                    group.SetBounds(new Rectangle(0, 0, 1, contentBounds.Height - this.Owner.GroupPadding.Vertical));

                    // Measure the needed size
                    System.Drawing.Size preferedSize = group.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, preffered));
                    Rectangle bounds = new Rectangle(x, y, preferedSize.Width, preferedSize.Height);

                    // Set bounds
                    group.SetBounds(bounds);
                    group.SetSizeMode(preffered);




                    x = bounds.Right + 1 + this.Owner.GroupSpacing;
                }

                if (!designMode)
                {
                    // While the packed row ends past the right edge, shrink one group per pass.
                    // The loop also stops once every visible group is in Overflow mode. With no
                    // visible groups, AllGroupsOverflow returns true, so the loop never runs.
                    while (x > contentBounds.Right && !this.AllGroupsOverflow())
                    {
                        // GetLargerGroup picks the widest group of the largest size mode present,
                        // so Large groups shrink before Medium ones. The loop condition guarantees
                        // a visible group that is not in Overflow mode.
                        RibbonGroup largerGroup = this.GetLargerGroup();
                        RibbonElementSizeMode next = ElementUtils.Downgrade(largerGroup.SizeMode);

                        // set size
                        largerGroup.SetSizeMode(next);

                        Size size = largerGroup.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, largerGroup.SizeMode));
                        // The re-measured width adds GroupMargin.Horizontal. The first layout pass
                        // used the bare measured width.
                        largerGroup.SetBounds(new Rectangle(largerGroup.Bounds.Location, new Size(size.Width + this.Owner.GroupMargin.Horizontal, size.Height)));

                        // Groups are repacked from the left padding edge and do not include
                        // _offset. Each group sits 1 pixel plus GroupSpacing after the previous
                        // one.
                        x = contentBounds.Left + this.Owner.GroupPadding.Left;
                        foreach (RibbonGroup group in this.Groups.VisibleElements)
                        {
                            Size sz = group.Bounds.Size;
                            group.SetBounds(new Rectangle(new Point(x, y), sz));
                            x += group.Bounds.Width + 1 + this.Owner.GroupSpacing;
                        }
                    }
                    RibbonGroup lastGroup = this.Groups.LastVisible;
                    if (lastGroup != null)
                    {
                        // Free space is the gap between the last visible group and the content's
                        // right edge, less a 10-pixel reserve. For example, Right 800 and a last
                        // group ending at 650 give 140. The alignment steps below spend this
                        // budget.
                        int free = contentBounds.Right - lastGroup.Right - 10;
                        if (free > 0)
                        {

                            int offsetX = 0;
                            // offsetX accumulates across the loop, so a group shifted for
                            // centering or margin pushes every later group by the same amount.
                            // This keeps their order and spacing.
                            foreach (RibbonGroup group in this.Groups.VisibleElements)
                            {
                                if (group.AlignToTabCenter)
                                {
                                    // This is the centered position within the content. For
                                    // example, Left 0, Width 800 and a 200-wide group give 300. A
                                    // group already at or past that point is not moved back.
                                    int pos = contentBounds.Left + (contentBounds.Width - group.Width) / 2;
                                    if (group.Left < pos)
                                    {
                                        int diff = pos - group.Left;
                                        offsetX += diff;
                                        // Centering can use more than the remaining free space,
                                        // which leaves free at zero or below. The margin step and
                                        // the right or center alignment then do nothing.
                                        free -= diff;
                                    }
                                }

                                if (group.MarginLeft > 0 && free > 0)
                                {
                                    // A left margin takes only as much as is still free. A margin
                                    // of 30 with 12 free shifts by 12.
                                    int margin = Math.Min(free, group.MarginLeft);
                                    offsetX += margin;
                                    free -= margin;
                                }

                                if (offsetX > 0) group.OffsetX(offsetX);
                            }

                            RibbonGallery autoFill = this.AutoFillGallery;
                            if (autoFill != null)
                            {
                                // The gallery gets one measurement with its last width plus all
                                // free space. AutoFillWidth is reset to 0 right after, so the
                                // widened width applies only to this measurement. The group's new
                                // bounds keep it.
                                autoFill.AutoFillWidth = autoFill.LastMeasuredSize.Width + free;
                                RibbonGroup g2 = autoFill.OwnerGroup;
                                Size size = g2.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, g2.SizeMode));
                                g2.SetBounds(new Rectangle(g2.Bounds.Location, new Size(size.Width + this.Owner.GroupMargin.Horizontal, size.Height)));
                                autoFill.AutoFillWidth = 0;
                                x = contentBounds.Left + this.Owner.GroupPadding.Left;
                                // After the gallery grows, the groups are repacked edge to edge
                                // from the left padding. Their positions here come only from
                                // widths and GroupSpacing.
                                foreach (RibbonGroup group in this.Groups.VisibleElements)
                                {
                                    Size sz = group.Bounds.Size;
                                    group.SetBounds(new Rectangle(new Point(x, y), sz));
                                    x += group.Bounds.Width + 1 + this.Owner.GroupSpacing;
                                }
                            }
                            else
                            {
                                foreach (RibbonGroup group in this.Groups.VisibleElements)
                                {
                                    // With no auto-fill gallery, the leftover space shifts groups
                                    // by alignment. Right moves a group by all of it and Center by
                                    // half, so 140 free shifts a centered group 70 pixels.
                                    if (group.HAlign == HorizontalAlignment.Right)
                                        group.OffsetX(free);
                                    else if (group.HAlign == HorizontalAlignment.Center)
                                        group.OffsetX(free / 2);
                                }
                            }
                        }
                    }
                }

                foreach (RibbonGroup group in this.Groups.VisibleElements)
                {
                    // Children are laid out only after every group's final bounds and size mode
                    // are set.
                    group.LayoutChildren(g);
                }


                // Scroll buttons are recomputed against the final group positions.
                this.UpdateScrollBounds(contentBounds);
            }
        }

        private RibbonGallery AutoFillGallery
        {
            get
            {
                foreach (RibbonGroup group in this.Groups.VisibleElements)
                {
                    foreach (RibbonItem item in group.Items.VisibleElements)
                    {
                        if (item is RibbonGallery && ((RibbonGallery)item).AutoFill)
                        {
                            return (RibbonGallery)item;
                        }
                    }
                }

                return null;
            }
        }
        #endregion Bounds

        #region IContainsComponents Members

        /// <summary>
        /// Gets all child components.
        /// </summary>
        /// <returns>A collection containing all child components.</returns>

        public System.Collections.Generic.IEnumerable<Component> GetAllChildComponents()
        {
            // Returns a copied array, so callers can enumerate it while Groups changes.
            return this.Groups.ToArray();
        }


        #endregion
        #region IRibbonElementsHost Members

        /// <summary>
        /// Gets the elements of the host.
        /// </summary>
        System.Collections.IList IRibbonElementsOwner.Elements
        {
            get { return this.Groups; }
        }

        /// <summary>
        /// Gets the current canvas on which the elements rest.
        /// </summary>
        Control IRibbonElementsOwner.ElementsCanvas
        {
            get { return this.Owner; }
        }

        #endregion

        protected override void OnTextChanged()
        {
            base.OnTextChanged();
            // The header width depends on the text, so regions are recomputed.
            base.OnRegionsChanged();

        }
        public override string ToString()
        {
            return string.Format("Tab: {0}", this.Text);
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any mouse button pressed on the header makes this tab active.
            Owner.ActiveTab = this;
        }
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.ShowContextMenu(e.Location);
            }
        }

        internal protected void OnContentBlankClick(System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.ShowContextMenu(e.Location);
            }
        }

        void ShowContextMenu(Point location)
        {
            RibbonTabCommandDesigner designer = this.GetCommandDesigner();
            // Items are refreshed for this tab before every show, because the designer may be
            // shared between tabs.
            designer.UpdateItems(this);
            // The menu opens at the click point relative to this element.
            designer.targetContextMenu.Show((RibbonElement)this, location);
        }
        void ShowContextMenu()
        {
            RibbonTabCommandDesigner designer = this.GetCommandDesigner();
            designer.UpdateItems(this);
            // The menu opens at the current screen mouse position.
            designer.targetContextMenu.Show(Control.MousePosition);
        }

        RibbonTabCommandDesigner commandDesigner;

        /// <summary>
        /// Gets the command designer for this <see cref="RibbonTab"/>
        /// </summary>
        /// <returns></returns>
        public RibbonTabCommandDesigner GetCommandDesigner()
        {
            // Tabs on a ribbon share the owner's designer. A tab without an owner creates and
            // caches its own.
            if (this.Owner != null) return this.Owner.tabCommandDesigner;
            if (this.commandDesigner == null) commandDesigner = new RibbonTabCommandDesigner();
            return this.commandDesigner;
        }

        internal void ToggleFloat()
        {
            if (this.IsFloating)
            {
                this.UnFloat();
            }
            else this.Float();

        }

        /// <summary>
        /// Removes a floating state fromm this instance.
        /// </summary>
        public void UnFloat()
        {
            if (!this.IsFloating) return;
            // The flag is cleared before the hosting control is told to unfloat, so IsFloating
            // already reads false during that call.
            this.isFloating = false;
            RibbonTab tab = this;
            if (tab.Canvas is RibbonTabControl) ((RibbonTabControl)tab.Canvas).UnFloat();
        }
        /// <summary>
        /// Creates the float host
        /// </summary>
        /// <returns></returns>
        protected System.Windows.Forms.Form CreateFloatHost()
        {
            System.Windows.Forms.Form form = null;
            // The owner may supply its own host form. A plain Form is used when it supplies none.
            if (this.Owner != null) form = this.Owner.RaiseFloatHostCreating();
            if (form == null)
                form = new System.Windows.Forms.Form();
            // A borderless host form stays borderless. Any other border becomes a sizable tool
            // window.
            if(form.FormBorderStyle != FormBorderStyle.None)
                form.FormBorderStyle =  FormBorderStyle.SizableToolWindow;
            form.Text = this.Text;
            return form;
        }

        /// <summary>
        /// Floatss this instance.
        /// </summary>
        public void Float()
        {
            if (this.IsFloating) return;
            // The flag is set before the window is built, so a re-entrant Float call returns
            // early.
            this.isFloating = true;
            RibbonTab tab = this;
            Ribbon owner = Owner;
            RibbonTabControl control = new RibbonTabControl(tab);
            System.Windows.Forms.Form form = CreateFloatHost();
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            // A remembered window rectangle is reused as is. Otherwise the form is sized from the
            // tab control's preferred size plus 1 pixel of width.
            if(!this.FloatBounds.IsEmpty)
            {
                form.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                form.Bounds = this.FloatBounds;
            }
            else
            {
                System.Drawing.Size size = control.GetPreferredSize(System.Drawing.Size.Empty);
                size.Width++;
                form.SetFormContentSize(size);
                
            }
            form.Controls.Add(control);
            control.PerformLayout();
            // The window is shown owned by the ribbon.
            form.Show(owner);
            form.FormClosed += new System.Windows.Forms.FormClosedEventHandler(form_FormClosed);


        }

        void form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            System.Windows.Forms.Form form = (System.Windows.Forms.Form)sender;
            // The bounds are saved on every close, so the next Float reopens in the same place.
            this.FloatBounds = form.Bounds;
            // Only a user close returns the tab to the ribbon. Other close reasons leave
            // IsFloating true, so a saved setting restores the floating state.
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
                this.UnFloat();
        }

        bool isFloating;
        /// <summary>
        /// Gets or sets a value indiciating whether this <see cref="RibbonTab"/> is displayed in a separate <see cref="System.Windows.Forms.Form"/> instead of the <see cref="Ribbon"/>.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsFloating
        {
            get { return this.isFloating; }
            set
            {
                // Both Float and UnFloat return early when already in the requested state.
                if (value) this.Float();
                else this.UnFloat();
            }
        }

        /// <summary>
        /// Gets if this <see cref="RibbonTab"/> is visible on the <see cref="Ribbon"/>
        /// </summary>
        public bool IsVisibleOnParent
        {
            get
            {
                // A floating tab is not on the ribbon, even when visible.
                if (!this.IsVisible) return false;
                if (this.IsFloating) return false;
                return true;
            }
        }

        internal GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting CreateSetting()
        {
            // A tab without a Name cannot be matched on load, so no setting is produced.
            if (string.IsNullOrEmpty(Name)) return null;
            GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting setting = new GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting();
            setting.Name = this.Name;
            setting.Visible = this.Visible;
            setting.IsFloating = this.IsFloating;
            setting.FloatBounds = this.FloatBounds;

            List<GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting> groups = new List<GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting>();
            GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting setting2;
            foreach (RibbonGroup group in this.Groups)
            {
                setting2 = group.CreateSetting();
                if (setting2 != null)
                {
                    // Only groups that differ from the default are recorded: hidden, on the QAT,
                    // or floating.
                    if(!setting2.Visible || setting2.VisibleOnQAT || setting2.IsFloating )
                    groups.Add(setting2);
                }
            }
            // Groups stays unset when no group needed recording.
            if (groups.Count > 0) setting.Groups = groups;
            return setting;
        }

        internal void LoadSetting(GalroNix.Windows.Forms.Ribbons.DTO.RibbonTabSetting setting)
        {
            this.Visible = setting.Visible;
            this.FloatBounds = setting.FloatBounds;
            // FloatBounds is restored before IsFloating, so floating on load reuses the saved
            // window bounds.
            this.IsFloating = setting.IsFloating;
            if (setting.Groups != null)
                foreach (GalroNix.Windows.Forms.Ribbons.DTO.RibbonGroupSetting setting2 in setting.Groups)
                {
                    // Groups are matched by name, and saved names with no matching group are
                    // skipped.
                    RibbonGroup group = this.Groups[setting2.Name];
                    if (group != null)
                        group.LoadSetting(setting2);
                }
        }
        public Rectangle FloatBounds
        {
            get;
            set;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeFloatBounds()
        {
            // This always returns false, so the designer never writes FloatBounds to code. Only
            // saved settings carry it.
            return false;
        }
    }
}
