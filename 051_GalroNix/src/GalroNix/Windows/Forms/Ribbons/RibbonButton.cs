using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework.Services;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A button with a large and a small image. In a group it shows as a large button (image over
    /// text), a medium one (small image beside text) or a compact one (small image only); in a
    /// drop-down it is a menu row. Its DropDownItems open in a drop-down: the whole button opens it
    /// with the DropDown style, the arrow part with SplitDropDown.
    /// </summary>
    [Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonButtonDesigner")]
    public class RibbonButton : RibbonItem, IContainsRibbonComponents, IDropDownRibbonItem
    {
        /// <summary>
        /// Width of the arrow part of a split button beside its face.
        /// </summary>
        public static int DropDownButtonWidth = 14;

        private const int ArrowWidth = 5;
        private const int ArrowHeight = 3;
        private const int ImageTextSpacing = 3;

        private readonly RibbonItemCollection _dropDownItems;
        protected RibbonPopup _dropDown;
        private bool _dropDownVisible;
        private bool _hasCustomDropDown;
        private Image _smallImage;
        private RibbonButtonStyle _style = RibbonButtonStyle.Button;
        private Rectangle _buttonFaceBounds;
        private Rectangle _dropDownBounds;
        private Rectangle _imageBounds;
        private Rectangle _textBounds;
        private bool _dropDownSelected;
        private bool _dropDownPressed;
        private bool _pressedOnDropDown;
        private Size? _customSmallImageSize;
        private int _customWidth;

        public RibbonButton()
        {
            _dropDownItems = new RibbonItemCollection();
            _dropDownItems.SetOwnerItem(this);
            CheckBackVisible = true;
            LargeImageSizeMode = RibbonElementSizeMode.Large;
            MediumImageSizeMode = RibbonElementSizeMode.Medium;
        }

        public RibbonButton(string text)
            : this()
        {
            Text = text;
        }

        public RibbonButton(Image smallImage)
            : this()
        {
            SmallImage = smallImage;
        }

        #region Properties

        [DefaultValue(RibbonButtonStyle.Button)]
        [RefreshProperties(RefreshProperties.All)]
        public RibbonButtonStyle Style
        {
            get { return _style; }
            set
            {
                if (_style == value)
                    return;
                _style = value;
                NotifyOwnerRegionsChanged();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual RibbonItemCollection DropDownItems
        {
            get { return _dropDownItems; }
        }

        /// <summary>
        /// The image in compact, medium and drop-down modes; the default small image when not set.
        /// </summary>
        [DefaultValue(null)]
        public virtual Image SmallImage
        {
            get
            {
                if (_smallImage != null)
                    return _smallImage;
                return GetDefaultSmallImage();
            }
            set
            {
                if (_smallImage == value)
                    return;
                _smallImage = value;
                NotifyOwnerRegionsChanged();
                Invalidate();
            }
        }

        protected virtual Image GetDefaultSmallImage()
        {
            return null;
        }

        /// <summary>
        /// True when the item draws a small image even where none was set, as separators that show
        /// their expand glyph.
        /// </summary>
        protected virtual bool NeedSmallImage
        {
            get { return false; }
        }

        [DefaultValue(false)]
        public bool CheckOnClick { get; set; }

        [DefaultValue(Keys.None)]
        public Keys Shortcut { get; set; }

        /// <summary>
        /// Draws the images at the standard sizes (16 small, the layout's large size) whatever size
        /// they have.
        /// </summary>
        [DefaultValue(false)]
        public bool ForceImageSize { get; set; }

        [DefaultValue(null)]
        public Size? CustomSmallImageSize
        {
            get { return _customSmallImageSize; }
            set
            {
                _customSmallImageSize = value;
                NotifyOwnerRegionsChanged();
            }
        }

        /// <summary>
        /// A fixed width for the button; 0 measures it from its content.
        /// </summary>
        [DefaultValue(0)]
        public int CustomWidth
        {
            get { return _customWidth; }
            set
            {
                _customWidth = value;
                NotifyOwnerRegionsChanged();
            }
        }

        /// <summary>
        /// Hides the button while it is disabled.
        /// </summary>
        [DefaultValue(false)]
        public bool HiddenOnDisable { get; set; }

        /// <summary>
        /// Whether a checked button draws its checked background (a group animating its check mark
        /// turns this off).
        /// </summary>
        [DefaultValue(true)]
        public bool CheckBackVisible { get; set; }

        /// <summary>
        /// Which image a large button shows: Large shows Image, Medium shows SmallImage.
        /// </summary>
        [DefaultValue(RibbonElementSizeMode.Large)]
        public RibbonElementSizeMode LargeImageSizeMode { get; set; }

        /// <summary>
        /// Which image a medium button shows: Medium shows SmallImage, Large shows Image.
        /// </summary>
        [DefaultValue(RibbonElementSizeMode.Medium)]
        public RibbonElementSizeMode MediumImageSizeMode { get; set; }

        public virtual bool ArrowVisible
        {
            get { return Style != RibbonButtonStyle.Button && (DropDownItems.Count > 0 || HasCustomDropDown || DropDownCreating != null); }
        }

        [Browsable(false)]
        public virtual bool HasCustomDropDown
        {
            get { return _hasCustomDropDown; }
            set { _hasCustomDropDown = value; }
        }

        [Browsable(false)]
        public Rectangle ButtonFaceBounds
        {
            get { return _buttonFaceBounds; }
        }

        [Browsable(false)]
        public Rectangle DropDownBounds
        {
            get { return _dropDownBounds; }
        }

        [Browsable(false)]
        public Rectangle ImageBounds
        {
            get { return _imageBounds; }
        }

        [Browsable(false)]
        public Rectangle TextBounds
        {
            get { return _textBounds; }
        }

        [Browsable(false)]
        public bool DropDownSelected
        {
            get { return _dropDownSelected; }
        }

        [Browsable(false)]
        public bool DropDownPressed
        {
            get { return _dropDownPressed; }
        }

        [Browsable(false)]
        public bool DropDownVisible
        {
            get { return _dropDownVisible; }
        }

        [Browsable(false)]
        public RibbonPopup DropDown
        {
            get
            {
                if (_dropDown == null)
                    CreateDropDown();
                return _dropDown;
            }
        }

        Rectangle IDropDownRibbonItem.DropDownButtonBounds
        {
            get { return _dropDownBounds; }
        }

        bool IDropDownRibbonItem.DropDownButtonVisible
        {
            get { return ArrowVisible; }
        }

        bool IDropDownRibbonItem.DropDownButtonSelected
        {
            get { return _dropDownSelected; }
        }

        bool IDropDownRibbonItem.DropDownButtonPressed
        {
            get { return _dropDownPressed; }
        }

        #endregion

        #region Events

        public event EventHandler DropDownCreating;

        public event EventHandler DropDownShowing;

        public event EventHandler EnabledChanged;

        public virtual void OnDropDownShowing(EventArgs e)
        {
            if (DropDownShowing != null)
                DropDownShowing(this, e);
        }

        protected virtual void OnDropDownCreating(EventArgs e)
        {
            if (DropDownCreating != null)
                DropDownCreating(this, e);
        }

        protected override void OnEnabledChanged()
        {
            base.OnEnabledChanged();
            if (HiddenOnDisable)
                Visible = Enabled;
            if (EnabledChanged != null)
                EnabledChanged(this, EventArgs.Empty);
            Invalidate();
        }

        #endregion

        #region Owner

        internal override void SetOwner(Ribbon owner)
        {
            base.SetOwner(owner);
            _dropDownItems.SetOwner(owner);
        }

        public IEnumerable<Component> GetAllChildComponents()
        {
            return DropDownItems.ToArray();
        }

        #endregion

        #region Drop-down

        protected virtual void CreateDropDown()
        {
            _dropDown = new RibbonDropDown(this, DropDownItems, Owner);
        }

        /// <summary>
        /// Buttons of the DropDown style open on mouse down; split buttons on their arrow part.
        /// </summary>
        protected virtual bool ShouldShowDropDownOnMouseDown
        {
            get { return Style == RibbonButtonStyle.DropDown; }
        }

        /// <summary>
        /// Inside a drop-down, resting on a button with items opens its sub menu.
        /// </summary>
        public virtual bool ShouldShowDropDownOnHover
        {
            get { return Style != RibbonButtonStyle.Button && SizeMode == RibbonElementSizeMode.DropDown && HasDropDownContent; }
        }

        private bool HasDropDownContent
        {
            get { return HasCustomDropDown || DropDownItems.Count > 0 || DropDownCreating != null; }
        }

        /// <summary>
        /// Opens the drop-down under the button, or beside it when the button is itself in a
        /// drop-down.
        /// </summary>
        public void ShowDropDown()
        {
            if (_dropDownVisible)
                return;
            OnDropDownCreating(EventArgs.Empty);
            if (!HasCustomDropDown && DropDownItems.Count == 0 && RibbonDesignService.Current == null)
                return;
            if (Canvas == null || Canvas.IsDisposed || !Canvas.IsHandleCreated)
                return;

            OnDropDownShowing(EventArgs.Empty);

            RibbonPopup popup = DropDown;
            RibbonDropDown itemsDropDown = popup as RibbonDropDown;
            if (itemsDropDown != null)
            {
                itemsDropDown.OwnerRibbon = Owner;
                itemsDropDown.UpdateAll();
            }

            Point location;
            if (SizeMode == RibbonElementSizeMode.DropDown)
                location = Canvas.PointToScreen(new Point(Bounds.Right, Bounds.Top));
            else
                location = Canvas.PointToScreen(new Point(Bounds.Left, Bounds.Bottom));

            _dropDownVisible = true;
            _dropDownPressed = true;
            popup.Closed -= DropDown_Closed;
            popup.Closed += DropDown_Closed;
            popup.OwnerItem = this;
            RibbonPopupManager.Show(popup, Canvas as RibbonPopup, location);
            Invalidate();
        }

        public void CloseDropDown()
        {
            if (_dropDownVisible && _dropDown != null)
                RibbonPopupManager.Dismiss(_dropDown, RibbonPopupManager.DismissReason.ItemClicked);
        }

        private void DropDown_Closed(object sender, EventArgs e)
        {
            _dropDownVisible = false;
            _dropDownPressed = false;
            SetPressed(false);
            Invalidate();
        }

        /// <summary>
        /// A proxy of this button on another toolbar was pressed: open this button's drop-down under it.
        /// </summary>
        internal void OnProxyMouseDown(MouseEventArgs e, RibbonButton proxy)
        {
            // The proxy shows this button's items, so they are made and refreshed as for this button.
            if (e.Button == MouseButtons.Left && proxy.Style != RibbonButtonStyle.Button)
            {
                OnDropDownCreating(EventArgs.Empty);
                OnDropDownShowing(EventArgs.Empty);
            }
        }

        #endregion

        #region Mouse

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool selected = Style == RibbonButtonStyle.SplitDropDown && _dropDownBounds.Contains(e.Location);
            if (selected != _dropDownSelected)
            {
                _dropDownSelected = selected;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_dropDownSelected)
            {
                _dropDownSelected = false;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _pressedOnDropDown = false;
            if (!Enabled || e.Button != MouseButtons.Left)
                return;

            bool onArrow = Style == RibbonButtonStyle.SplitDropDown && _dropDownBounds.Contains(e.Location);
            if ((ShouldShowDropDownOnMouseDown || onArrow) && HasDropDownContent)
            {
                _pressedOnDropDown = true;
                if (_dropDownVisible)
                    CloseDropDown();
                else
                    ShowDropDown();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dropDownPressed && !_dropDownVisible)
            {
                _dropDownPressed = false;
                Invalidate();
            }
        }

        /// <summary>
        /// A click that opened the drop-down is not a click of the button.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (_pressedOnDropDown)
            {
                _pressedOnDropDown = false;
                return;
            }
            if (!Enabled)
                return;
            if (CheckOnClick)
                Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Clicking a button that opens a sub menu keeps the drop-down it sits in open.
            if (_dropDownVisible)
                return;
            base.OnMouseClick(e);
        }

        protected override bool ClosesDropDownAt(Point p)
        {
            if (Style == RibbonButtonStyle.DropDown && HasDropDownContent)
                return false;
            if (Style == RibbonButtonStyle.SplitDropDown && _dropDownBounds.Contains(p))
                return false;
            return true;
        }

        #endregion

        #region Measuring

        public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            if (!Visible && !IsInDesignMode)
            {
                SetLastMeasuredSize(Size.Empty);
                return Size.Empty;
            }
            Size size = DoMeasureSize(sender, e);
            if (CustomWidth > 0 && e.SizeMode != RibbonElementSizeMode.DropDown)
                size.Width = CustomWidth;
            SetLastMeasuredSize(size);
            return size;
        }

        protected virtual Size DoMeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            RibbonElementSizeMode mode = GetNearestSize(e.SizeMode);
            Padding m = ItemMargin;
            Size image = GetImageSize(mode);
            Graphics g = e.Graphics;
            Font font = FontToUse;
            int arrow = ArrowVisible ? ArrowWidth + ImageTextSpacing : 0;
            if (Style == RibbonButtonStyle.SplitDropDown && ArrowVisible && mode != RibbonElementSizeMode.Large)
                arrow = DropDownButtonWidth;

            switch (mode)
            {
                case RibbonElementSizeMode.Large:
                {
                    Size text = StringVisualUtils.MeasureStringLargeSize(g, VisualText, font);
                    int width = Math.Max(image.Width, text.Width + (ArrowVisible ? ArrowWidth + ImageTextSpacing : 0)) + m.Horizontal;
                    int height = image.Height + m.Vertical + text.Height + ImageTextSpacing;
                    if (ArrowVisible && text.Height <= font.Height)
                        height += font.Height;
                    if (OwnerGroup != null && OwnerGroup.ContentBounds.Height > 0)
                        height = Math.Max(height, OwnerGroup.ContentBounds.Height - ItemPadding.Vertical);
                    return new Size(width, height);
                }
                case RibbonElementSizeMode.Medium:
                case RibbonElementSizeMode.DropDown:
                {
                    Size text = StringVisualUtils.MeasureText(g, VisualText, font);
                    int imageWidth = image.Width;
                    if (mode == RibbonElementSizeMode.DropDown)
                        imageWidth = Math.Max(imageWidth, 16) + 2 * ImageTextSpacing;
                    int width = m.Left + imageWidth + ImageTextSpacing + text.Width + arrow + m.Right;
                    int height = Math.Max(image.Height, text.Height) + m.Vertical;
                    return new Size(width, height);
                }
                default:
                {
                    int width = m.Left + image.Width + arrow + m.Right;
                    int height = image.Height + m.Vertical;
                    return new Size(width, height);
                }
            }
        }

        /// <summary>
        /// The size the image is drawn at in the mode.
        /// </summary>
        protected Size GetImageSize(RibbonElementSizeMode mode)
        {
            if (UsesLargeImage(mode))
            {
                Image image = Image;
                Size size = image == null || ForceImageSize ? new Size(32, 32) : image.Size;
                return CurrentLayout.GetLargeImageSize(size);
            }
            return GetSmallImageSize();
        }

        protected Size GetSmallImageSize()
        {
            if (CustomSmallImageSize.HasValue)
                return CustomSmallImageSize.Value;
            Image image = SmallImage;
            if (image == null || ForceImageSize)
                return new Size(16, 16);
            return image.Size;
        }

        private bool UsesLargeImage(RibbonElementSizeMode mode)
        {
            if (mode == RibbonElementSizeMode.Large)
                return LargeImageSizeMode == RibbonElementSizeMode.Large;
            if (mode == RibbonElementSizeMode.Medium)
                return MediumImageSizeMode == RibbonElementSizeMode.Large;
            return false;
        }

        /// <summary>
        /// The image drawn in the mode: the large image in large mode, otherwise the small one, or
        /// the large image scaled down when there is no small one.
        /// </summary>
        protected virtual Image GetImageToDraw(RibbonElementSizeMode mode)
        {
            if (UsesLargeImage(mode))
                return Image ?? SmallImage;
            Image small = SmallImage;
            if (small != null)
                return small;
            if (NeedSmallImage)
                return null;
            // Without a small image the large one is drawn at the small size; the placeholder
            // image is for large buttons only.
            return Image;
        }

        #endregion

        #region Bounds

        public override void SetBounds(Rectangle bounds)
        {
            base.SetBounds(bounds);
            RibbonElementSizeMode mode = SizeMode;
            _imageBounds = OnGetImageBounds(mode, bounds);
            _textBounds = OnGetTextBounds(mode, bounds);

            if (Style == RibbonButtonStyle.SplitDropDown && ArrowVisible)
            {
                if (mode == RibbonElementSizeMode.Large)
                {
                    int split = _imageBounds.IsEmpty ? bounds.Top + bounds.Height / 2 : _imageBounds.Bottom + ImageTextSpacing;
                    _buttonFaceBounds = Rectangle.FromLTRB(bounds.Left, bounds.Top, bounds.Right, split);
                    _dropDownBounds = Rectangle.FromLTRB(bounds.Left, split, bounds.Right, bounds.Bottom);
                }
                else
                {
                    _buttonFaceBounds = Rectangle.FromLTRB(bounds.Left, bounds.Top, bounds.Right - DropDownButtonWidth, bounds.Bottom);
                    _dropDownBounds = Rectangle.FromLTRB(bounds.Right - DropDownButtonWidth, bounds.Top, bounds.Right, bounds.Bottom);
                }
            }
            else
            {
                _buttonFaceBounds = bounds;
                _dropDownBounds = Style == RibbonButtonStyle.DropDown ? bounds : Rectangle.Empty;
            }
        }

        protected virtual Rectangle OnGetImageBounds(RibbonElementSizeMode sMode, Rectangle bounds)
        {
            Padding m = ItemMargin;
            Size image = GetImageSize(sMode);
            switch (sMode)
            {
                case RibbonElementSizeMode.Large:
                    return new Rectangle(bounds.Left + (bounds.Width - image.Width) / 2, bounds.Top + m.Top, image.Width, image.Height);
                case RibbonElementSizeMode.DropDown:
                {
                    int bar = Math.Max(image.Width, 16) + 2 * ImageTextSpacing;
                    return new Rectangle(bounds.Left + m.Left + (bar - image.Width) / 2, bounds.Top + (bounds.Height - image.Height) / 2, image.Width, image.Height);
                }
                default:
                    return new Rectangle(bounds.Left + m.Left, bounds.Top + (bounds.Height - image.Height) / 2, image.Width, image.Height);
            }
        }

        internal virtual Rectangle OnGetTextBounds(RibbonElementSizeMode sMode, Rectangle bounds)
        {
            Padding m = ItemMargin;
            int arrow = ArrowVisible ? ArrowWidth + ImageTextSpacing : 0;
            switch (sMode)
            {
                case RibbonElementSizeMode.Large:
                {
                    int top = _imageBounds.IsEmpty ? bounds.Top + m.Top : _imageBounds.Bottom + ImageTextSpacing;
                    return Rectangle.FromLTRB(bounds.Left + m.Left, top, bounds.Right - m.Right, bounds.Bottom - m.Bottom);
                }
                case RibbonElementSizeMode.Medium:
                case RibbonElementSizeMode.DropDown:
                {
                    int left = _imageBounds.IsEmpty ? bounds.Left + m.Left : _imageBounds.Right + ImageTextSpacing;
                    if (sMode == RibbonElementSizeMode.DropDown && !_imageBounds.IsEmpty)
                        left = bounds.Left + m.Left + Math.Max(_imageBounds.Width, 16) + 3 * ImageTextSpacing;
                    int right = bounds.Right - m.Right - (Style == RibbonButtonStyle.SplitDropDown && ArrowVisible ? DropDownButtonWidth : arrow);
                    return Rectangle.FromLTRB(left, bounds.Top, Math.Max(left, right), bounds.Bottom);
                }
                default:
                    return Rectangle.Empty;
            }
        }

        /// <summary>
        /// Where the drop-down arrow is drawn.
        /// </summary>
        [Browsable(false)]
        public Rectangle ArrowBounds
        {
            get
            {
                if (!ArrowVisible)
                    return Rectangle.Empty;
                Padding m = ItemMargin;
                if (SizeMode == RibbonElementSizeMode.Large)
                {
                    Rectangle text = _textBounds;
                    return new Rectangle(Bounds.Left + (Bounds.Width - ArrowWidth) / 2, Bounds.Bottom - m.Bottom - ArrowHeight - 2, ArrowWidth, ArrowHeight);
                }
                if (SizeMode == RibbonElementSizeMode.DropDown && Style != RibbonButtonStyle.Button)
                    return new Rectangle(Bounds.Right - m.Right - ArrowWidth - 2, Bounds.Top + (Bounds.Height - ArrowWidth) / 2, ArrowHeight, ArrowWidth);
                Rectangle part = Style == RibbonButtonStyle.SplitDropDown ? _dropDownBounds : Bounds;
                return new Rectangle(part.Right - m.Right - ArrowWidth, part.Top + (part.Height - ArrowHeight) / 2, ArrowWidth, ArrowHeight);
            }
        }

        #endregion

        #region Painting

        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            if (!Visible && !IsInDesignMode)
                return;
            Renderer.OnRenderRibbonItem(new RibbonItemRenderEventArgs(Owner, e.Graphics, e.Clip, this));
            OnPaintImage(e);
            OnPaintText(e);
        }

        protected virtual void OnPaintImage(RibbonElementPaintEventArgs e)
        {
            if (_imageBounds.IsEmpty)
                return;
            Image image = GetImageToDraw(SizeMode);
            if (image == null)
                return;
            Renderer.OnRenderRibbonItemImage(new RibbonItemBoundsEventArgs(Owner, e.Graphics, e.Clip, this, _imageBounds));
        }

        /// <summary>
        /// The image the renderer draws for this button now.
        /// </summary>
        [Browsable(false)]
        public Image ImageToDraw
        {
            get { return GetImageToDraw(SizeMode); }
        }

        protected virtual void OnPaintText(RibbonElementPaintEventArgs e)
        {
            if (_textBounds.IsEmpty || string.IsNullOrEmpty(VisualText))
                return;
            StringFormat sf = new StringFormat();
            OnPrepare(sf);
            Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this, _textBounds, VisualText, sf));
        }

        /// <summary>
        /// Sets how the text is placed: centred under a large image, beside the image otherwise.
        /// </summary>
        protected virtual void OnPrepare(StringFormat sf)
        {
            sf.Trimming = StringTrimming.EllipsisCharacter;
            // An ampersand marks the mnemonic, as in the measuring (StringVisualUtils).
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            if (SizeMode == RibbonElementSizeMode.Large)
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Near;
            }
            else
            {
                sf.Alignment = TextAlignment;
                sf.LineAlignment = StringAlignment.Center;
                sf.FormatFlags |= StringFormatFlags.NoWrap;
            }
        }

        #endregion

        public override string ToString()
        {
            return string.Format("Button: {0}", Text);
        }
    }
}
