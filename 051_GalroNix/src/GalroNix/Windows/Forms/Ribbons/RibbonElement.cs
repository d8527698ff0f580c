/*
 * Base for every ribbon element: it keeps the selected and pressed state, repaints through
 * whichever control it is drawn on, and gets its style, skin, layout, margins, fonts and renderer
 * from its owning Ribbon or, when it has none, from RibbonLayoutManager defaults. Selection
 * changes are animated. One static ItemsAnimator ticks every 20 ms and passes each frame to the
 * element's own StepValueAnimator. Each step change then calls Invalidate, so the painted
 * selection proportion moves between 0 and 1. The drawing control is normally set with SetCanvas,
 * which also walks child items, and falls back to the Owner. Data binding support is created
 * lazily.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using GalroNix.Framework.Threading;
using GalroNix.Framework.ComponentModel;
using System.Drawing.Design;
using GalroNix.Windows.Forms.Animation;
using Padding = System.Windows.Forms.Padding;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using IBindableComponent = System.Windows.Forms.IBindableComponent;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Abstract ribbon item with Click as its default designer event and no toolbox entry of its
    /// own; subclasses supply OnPaint and MeasureSize.
    /// </summary>
    [DefaultEvent("Click")]
    [ToolboxItem(false)]
    public abstract class RibbonElement : VisualElement, IRibbonElement, IBindableComponent
    {
        /// <summary>
        /// When false, IsTouchMode reports false whatever the owner's TouchMode is.
        /// </summary>
        bool m_AllowTouchMode = true;

        /// <summary>
        /// Color.Empty means no custom scheme was chosen, and ShouldSerializeColorScheme relies on
        /// that.
        /// </summary>
        private Color colorScheme = Color.Empty;

        /// <summary>
        /// Stays null until the Animator getter first runs, so elements that never animate carry no
        /// animator.
        /// </summary>
        StepValueAnimator animator;
        /// <summary>
        /// Shared by all elements: one timer serves every animating item, and each frame is routed
        /// back to the item it belongs to.
        /// </summary>
        public static ItemsAnimator<RibbonElement> ItemsAnimator;

        public RibbonElement()
        {
        }

        static RibbonElement()
        {
            // The 20 ms interval gives about 50 frames per second; the frame handler is static
            // because it serves every element.
            ItemsAnimator = new ItemsAnimator<RibbonElement>();
            ItemsAnimator.Timer.Interval = 20;
            ItemsAnimator.ItemAnimating += new ItemAnimationFrameHandler<RibbonElement>(ItemsAnimator_ItemAnimating);
        }

        protected virtual bool IsAnimationEnabled
        {
            // Animation runs only while attached to a Ribbon that allows it; a detached element
            // always switches state instantly.
            get { return Owner != null && Owner.IsAnimationEnabled; }
        }

        public StepValueAnimator Animator
        {
            get
            {
                if (animator == null)
                {
                    // The new animator starts at the current state: a selected element gets step 1
                    // * 100 = 100 and an unselected one gets 0, so creating it causes no visible
                    // jump.
                    animator = new StepValueAnimator(20);
                    animator.CurrentStepChanged += new EventHandler(animator_CurrentStepChanged);
                    animator.CurrentStep = GetCurrentProportionBySelectedState() * 100;
                }
                return animator;
            }
        }

        /// <summary>
        /// Maps the selection flag to the end proportion it implies: 1 when selected, 0 when not.
        /// </summary>
        private int GetCurrentProportionBySelectedState()
        {
            if (Selected) return 1;
            return 0;
        }

        [Browsable(false)]
        public float CurrentProportion
        {
            get
            {
                // Without an animator the answer comes straight from Selected, and this read does
                // not force one to be created.
                if (animator == null) return GetCurrentProportionBySelectedState();
                return Animator.CurrentProportion;
            }
        }

        static void ItemsAnimator_ItemAnimating(object sender, ItemAnimationEventArgs<RibbonElement> e)
        {
            // Sends the shared timer's frame to the element being animated.
            e.Item.DoAnimation(e);
        }

        void DoAnimation(ItemAnimationEventArgs<RibbonElement> e)
        {
            // When the animator's DoAnimation returns false, the element is taken off the shared
            // list so later ticks no longer reach it.
            if (!Animator.DoAnimation(e.FrameCount)) ItemsAnimator.RemoveItemAnimation(this);
        }

        void animator_CurrentStepChanged(object sender, EventArgs e)
        {
            // Each step change repaints the element so the drawn proportion follows the animation.
            Invalidate();
        }

        /// <summary>
        /// Runs after the selection flag has changed. With animation off it jumps an existing
        /// animator to 100 or 0 and repaints. With animation on it starts a forward or backward
        /// run, registers the element with the shared timer if the run started, and otherwise
        /// unregisters it.
        /// </summary>
        protected void OnSelected(bool selected)
        {
            if (selected)
            {
                if (!IsAnimationEnabled)
                {
                    // If no animator exists yet, nothing needs resetting, because
                    // CurrentProportion already reads the new Selected value.
                    if (animator != null)
                        animator.CurrentStep = 100;
                    Invalidate();
                    return;
                }
                // Reading Animator here creates it on first use, starting from the step that
                // matches the selection.
                if (Animator.StartForwardAnimation())
                    ItemsAnimator.AddItemAnimation(this);
                else
                    ItemsAnimator.RemoveItemAnimation(this);
            }
            else
            {
                if (!IsAnimationEnabled)
                {
                    if (animator != null)
                        animator.CurrentStep = 0;
                    Invalidate();
                    return;
                }
                if (Animator.StartBackwardAnimation())
                    ItemsAnimator.AddItemAnimation(this);

                else
                    ItemsAnimator.RemoveItemAnimation(this);
            }
        }

        /// <summary>
        /// The setter has no equality check, so every assignment repaints, including one with the
        /// same color.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        public Color ColorScheme
        {
            get { return colorScheme; }
            set
            {
                colorScheme = value;
                Invalidate();
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeColorScheme()
        {
            // Only a scheme that is not empty is written by the designer serializer.
            return !colorScheme.IsEmpty;
        }

        public bool IsTouchMode
        {
            get
            {
                // All three conditions are needed: touch mode is allowed here, an owner exists,
                // and that owner is in touch mode.
                if (!AllowTouchMode) return false;
                if (Owner == null) return false;
                return Owner.TouchMode;
            }
        }

        [DefaultValue(true)]
        public bool AllowTouchMode
        {
            get { return m_AllowTouchMode; }
            set
            {
                // Only stores the flag; nothing is repainted or re-laid out when it changes.
                if (m_AllowTouchMode == value)
                    return;
                m_AllowTouchMode = value;
            }
        }

        public abstract void OnPaint(object sender, RibbonElementPaintEventArgs e);

        /// <summary>
        /// Priority is CustomMargin first, then the owner's margin, then the current layout's
        /// default.
        /// </summary>
        public virtual Padding ItemMargin
        {
            get
            {
                if (CustomMargin != null)
                    return CustomMargin.Value;
                if (Owner != null)
                    return Owner.ItemMargin;

                return CurrentLayout.ItemMargin;

            }
        }

        /// <summary>
        /// Null means no per-element override, so ItemMargin falls through to the owner or the
        /// layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Padding? CustomMargin
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike ItemMargin, padding has no per-element override.
        /// </summary>
        public virtual Padding ItemPadding
        {
            get
            {
                if (Owner != null)
                    return Owner.ItemPadding;
                return CurrentLayout.ItemPadding;
            }
        }

        public abstract Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e);

        /// <summary>
        /// Uses the layout's ItemFont only when the element is drawn directly on its owning Ribbon,
        /// and NormalItemFont on any other canvas or with no owner.
        /// </summary>
        public virtual Font FontToUse
        {
            get
            {
                if (Owner != null && Canvas == Owner)
                    return CurrentLayout.ItemFont;

                return CurrentLayout.NormalItemFont;
            }
        }

        /// <summary>
        /// Without an owner the renderer comes from the skin for the default style.
        /// </summary>
        public virtual RibbonRenderer Renderer
        {
            get
            {
                if (Owner != null)
                    return Owner.Renderer;

                return CurrentSkin.DefaultRenderer;
            }
        }

        /// <summary>
        /// Returning false keeps the designer from writing Location for ribbon elements.
        /// </summary>
        protected internal override bool ShouldSerializeLocation()
        {
            return false;
        }

        /// <summary>
        /// Size is likewise never written by the designer.
        /// </summary>
        protected internal override bool ShouldSerializeSize()
        {
            return false;
        }

        #region Ribbon
        public event EventHandler OwnerChanged;

        public event EventHandler PressedChanged;

        /// <summary>
        /// Raises PressedChanged with the null check; SetPressed calls it only on a real state
        /// change.
        /// </summary>
        public void OnPressedChanged(EventArgs e)
        {
            if (PressedChanged != null)
                PressedChanged(this, e);
        }

        public void OnOwnerChanged(EventArgs e)
        {
            if (OwnerChanged != null)
                OwnerChanged(this, e);
        }

        /// <summary>
        /// A visibility change also tells the canvas that the element's regions changed.
        /// </summary>
        protected override void OnVisibleChanged()
        {
            base.OnVisibleChanged();
            OnRegionsChanged();
        }

        /// <summary>
        /// With no canvas there is nothing to notify. A canvas that lays out its own elements is
        /// asked to re-lay out this one; any other canvas just has the element's area invalidated.
        /// </summary>
        protected internal void NotifyOwnerRegionsChanged()
        {
            if (Canvas == null)
                return;

            if (Canvas is IElementLayoutContainer)
                ((IElementLayoutContainer)Canvas).InvalidateLayout(this);
            else
                ElementUtils.InvalidateCanvas(Canvas, this);
        }

        /// <summary>
        /// Public entry point for the same notification that OnRegionsChanged uses.
        /// </summary>
        public void InvalidateLayout()
        {
            NotifyOwnerRegionsChanged();
        }
        #endregion

        [DefaultValue(null)]
        public string Key
        {
            get;
            set;
        }

        [DefaultValue(null)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Needs a non-null Site: Text, Name and Key all take the site's name.
        /// </summary>
        protected internal virtual void InitOnDesign()
        {
            Text = this.Site.Name;
            Name = this.Site.Name;
            Key = this.Site.Name;
        }

        #region Text

        /// <summary>
        /// Starts as an empty string to match the DefaultValue attribute below.
        /// </summary>
        protected string m_Text = "";
        [Localizable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public virtual string Text
        {
            get { return m_Text; }
            set
            {
                // The equality check stops repeated TextChanged events for the same value.
                if (m_Text == value)
                    return;
                m_Text = value;
                OnTextChanged();
            }
        }

        /// <summary>
        /// The text actually shown; subclasses may override it to differ from Text.
        /// </summary>
        public virtual string VisualText
        {
            get { return Text; }
        }

        protected virtual void OnTextChanged()
        {
            if (TextChanged != null)
                TextChanged(this, EventArgs.Empty);
        }

        public event EventHandler TextChanged;
        #endregion

        /// <summary>
        /// Children are updated only when this element's canvas really changed, so setting the same
        /// canvas again stops the walk early.
        /// </summary>
        public virtual void SetCanvas(Control canvas)
        {
            if (!SetCanvasCore(canvas))
                return;

            SetChildrenCanvas(canvas);
        }

        /// <summary>
        /// Returns false and raises nothing when the canvas is the same; otherwise it stores the
        /// canvas and raises CanvasChanged.
        /// </summary>
        protected bool SetCanvasCore(Control canvas)
        {
            if (_canvas == canvas)
                return false;
            _canvas = canvas;
            OnCanvasChanged(EventArgs.Empty);

            return true;
        }

        public virtual void SetChildrenCanvas(Control canvas)
        {
            // Elements that do not hold child items give null from the 'as' cast, so the helper
            // returns without doing anything.
            SetCanvas(this as IContainsSelectableRibbonItems, canvas);
        }

        private void SetCanvas(IContainsSelectableRibbonItems parent, Control canvas)
        {
            if (parent == null)
                return;

            // Each child's SetCanvas recurses into its own children, so the whole subtree ends up
            // on the same canvas.
            foreach (RibbonItem item in parent.GetItems())
            {
                item.SetCanvas(canvas);
            }
        }

        /// <summary>
        /// The canvas set explicitly; CanvasProperty exposes it raw, without the owner fallback
        /// that Canvas applies.
        /// </summary>
        Control _canvas;
        internal Control CanvasProperty
        {
            get { return _canvas; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control Canvas
        {
            get {
                // A disposed or unset canvas falls back to Owner, which may itself be null.
                if (_canvas != null && !_canvas.IsDisposed)
                    return _canvas;
                else
                    return Owner;
            }
        }

        public void Update()
        {
            // Does nothing when the element has no canvas.
            if (Canvas != null)
                Canvas.Update();
        }

        public void BeginInvoke(Delegate action)
        {
            // Does nothing when there is no canvas, so the action is silently dropped.
            if (Canvas != null)
                Canvas.BeginInvoke(action);
        }

        public virtual void OnCanvasChanged(EventArgs e)
        {
            if (CanvasChanged != null)
                CanvasChanged(this, e);
        }

        public virtual event EventHandler CanvasChanged;

        protected Graphics CreateGraphics()
        {
            // Returns null without a canvas, so callers must check; the caller owns the Graphics
            // and must dispose it.
            if (Canvas != null)
                return Canvas.CreateGraphics();

            return null;
        }

        public override void Invalidate()
        {
            // VisualBounds grows by one pixel on each side; bounds (10,10,50,20) become
            // (9,9,52,22), so pixels drawn on the edge are also repainted.
            if (Canvas != null)
                ElementUtils.InvalidateCanvas(Canvas, Rectangle.Inflate(VisualBounds, 1, 1));
        }

        /// <summary>
        /// Subclasses can widen the repainted area past Bounds by overriding this.
        /// </summary>
        protected virtual Rectangle VisualBounds
        {
            get { return Bounds; }
        }

        /// <summary>
        /// -1 is the default and matches the DefaultValue attribute.
        /// </summary>
        private int m_MergeIndex = -1;
        [DefaultValue(-1)]
        public int MergeIndex
        {
            get { return m_MergeIndex; }
            set
            {
                if (m_MergeIndex == value)
                    return;

                m_MergeIndex = value;
            }
        }

        private MergeAction m_MergeAction = MergeAction.Append;
        [DefaultValue(MergeAction.Append)]
        public MergeAction MergeAction
        {
            get { return m_MergeAction; }
            set
            {
                if (m_MergeAction == value)
                    return;
                m_MergeAction = value;
            }
        }

        /// <summary>
        /// Set through SetOwner or ElementContainer; subclasses can also write the field directly,
        /// which raises no OwnerChanged.
        /// </summary>
        protected Ribbon _owner;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Ribbon Owner
        {
            get { return _owner; }
        }

        /// <summary>
        /// OwnerChanged is raised only when the owner actually changes.
        /// </summary>
        internal virtual void SetOwner(Ribbon owner)
        {
            if (_owner == owner)
                return;
            _owner = owner;
            OnOwnerChanged(EventArgs.Empty);
        }

        public virtual void OnRegionsChanged()
        {
            NotifyOwnerRegionsChanged();
        }

        /// <summary>
        /// The list the element belongs to; the setter takes the element out of the old list but
        /// does not add it to the new one.
        /// </summary>
        private System.Collections.IList m_OwnerCollection;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DefaultValue(null)]
        public System.Collections.IList OwnerCollection
        {
            get { return m_OwnerCollection; }
            set
            {
                if (m_OwnerCollection == value)
                    return;
                RemoveFromOwner();
                m_OwnerCollection = value;
            }
        }

        #region Utils
        /// <summary>
        /// Removes the element only if the list contains it; a null list is ignored.
        /// </summary>
        protected void RemoveFromOwner(System.Collections.IList containerElements)
        {
            if (containerElements == null)
                return;
            if (containerElements.Contains(this))
                containerElements.Remove(this);
        }

        public void RemoveFromOwner()
        {
            RemoveFromOwner(OwnerCollection);
        }

        /// <summary>
        /// Disabling clears selection and pressed state; clearing selection can start a backward
        /// animation.
        /// </summary>
        protected override void OnEnabledChanged()
        {
            base.OnEnabledChanged();
            if (!Enabled) {
                SetSelected(false);
                SetPressed(false);
            }
        }
        #endregion

        /// <summary>
        /// The setter calls SetPressed and then repaints; calling SetPressed alone raises
        /// PressedChanged without repainting.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pressed
        {
            get
            {
                return _pressed;
            }
            set
            {
                if (_pressed == value)
                    return;
                SetPressed(value);
                Invalidate();
            }
        }
        bool _pressed;
        internal virtual void SetPressed(bool pressed)
        {
            if (_pressed == pressed)
                return;
            _pressed = pressed;
            OnPressedChanged(EventArgs.Empty);
        }

        /// <summary>
        /// The setter goes through SetSelected, which starts the selection animation, and then
        /// repaints.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                if (_selected == value)
                    return;
                SetSelected(value);
                Invalidate();
            }
        }

        bool _selected;
        internal virtual void SetSelected(bool selected)
        {
            SetSelected(selected, 0, 0);
        }

        /// <summary>
        /// The mouse coordinates are not used here; overrides receive them from mouse-driven
        /// selection.
        /// </summary>
        internal virtual void SetSelected(bool selected, int mouseX, int mouseY)
        {
            if (_selected == selected)
                return;
            _selected = selected;
            OnSelected(selected);
        }

        /// <summary>
        /// Converts to screen coordinates through the canvas; with no canvas the bounds come back
        /// unconverted.
        /// </summary>
        Rectangle BoundsInScreen
        {
            get
            {
                if (Canvas != null)
                    return Canvas.RectangleToScreen(Bounds);
                else
                    return Bounds;
            }
        }

        [Browsable(false)]
        public virtual bool IsVisible
        {
            get { return this.Visible; }
        }


        /// <summary>
        /// Maps the generic container onto Owner; assigning anything that is not a Ribbon gives
        /// null through 'as' and detaches the owner.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override IVisualElementContainer ElementContainer
        {
            get { return Owner; }
            set { SetOwner(value as Ribbon); }
        }
        #region IBindableComponent interface

        ControlBindingsCollection dataBindings;

        BindingContext bindingContext;

        /// <devdoc>
        /// The collection of data-bindings for this control.
        /// </devdoc>
        [
        RefreshProperties(RefreshProperties.All),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        ParenthesizePropertyName(true)
        ]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                // Created on first access, so HasDataBinding becomes true once DataBindings is
                // read, even if no binding is added.
                if (dataBindings == null)
                {
                    dataBindings = new ControlBindingsCollection((IBindableComponent)this);
                    dataBindings.CollectionChanged += new CollectionChangeEventHandler(dataBindings_CollectionChanged);
                }
                return dataBindings;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingContext BindingContext
        {
            get
            {
                if (bindingContext == null)
                {
                    // The owner's context is returned without being stored, so a later change to
                    // the owner's context is followed; an own context is created only when no
                    // owner context exists.
                    if (Owner != null && Owner.BindingContext != null)
                        return Owner.BindingContext;
                    bindingContext = new BindingContext();
                }
                return bindingContext;
            }
            set
            {
                bindingContext = value;
            }
        }

        /// <devdoc>
        /// This event is fired when the bindings collection on this control has changed.
        /// </devdoc>
        public event EventHandler DataBindingChanged;

        /// <devdoc>
        ///      Handles the OnCollectionChanged event for the ControlBindingsCollection class.
        /// </devdoc>
        public void dataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if ( DataBindingChanged != null )
            {
                DataBindingChanged( this, EventArgs.Empty );
            }
        }

        public bool HasDataBinding
        {
            get
            {
                // Reports only whether the bindings collection has been created, not whether it
                // holds any bindings.
                return ( this.dataBindings != null );
            }
        }
        #endregion

        public virtual RibbonStyle CurrentStyle
        {
            get
            {
                // Without an owner, the style falls back to RibbonLayoutManager's default.
                if (Owner != null)
                    return Owner.CurrentStyle;
                return RibbonLayoutManager.DefaultStyle;
            }
        }

        public virtual RibbonSkin CurrentSkin {
            get
            {
                // The skin is looked up from the style on every access rather than cached.
                return RibbonLayoutManager.GetSkin(CurrentStyle);
            }
        }

        public virtual RibbonLayout CurrentLayout
        {
            get {
                return CurrentSkin.Layout;
            }
        }

        internal void SuspendMouseSensor()
        {
            // The mouse sensor calls do nothing unless the canvas provides a sensor.
            if (Canvas is IRibbonMouseSensorCanvas)
                ((IRibbonMouseSensorCanvas)Canvas).Sensor.Suspend();
        }

        internal void ResumeMouseSensor()
        {
            if (Canvas is IRibbonMouseSensorCanvas)
                ((IRibbonMouseSensorCanvas)Canvas).Sensor.Resume();
        }

        internal void CaptureMouse()
        {
            // Routes mouse capture to this element through the canvas's sensor.
            if (Canvas is IRibbonMouseSensorCanvas)
                ((IRibbonMouseSensorCanvas)Canvas).Sensor.CaptureMouse(this);
        }

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            // Explicit IDisposable implementation that passes straight to the base Dispose.
            base.Dispose();
        }

        #endregion
    }
}
