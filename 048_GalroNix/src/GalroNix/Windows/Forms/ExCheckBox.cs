/*
 * Owner-drawn check box that paints one image for the current check and mouse state and draws its
 * text to the left or right of the box, or above or below it. ApplyStyle loads the default images
 * from resources according to Style and UseLargeBox. CalculateBounds takes the box size from the
 * unchecked image, measures the text, resizes the control when AutoSize is on, and places the box
 * and the text. OnPaint reruns that layout each time and picks an image from CheckState, Enabled,
 * pressed and hovered. Clicks and the space key change CheckState, which raises CheckedChanged.
 * The ShouldSerialize methods let the designer save only images that differ from the style
 * defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Forms.Properties;

namespace GalroNix.Windows.Forms
{
    [ToolboxItem(true)]
    [Designer("GalroNix.Windows.Forms.AdvancedCheckBoxControlDesigner")]
    [DefaultProperty("Text")]
    public class ExCheckBox : Control, ICheckBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExCheckBox" /> class.
        /// </summary>
        public ExCheckBox() : base()
        {
            // The images must be loaded first: InitializeComponent sets Size, which raises
            // OnResize and so CalculateBounds, and that reads uncheckedImage.Width. No
            // invalidation is needed before the control exists.
            ApplyStyle(false);

            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            // Setting Transparent only works after the SupportsTransparentBackColor style above is
            // set, so this line must stay after it.
            BackColor = Color.Transparent;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ExCheckBox
            // 
            this.Size = new System.Drawing.Size(90, 25);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gap in pixels between the box, the text and the control edges.
        /// </summary>
        int offSetBox = 3;
        /// <summary>
        /// Only the starting position matters here; CalculateBounds replaces the width and height
        /// with the unchecked image's size.
        /// </summary>
        Rectangle boxBounds = new Rectangle(3, 3, 13, 13);

        bool m_UseLargeBox = true;
        bool m_UseLargeFontInLargeBox = true;

        /// <summary>
        /// Built lazily by FontToUse and then reused; it is not rebuilt when Font or the box size
        /// changes later.
        /// </summary>
        Font LargeFont;

        bool autoSize = true;
        Size textSize = Size.Empty;
        Point textPositon = Point.Empty;
        /// <summary>
        /// Box width and height must be set before FontToUse is read, because the large font's size
        /// is derived from boxBounds.Height.
        /// </summary>
        private void CalculateBounds()
        {
            boxBounds.Width = uncheckedImage.Width;
            boxBounds.Height = uncheckedImage.Height;

            Font fontUsed = FontToUse;

            textSize = TextRenderer.MeasureText(this.Text, fontUsed);

            int autoWidth = Width;
            int autoHeight = Height;

            if (AutoSize)
            {
                // Width always lays the box and text side by side. With a 32-pixel image, 50-pixel
                // text and no padding, this is 32 + 3 + 50 + 3 = 88.
                autoWidth = boxBounds.Width + offSetBox + textSize.Width + offSetBox;
                autoWidth += Padding.Left + Padding.Right;

                if (CheckBoxPosition == CheckBoxPosition.Left || CheckBoxPosition == GalroNix.Windows.Forms.CheckBoxPosition.Right)
                {
                    // With a 32-pixel box and 20-pixel text, the height is 3 + 32 + 3 = 38.
                    autoHeight = offSetBox + Math.Max(textSize.Height, boxBounds.Height) + offSetBox;
                }
                else
                {
                    // For Top and Bottom the box and text are stacked, with three gaps between
                    // them and the edges.
                    autoHeight = offSetBox + boxBounds.Height + offSetBox + textSize.Height + offSetBox;
                }
                autoHeight += Padding.Top + Padding.Bottom;

                // Changing Bounds raises OnResize, which calls this method again. The nested pass
                // computes the same size, so it goes no further.
                Bounds = new Rectangle(Bounds.X, Bounds.Y, autoWidth, autoHeight);
            }

            if (CheckBoxPosition == CheckBoxPosition.Left)
            {
                boxBounds.X = offSetBox + Padding.Left;
                // Centering uses integer division. A height of 38 and a 32-pixel box give 19 - 16
                // = 3.
                boxBounds.Y = (Bounds.Height / 2) - (boxBounds.Height / 2);

                textPositon.X = boxBounds.Right + offSetBox;
                textPositon.Y = (Bounds.Height / 2) - (textSize.Height / 2);
            }
            else if (CheckBoxPosition == GalroNix.Windows.Forms.CheckBoxPosition.Right)
            {
                // The box sits against the right edge, and the text ends one gap to the left of
                // it.
                boxBounds.X = Bounds.Width - boxBounds.Width - offSetBox - Padding.Right;
                boxBounds.Y = (Bounds.Height / 2) - (boxBounds.Height / 2);

                textPositon.X = boxBounds.Left - offSetBox - textSize.Width;
                textPositon.Y = (Bounds.Height / 2) - (textSize.Height / 2);
            }
            else if (CheckBoxPosition == GalroNix.Windows.Forms.CheckBoxPosition.Top)
            {
                boxBounds.X = (Bounds.Width / 2) - (boxBounds.Width / 2);
                boxBounds.Y = offSetBox;

                textPositon.X = (Bounds.Width / 2) - (textSize.Width / 2);
                textPositon.Y = boxBounds.Bottom + offSetBox;
            }
            else if (CheckBoxPosition == GalroNix.Windows.Forms.CheckBoxPosition.Bottom)
            {
                // The text goes first at the top, and the box below it. textPositon.Y must be set
                // before the box's Y is computed from it.
                textPositon.X = (Bounds.Width / 2) - (textSize.Width / 2);
                textPositon.Y = offSetBox;

                boxBounds.X = (Bounds.Width / 2) - (boxBounds.Width / 2);
                boxBounds.Y = offSetBox + textPositon.Y + textSize.Height;
            }

        }



        /// <summary>
        /// When both large options are on, the font is the control's font family at
        /// boxBounds.Height * 3 / 8 points. A 32-pixel box gives 12.
        /// </summary>
        private Font FontToUse
        {
            get
            {
                Font fontUsed = this.Font;
                if (UseLargeBox && UseLargeFontInLargeBox)
                {
                    if (LargeFont == null)
                    {
                        LargeFont = new Font(fontUsed.FontFamily, boxBounds.Height * 3 / 8);
                    }
                    fontUsed = LargeFont;
                }

                return fontUsed;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            CalculateBounds();
        }


        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);

            CalculateBounds();
        }

        Image m_CheckBox_Uncheck_Disabled;
        /// <summary>
        /// If no pressed image is set, the unchecked hover image is shown while the mouse is down.
        /// </summary>
        Image CheckBox_Uncheck_Pressed
        {
            get
            {
                if (m_UncheckedImagePressed != null) return m_UncheckedImagePressed;

                return uncheckedImageHover;
            }
        }
        /// <summary>
        /// Uses an explicit disabled image if one is set. Otherwise it makes a grayed copy of
        /// uncheckedImage once and caches it; the cache is kept even if uncheckedImage is later
        /// replaced.
        /// </summary>
        Image CheckBox_Uncheck_Disabled
        {
            get
            {
                if (m_UncheckedImageDisabled != null) return m_UncheckedImageDisabled;

                if (m_CheckBox_Uncheck_Disabled == null)
                {
                    m_CheckBox_Uncheck_Disabled = ImageUtils.CreateDisabledImage(uncheckedImage);
                }
                return m_CheckBox_Uncheck_Disabled;
            }
        }

        Image m_CheckBox_Check_Disabled;
        Image CheckBox_Check_Pressed
        {
            get
            {
                if (m_UncheckedImagePressed != null) return m_UncheckedImagePressed;

                return uncheckedImageHover;
            }
        }
        /// <summary>
        /// Same rule for the checked state: the explicit image first, else a cached grayed copy of
        /// checkedImage.
        /// </summary>
        Image CheckBox_Check_Disabled
        {
            get
            {
                if (checkedImageDisabled != null) return checkedImageDisabled;

                if (m_CheckBox_Check_Disabled == null)
                {
                    m_CheckBox_Check_Disabled = ImageUtils.CreateDisabledImage(checkedImage);
                }
                return m_CheckBox_Check_Disabled;
            }
        }

        /// <summary>
        /// The default_ fields hold what ApplyStyle last loaded. The ShouldSerialize methods
        /// compare the current images against them.
        /// </summary>
        Image default_checkedImage;
        Image default_checkedImageHover;
        Image default_uncheckedImage;
        Image default_uncheckedImageHover;
        Image uncheckedImage;
        Image uncheckedImageHover;
        Image m_UncheckedImagePressed = null;
        /// <summary>
        /// The Default_ fields for the pressed, disabled and intermediate images are never
        /// assigned, so they stay null. Their ShouldSerialize methods return true whenever a custom
        /// image is set.
        /// </summary>
        Image Default_UncheckedImagePressed = null;

        Image m_UncheckedImageDisabled = null;
        Image Default_UncheckedImageDisabled = null;

        Image m_IntermediateImageHover = null;
        Image Default_IntermediateImageHover = null;

        Image m_IntermediateImagePressed = null;
        Image Default_IntermediateImagePressed = null;

        Image m_IntermediateImage = null;
        Image Default_IntermediateImage = null;

        Image m_IntermediateImageDisabled = null;
        Image Default_IntermediateImageDisabled = null;
        CheckBoxStyle m_Style = CheckBoxStyle.Ribbon;
        Image checkedImage;
        Image checkedImageHover;
        Image checkedImageDisabled;
        Image default_checkedImageDisabled;

        Image default_checkedImagePressed;
        Image checkedImagePressed;



        /// <summary>
        /// Layout is recomputed on every paint, so setters that only invalidate (CheckBoxPosition,
        /// AutoSize, ThreeState, Text) take effect here. Pressed takes priority over hovered, and a
        /// disabled control ignores both.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            CalculateBounds();


            if (CheckState == CheckState.Unchecked)
            {
                if (Enabled)
                {
                    if (pressed)
                    {
                        DrawImage(e.Graphics, CheckBox_Uncheck_Pressed);
                    }
                    else if (hovered)
                    {
                        DrawImage(e.Graphics, uncheckedImageHover);
                    }
                    else
                    {
                        DrawImage(e.Graphics, uncheckedImage);
                    }
                }
                else
                {
                    DrawImage(e.Graphics, CheckBox_Uncheck_Disabled);
                }
            }
            else if (CheckState == CheckState.Checked)
            {
                if (Enabled)
                {
                    if (pressed)
                    {
                        DrawImage(e.Graphics, CheckBox_Check_Pressed);
                    }
                    else if (hovered)
                    {
                        DrawImage(e.Graphics, checkedImageHover);
                    }
                    else
                    {
                        DrawImage(e.Graphics, checkedImage);
                    }
                }
                else
                {
                    DrawImage(e.Graphics, CheckBox_Check_Disabled);
                }
            }
            else if (CheckState == CheckState.Indeterminate)
            {
                if (Enabled)
                {
                    if (pressed)
                    {
                        DrawImage(e.Graphics, m_IntermediateImagePressed);
                    }
                    else if (hovered)
                    {
                        DrawImage(e.Graphics, m_IntermediateImageHover);
                    }
                    else
                    {
                        DrawImage(e.Graphics, m_IntermediateImage);
                    }
                }
                else
                {
                    DrawImage(e.Graphics, m_IntermediateImageDisabled);
                }
            }

            DrawText(e.Graphics);
        }


        protected virtual void DrawImage(Graphics g, Image img)
        {
            // A missing image, for example a resource that could not be found, leaves the box area
            // blank instead of throwing.
            if (img == null) return;

            // Every image is scaled to boxBounds, whose size comes from the unchecked image.
            g.DrawImage(img, boxBounds);
        }

        protected virtual void DrawText(Graphics g)
        {
            // A disabled control always draws its text in the system gray, whatever ForeColor is.
            Color textColor = Enabled ? ForeColor : SystemColors.GrayText;
            using (SolidBrush b = new SolidBrush(textColor))
            {
                g.DrawString(Text, FontToUse, b, textPositon.X, textPositon.Y);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            if (!DesignMode)
            {
                // The hand cursor is set only at run time, not in the designer.
                Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Cycle: Unchecked goes to Checked. Checked goes to Indeterminate when ThreeState is on,
        /// else to Unchecked. Indeterminate goes to Unchecked. The state changes before
        /// base.OnClick, so Click handlers already see the new value.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            switch (CheckState)
            {
                case CheckState.Unchecked:
                    CheckState = CheckState.Checked;
                    break;
                case CheckState.Checked:
                    CheckState = ThreeState ? CheckState.Indeterminate : CheckState.Unchecked;
                    break;
                case CheckState.Indeterminate:
                    CheckState = CheckState.Unchecked;
                    break;
            }
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Taking focus here lets the space key handling in ProcessCmdKey apply after a mouse
            // press.
            pressed = true;
            Focus();

            base.OnMouseDown(e);
            Invalidate();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Space toggles through Checked, which ignores ThreeState. From Indeterminate, Checked
            // reads false, so the state becomes Checked. Returning true marks the key as handled.
            if (keyData == Keys.Space)
            {
                Checked = !Checked;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Set on mouse enter and cleared on leave; OnPaint reads it to choose the hover image.
        /// </summary>
        bool hovered;
        protected override void OnMouseEnter(EventArgs e)
        {
            hovered = true;

            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered = false;

            base.OnMouseLeave(e);
            Invalidate();
        }

        /// <summary>
        /// True between mouse down and mouse up; OnPaint prefers the pressed image while it is set.
        /// </summary>
        bool pressed;
        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;

            base.OnMouseUp(e);
            Invalidate();
        }

        public event EventHandler CheckedChanged;

        /// <summary>
        /// Raised for every CheckState change, including changes to and from Indeterminate, not
        /// only when Checked flips.
        /// </summary>
        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(this, e);
        }

        CheckBoxPosition m_CheckBoxPosition;
        [DefaultValue(typeof(CheckBoxPosition), "Left")]
        public CheckBoxPosition CheckBoxPosition
        {
            get { return m_CheckBoxPosition; }
            set
            {
                if (m_CheckBoxPosition == value)
                {
                    return;
                }
                m_CheckBoxPosition = value;

                Invalidate();
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the CheckBox is checked.
        /// </summary>
        /// <value><c>true</c> if the control is checked; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        [SettingsBindable(true)]
        [Bindable(true)]
        public bool Checked
        {
            get
            {
                // Indeterminate reads as false, and setting false always gives Unchecked.
                return this.CheckState == CheckState.Checked;
            }
            set
            {
                this.CheckState = value ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        CheckState m_CheckState;
        /// <summary>
        /// Gets or sets the check state of the control.
        /// </summary>
        /// <value>One of <see cref="CheckState"/> values.</value>
        [DefaultValue(typeof(CheckState), "Unchecked")]
        [Category("Appearance")]
        [Bindable(true)]
        public CheckState CheckState
        {
            get { return m_CheckState; }
            set
            {
                // Assigning the current state raises no event and causes no repaint.
                if (m_CheckState == value)
                {
                    return;
                }
                m_CheckState = value;

                OnCheckedChanged(EventArgs.Empty);
                Invalidate();
            }
        }


        /// <summary>
        /// Gets or sets ability to use large check box.
        /// </summary>
        [DefaultValue(true)]
        public bool UseLargeBox
        {
            get { return m_UseLargeBox; }
            set
            {
                if (m_UseLargeBox == value)
                {
                    return;
                }
                m_UseLargeBox = value;

                // ApplyStyle reloads all four checked and unchecked images at the new size. Any
                // custom images set through those properties are replaced by the style defaults.
                ApplyStyle();

                CalculateBounds();
            }
        }

        /// <summary>
        /// Gets or sets ability to use large font in large check box.
        /// </summary>
        [DefaultValue(true)]
        public bool UseLargeFontInLargeBox
        {
            get { return m_UseLargeFontInLargeBox; }
            set
            {
                if (m_UseLargeFontInLargeBox == value)
                {
                    return;
                }
                m_UseLargeFontInLargeBox = value;

                // The next FontToUse read reflects the new flag. An already built LargeFont is
                // kept for later use.
                CalculateBounds();
                Invalidate();
            }
        }


        bool m_ThreeState;
        /// <summary>
        /// Gets or sets a value indicating whether the control should implement three-state behavior.
        /// </summary>
        /// <value><c>true</c> if the control should implement three-state behaviour; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        [Category("Behavior")]
        public bool ThreeState
        {
            get { return m_ThreeState; }
            set
            {
                if (m_ThreeState == value)
                {
                    return;
                }
                m_ThreeState = value;

                // The flag affects only the next click; a current Indeterminate state stays as it
                // is.
                Invalidate();
            }
        }

        
        /// <summary>
        /// The value is kept in its own field. The setter only invalidates, and the next paint's
        /// CalculateBounds applies the new size.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(true)]
        public override bool AutoSize
        {
            get { return autoSize; }
            set
            {
                if (autoSize != value)
                {
                    autoSize = value;
                    Invalidate();
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        [DefaultValue(typeof(CheckBoxStyle), "Ribbon")]
        public CheckBoxStyle Style
        {
            get
            {
                return m_Style;
            }

            set
            {
                if (m_Style == value)
                {
                    return;
                }
                m_Style = value;
                ApplyStyle(true);
            }
        }

        /// <summary>
        /// Ribbon with the large box uses dedicated resources that include separate hover images.
        /// Every other combination builds resource names from the lowercased style name, so a large
        /// box looks up cb_&lt;style&gt;_on_2x and cb_&lt;style&gt;_off_2x, and the hover images
        /// are the same resources. A missing resource, or one that is not a Bitmap, yields null.
        /// </summary>
        void ApplyStyle(bool invalidate = true)
        {
            if (m_Style == CheckBoxStyle.Ribbon && UseLargeBox)
            {
                checkedImage = default_checkedImage = Resources.Checkbox_Check_32;
                checkedImageHover = default_checkedImageHover = Resources.Checkbox_Check_Selected_32;
                uncheckedImage = default_uncheckedImage = Resources.Checkbox_Uncheck_32;
                uncheckedImageHover = default_uncheckedImageHover = Resources.Checkbox_Uncheck_Selected_32;
            }
            else
            {
                // The small box adds no suffix to the resource name.
                string largeSize = "";
                if (UseLargeBox)
                {
                    largeSize = "_2x";
                }

                string styleName = m_Style.ToString().ToLower();
                string offImage = string.Format("cb_{0}_off{1}", styleName, largeSize);
                string onImage = string.Format("cb_{0}_on{1}", styleName, largeSize);


                // Both the working image and its default are set, so ShouldSerializeCheckedImage
                // reports false right after a style change.
                checkedImage = default_checkedImage = Resources.ResourceManager.GetObject(onImage, Resources.Culture) as Bitmap;
                checkedImageHover = default_checkedImageHover = Resources.ResourceManager.GetObject(onImage, Resources.Culture) as Bitmap;
                uncheckedImage = default_uncheckedImage = Resources.ResourceManager.GetObject(offImage, Resources.Culture) as Bitmap;
                uncheckedImageHover = default_uncheckedImageHover = Resources.ResourceManager.GetObject(offImage, Resources.Culture) as Bitmap;
            }

            if (invalidate)
            {
                Invalidate();
            }
        }

        public Image UncheckedImage
        {
            get
            {
                return this.uncheckedImage;
            }
            set
            {
                if (this.uncheckedImage == value)
                {
                    return;
                }
                this.uncheckedImage = value;

                Invalidate();
            }
        }
        /// <summary>
        /// The designer finds ShouldSerialize&lt;Property&gt; methods by reflection, so they work
        /// even though they are internal. The comparison is by reference: an equal-looking copy
        /// still counts as changed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeUncheckedImage()
        {
            return this.uncheckedImage != this.default_uncheckedImage;
        }


        public Image UncheckedImageHover
        {
            get
            {
                return this.uncheckedImageHover;
            }
            set
            {
                this.uncheckedImageHover = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeUncheckedImageHover()
        {
            return this.uncheckedImageHover != this.default_uncheckedImageHover;
        }

        public Image UncheckedImagePressed
        {
            get
            {
                return this.m_UncheckedImagePressed;
            }
            set
            {
                if (this.m_UncheckedImagePressed == value)
                {
                    return;
                }
                this.m_UncheckedImagePressed = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeUncheckedImagePressed()
        {
            return this.m_UncheckedImagePressed != this.Default_UncheckedImagePressed;
        }

        public Image UncheckedImageDisabled
        {
            get
            {
                return this.m_UncheckedImageDisabled;
            }
            set
            {
                if (this.m_UncheckedImageDisabled == value)
                {
                    return;
                }
                this.m_UncheckedImageDisabled = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeUncheckedImageDisabled()
        {
            return this.m_UncheckedImageDisabled != this.Default_UncheckedImageDisabled;
        }
        public Image IntermediateImageHover
        {
            get
            {
                return this.m_IntermediateImageHover;
            }
            set
            {
                if (this.m_IntermediateImageHover == value)
                {
                    return;
                }
                this.m_IntermediateImageHover = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeIntermediateImageHover()
        {
            return this.m_IntermediateImageHover != this.Default_IntermediateImageHover;
        }

        public Image IntermediateImagePressed
        {
            get
            {
                return this.m_IntermediateImagePressed;
            }
            set
            {
                if (this.m_IntermediateImagePressed == value)
                {
                    return;
                }
                this.m_IntermediateImagePressed = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeIntermediateImagePressed()
        {
            return this.m_IntermediateImagePressed != this.Default_IntermediateImagePressed;
        }

        public Image IntermediateImage
        {
            get
            {
                return this.m_IntermediateImage;
            }
            set
            {
                if (this.m_IntermediateImage == value)
                {
                    return;
                }
                this.m_IntermediateImage = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeIntermediateImage()
        {
            return this.m_IntermediateImage != this.Default_IntermediateImage;
        }

        public Image IntermediateImageDisabled
        {
            get
            {
                return this.m_IntermediateImageDisabled;
            }
            set
            {
                if (this.m_IntermediateImageDisabled == value)
                {
                    return;
                }
                this.m_IntermediateImageDisabled = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeIntermediateImageDisabled()
        {
            return this.m_IntermediateImageDisabled != this.Default_IntermediateImageDisabled;
        }




        /// <summary>
        /// Setting this after a style change is kept until the next ApplyStyle, which UseLargeBox
        /// and Style both call.
        /// </summary>
        public Image CheckedImage
        {
            get
            {
                return this.checkedImage;
            }
            set
            {
                this.checkedImage = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeCheckedImage()
        {
            return this.checkedImage != this.default_checkedImage;
        }

        public Image CheckedImageHover
        {
            get
            {
                return this.checkedImageHover;
            }
            set
            {
                this.checkedImageHover = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeCheckedImageHover()
        {
            return this.checkedImageHover != this.default_checkedImageHover;
        }

        public Image CheckedImageDisabled
        {
            get
            {
                return this.checkedImageDisabled;
            }
            set
            {
                this.checkedImageDisabled = value;
                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeCheckedImageDisabled()
        {
            return this.checkedImageDisabled != this.default_checkedImageDisabled;
        }

        public Image CheckedImagePressed
        {
            get
            {
                return this.checkedImagePressed;
            }
            set
            {
                this.checkedImagePressed = value;

                Invalidate();
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeCheckedImagePressed()
        {
            return this.checkedImagePressed != this.default_checkedImagePressed;
        }
    }
}
