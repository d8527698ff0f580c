using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Colour of a ColorSelected-style event.
    /// </summary>
    public class ColorEventArgs : EventArgs
    {
        public ColorEventArgs(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    /// <summary>
    /// A split button that shows its colour under its image. Its drop-down offers a palette, an
    /// automatic entry and a colour dialog; the face applies the current colour again.
    /// </summary>
    public class RibbonColorChooser : RibbonButton
    {
        private static readonly Color[] Palette =
        {
            Color.White, Color.Black, Color.FromArgb(238, 236, 225), Color.FromArgb(31, 73, 125), Color.FromArgb(79, 129, 189),
            Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70),
            Color.FromArgb(242, 242, 242), Color.FromArgb(127, 127, 127), Color.FromArgb(221, 217, 195), Color.FromArgb(198, 217, 240), Color.FromArgb(219, 229, 241),
            Color.FromArgb(242, 220, 219), Color.FromArgb(235, 241, 221), Color.FromArgb(229, 224, 236), Color.FromArgb(219, 238, 243), Color.FromArgb(253, 234, 218),
            Color.FromArgb(191, 191, 191), Color.FromArgb(63, 63, 63), Color.FromArgb(148, 138, 84), Color.FromArgb(84, 141, 212), Color.FromArgb(149, 179, 215),
            Color.FromArgb(217, 150, 148), Color.FromArgb(195, 214, 155), Color.FromArgb(178, 162, 199), Color.FromArgb(146, 205, 220), Color.FromArgb(250, 192, 143),
            Color.FromArgb(192, 0, 0), Color.Red, Color.FromArgb(255, 192, 0), Color.Yellow, Color.FromArgb(146, 208, 80),
            Color.FromArgb(0, 176, 80), Color.FromArgb(0, 176, 240), Color.FromArgb(0, 112, 192), Color.FromArgb(0, 32, 96), Color.FromArgb(112, 48, 160)
        };

        private Color _color = Color.Black;
        private Color? _selectedColor;
        private RibbonGallery _palette;
        private RibbonButton _automatic;
        private RibbonButton _moreColors;

        public RibbonColorChooser()
        {
            Style = RibbonButtonStyle.SplitDropDown;
            HasCustomDropDown = true;
        }

        /// <summary>
        /// The colour the button applies, shown under its image.
        /// </summary>
        public Color Color
        {
            get { return _color; }
            set
            {
                if (_color == value)
                    return;
                _color = value;
                if (ColorChanged != null)
                    ColorChanged(this, EventArgs.Empty);
                Invalidate();
            }
        }

        /// <summary>
        /// The colour chosen from the drop-down; null when Automatic was chosen.
        /// </summary>
        [DefaultValue(null)]
        public Color? SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                if (_selectedColor == value)
                    return;
                _selectedColor = value;
                if (value.HasValue)
                    Color = value.Value;
                if (SelectedColorChanged != null)
                    SelectedColorChanged(this, EventArgs.Empty);
            }
        }

        [Browsable(false)]
        public Color SelectedColorValue
        {
            get { return _selectedColor.HasValue ? _selectedColor.Value : _color; }
        }

        /// <summary>
        /// The drop-down offers an Automatic entry, which selects no colour.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowAutomatic { get; set; }

        public event EventHandler ColorChanged;

        public event EventHandler ColorSelected;

        public event EventHandler SelectedColorChanged;

        public event EventHandler<ColorEventArgs> UserColorSelected;

        public override bool ArrowVisible
        {
            get { return true; }
        }

        /// <summary>
        /// The palette's colour boxes.
        /// </summary>
        [Browsable(false)]
        public IEnumerable<RibbonButton> ColorBoxes
        {
            get
            {
                EnsureItems();
                foreach (RibbonItem item in _palette.Items)
                    if (item is ColorBox)
                        yield return (RibbonButton)item;
            }
        }

        private void EnsureItems()
        {
            if (_palette != null)
                return;
            _palette = new RibbonGallery();
            _palette.ItemsSizeInDropwDownMode = new Size(10, Palette.Length / 10);
            _palette.ContentMargin = new Padding(4);
            foreach (Color color in Palette)
            {
                ColorBox box = new ColorBox(color);
                box.Click += ColorBox_Click;
                _palette.Items.Add(box);
            }
            _automatic = new RibbonButton("Automatic");
            _automatic.Click += Automatic_Click;
            _moreColors = new RibbonButton("More Colors...");
            _moreColors.Click += MoreColors_Click;
        }

        protected override void CreateDropDown()
        {
            EnsureItems();
            DropDownItems.Clear();
            if (AllowAutomatic)
                DropDownItems.Add(_automatic);
            DropDownItems.Add(_palette);
            DropDownItems.Add(_moreColors);
            base.CreateDropDown();
        }

        /// <summary>
        /// The drop-down with its items, for hosts that show it themselves.
        /// </summary>
        public RibbonPopup GetDropDown()
        {
            return DropDown;
        }

        private void Select(Color? color)
        {
            SelectedColor = color;
            if (ColorSelected != null)
                ColorSelected(this, EventArgs.Empty);
        }

        private void ColorBox_Click(object sender, EventArgs e)
        {
            Select(((ColorBox)sender).BoxColor);
        }

        private void Automatic_Click(object sender, EventArgs e)
        {
            Select(null);
        }

        private void MoreColors_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = Color;
                dialog.FullOpen = true;
                if (dialog.ShowDialog(Canvas != null ? Canvas.FindForm() : null) != DialogResult.OK)
                    return;
                if (UserColorSelected != null)
                    UserColorSelected(this, new ColorEventArgs(dialog.Color));
                Select(dialog.Color);
            }
        }

        protected override void OnPaintImage(RibbonElementPaintEventArgs e)
        {
            base.OnPaintImage(e);
            Rectangle image = ImageBounds;
            if (image.IsEmpty)
                return;
            Rectangle bar = new Rectangle(image.Left, image.Bottom - Math.Max(3, image.Height / 5), image.Width, Math.Max(3, image.Height / 5));
            using (SolidBrush brush = new SolidBrush(Color))
                e.Graphics.FillRectangle(brush, bar);
        }

        /// <summary>
        /// One colour of the palette: a swatch with a frame, highlighted under the pointer.
        /// </summary>
        private sealed class ColorBox : RibbonButton
        {
            private const int BoxSide = 14;

            public ColorBox(Color color)
            {
                BoxColor = color;
                ToolTipTitle = color.IsNamedColor ? color.Name : string.Format("RGB({0}, {1}, {2})", color.R, color.G, color.B);
                Tag = color;
            }

            public Color BoxColor { get; private set; }

            protected override Size DoMeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
            {
                return new Size(BoxSide + 4, BoxSide + 4);
            }

            public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
            {
                Rectangle r = new Rectangle(Bounds.Left + 2, Bounds.Top + 2, BoxSide, BoxSide);
                using (SolidBrush brush = new SolidBrush(BoxColor))
                    e.Graphics.FillRectangle(brush, r);
                Color frame = Selected ? Color.FromArgb(242, 148, 54) : Color.FromArgb(197, 197, 197);
                using (Pen pen = new Pen(frame))
                    e.Graphics.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
            }
        }
    }
}
