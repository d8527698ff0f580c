using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A labelled text box on the ribbon. The text is painted by the item; a click puts a real text
    /// box over it for editing, and ending the edit takes its text.
    /// </summary>
    public class RibbonTextBox : RibbonItem, IRibbonEditable
    {
        private const int Spacing = 3;

        private string _textBoxText = "";
        private int _textBoxWidth = 100;
        private Rectangle _textBoxBounds;
        private Rectangle _labelBounds;
        private Rectangle _imageBounds;
        private RibbonInternalTextBox _editor;
        private readonly RibbonItemCollection _backItems = new RibbonItemCollection();

        public RibbonTextBox()
        {
            _backItems.IsItemsOwned = false;
        }

        #region Properties

        [DefaultValue("")]
        [Localizable(true)]
        public string TextBoxText
        {
            get { return _textBoxText; }
            set
            {
                if (value == null)
                    value = "";
                if (_textBoxText == value)
                    return;
                _textBoxText = value;
                if (_editor != null && _editor.Text != value)
                    _editor.Text = value;
                OnTextBoxTextChanged(EventArgs.Empty);
                Invalidate();
            }
        }

        /// <summary>
        /// The text being edited, or the text box text when not editing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ActiveText
        {
            get { return _editor != null ? _editor.Text : _textBoxText; }
            set
            {
                if (_editor != null)
                    _editor.Text = value;
                else
                    TextBoxText = value;
            }
        }

        [DefaultValue(100)]
        public int TextBoxWidth
        {
            get { return _textBoxWidth; }
            set
            {
                _textBoxWidth = value;
                NotifyOwnerRegionsChanged();
            }
        }

        /// <summary>
        /// A fixed width of the label; 0 fits the label's text.
        /// </summary>
        [DefaultValue(0)]
        public int CustomLabelWidth { get; set; }

        [DefaultValue(false)]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Esc while editing empties the text.
        /// </summary>
        [DefaultValue(false)]
        public bool ClearOnEscPressed { get; set; }

        [DefaultValue(null)]
        public string HintText { get; set; }

        /// <summary>
        /// The hint shows in an empty box that is not being edited.
        /// </summary>
        [DefaultValue(false)]
        public bool HintVisibleWhenEmpty { get; set; }

        /// <summary>
        /// The image is drawn inside the box, at its right end, rather than before the label.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowImageInTextBox { get; set; }

        /// <summary>
        /// Items that belong with the box, as a button that clears it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonItemCollection BackItems
        {
            get { return _backItems; }
        }

        [Browsable(false)]
        public Rectangle TextBoxBounds
        {
            get { return _textBoxBounds; }
        }

        [Browsable(false)]
        public bool Editing
        {
            get { return _editor != null; }
        }

        /// <summary>
        /// The text box control while editing; null otherwise.
        /// </summary>
        [Browsable(false)]
        public TextBox TextBox
        {
            get { return _editor; }
        }

        /// <summary>
        /// Room at the right of the box for its own buttons (a drop-down arrow, spin buttons).
        /// </summary>
        protected virtual int TextBoxButtonsWidth
        {
            get { return 0; }
        }

        #endregion

        #region Events

        public event EventHandler TextBoxTextChanged;

        /// <summary>
        /// The text changed while being edited.
        /// </summary>
        public event EventHandler TextBoxTextEditChanged;

        public event CancelEventHandler TextEnterPressed;

        public event EventHandler TextBoxValidated;

        protected virtual void OnTextBoxTextChanged(EventArgs e)
        {
            if (TextBoxTextChanged != null)
                TextBoxTextChanged(this, e);
            OnActiveTextChanged(e);
        }

        protected virtual void OnActiveTextChanged(EventArgs e)
        {
        }

        /// <summary>
        /// Enter was pressed while editing: handlers may cancel the default, which ends the edit.
        /// </summary>
        internal bool RaiseTextEnterPressed()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (TextEnterPressed != null)
                TextEnterPressed(this, e);
            if (!e.Cancel)
                EndEdit();
            return true;
        }

        /// <summary>
        /// The user changed the text by editing it.
        /// </summary>
        protected virtual void OnTextBoxTextUserChanged()
        {
        }

        #endregion

        #region Editing

        public void StartEdit()
        {
            if (_editor != null || ReadOnly || !Enabled || Canvas == null || _textBoxBounds.IsEmpty)
                return;
            RibbonInternalTextBox t = new RibbonInternalTextBox();
            t.Owner = this;
            t.BorderStyle = BorderStyle.None;
            t.Font = FontToUse;
            t.Text = _textBoxText;
            t.HintText = HintText;
            Rectangle r = EditorBounds;
            t.SetBounds(r.Left, r.Top + Math.Max(0, (r.Height - t.PreferredHeight) / 2), r.Width, t.PreferredHeight);
            InitTextBox(t);
            _editor = t;
            t.TextChanged += Editor_TextChanged;
            t.LostFocus += Editor_LostFocus;
            Canvas.Controls.Add(t);
            t.Focus();
            t.SelectAll();
            Invalidate();
        }

        private Rectangle EditorBounds
        {
            get
            {
                Rectangle r = Rectangle.FromLTRB(_textBoxBounds.Left + 2, _textBoxBounds.Top + 1, _textBoxBounds.Right - 2 - TextBoxButtonsWidth, _textBoxBounds.Bottom - 1);
                if (ShowImageInTextBox && Image != null)
                    r.Width -= 16 + Spacing;
                return r;
            }
        }

        /// <summary>
        /// Sets up the text box control before it is shown.
        /// </summary>
        protected virtual void InitTextBox(TextBox t)
        {
        }

        /// <summary>
        /// Takes the edited text and removes the text box control.
        /// </summary>
        public void EndEdit()
        {
            RibbonInternalTextBox t = _editor;
            if (t == null)
                return;
            _editor = null;
            t.TextChanged -= Editor_TextChanged;
            t.LostFocus -= Editor_LostFocus;
            string text = t.Text;
            if (t.Parent != null)
                t.Parent.Controls.Remove(t);
            t.Dispose();
            bool changed = text != _textBoxText;
            TextBoxText = text;
            if (changed)
                OnTextBoxTextUserChanged();
            if (TextBoxValidated != null)
                TextBoxValidated(this, EventArgs.Empty);
            Invalidate();
        }

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            if (TextBoxTextEditChanged != null)
                TextBoxTextEditChanged(this, e);
            OnActiveTextChanged(e);
        }

        private void Editor_LostFocus(object sender, EventArgs e)
        {
            EndEdit();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && EditorBounds.Contains(e.Location))
                StartEdit();
        }

        #endregion

        #region Layout and painting

        protected Size MeasureLabel(Graphics g)
        {
            if (string.IsNullOrEmpty(Text) || SizeMode == RibbonElementSizeMode.Compact)
                return Size.Empty;
            Size size = StringVisualUtils.MeasureText(g, Text, FontToUse);
            if (CustomLabelWidth > 0)
                size.Width = CustomLabelWidth;
            return size;
        }

        public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            if (!Visible && !IsInDesignMode)
            {
                SetLastMeasuredSize(Size.Empty);
                return Size.Empty;
            }
            Size label = MeasureLabel(e.Graphics);
            int image = Image != null && !ShowImageInTextBox ? 16 + Spacing : 0;
            int width = ItemMargin.Left + image + (label.Width > 0 ? label.Width + Spacing : 0) + TextBoxWidth + ItemMargin.Right;
            int height = Math.Max(FontToUse.Height + 6, 20) + ItemMargin.Vertical;
            Size size = new Size(width, height);
            SetLastMeasuredSize(size);
            return size;
        }

        public override void SetBounds(Rectangle bounds)
        {
            base.SetBounds(bounds);
            int x = bounds.Left + ItemMargin.Left;
            _imageBounds = Rectangle.Empty;
            if (Image != null && !ShowImageInTextBox)
            {
                _imageBounds = new Rectangle(x, bounds.Top + (bounds.Height - 16) / 2, 16, 16);
                x = _imageBounds.Right + Spacing;
            }
            int labelWidth = LastMeasuredSize.Width - ItemMargin.Horizontal - TextBoxWidth - (_imageBounds.IsEmpty ? 0 : 16 + Spacing);
            _labelBounds = labelWidth > 0 ? new Rectangle(x, bounds.Top, labelWidth - Spacing, bounds.Height) : Rectangle.Empty;
            if (labelWidth > 0)
                x += labelWidth;
            _textBoxBounds = Rectangle.FromLTRB(x, bounds.Top + ItemMargin.Top, bounds.Right - ItemMargin.Right, bounds.Bottom - ItemMargin.Bottom);
            if (_editor != null)
            {
                Rectangle r = EditorBounds;
                _editor.SetBounds(r.Left, r.Top + Math.Max(0, (r.Height - _editor.Height) / 2), r.Width, _editor.Height);
            }
        }

        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            Renderer.OnRenderRibbonItem(new RibbonItemRenderEventArgs(Owner, e.Graphics, e.Clip, this));
            if (!_imageBounds.IsEmpty && Image != null)
                e.Graphics.DrawImage(Image, _imageBounds);
            if (!_labelBounds.IsEmpty)
            {
                StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
                Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this, _labelBounds, Text, sf));
            }
            if (ShowImageInTextBox && Image != null)
            {
                Rectangle image = new Rectangle(_textBoxBounds.Right - TextBoxButtonsWidth - 16 - 2, _textBoxBounds.Top + (_textBoxBounds.Height - 16) / 2, 16, 16);
                e.Graphics.DrawImage(Image, image);
            }
            if (_editor == null)
                OnPaintTextBoxText(e);
        }

        /// <summary>
        /// The text in the box, or the grey hint when the box is empty.
        /// </summary>
        protected virtual void OnPaintTextBoxText(RibbonElementPaintEventArgs e)
        {
            Rectangle r = EditorBounds;
            StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            if (string.IsNullOrEmpty(_textBoxText))
            {
                if (HintVisibleWhenEmpty && !string.IsNullOrEmpty(HintText))
                    Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this, r, HintText, sf) { Color = SystemColors.GrayText });
                return;
            }
            Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this, r, _textBoxText, sf));
        }

        #endregion
    }
}
