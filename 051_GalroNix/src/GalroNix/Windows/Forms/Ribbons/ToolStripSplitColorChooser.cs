/*
 * ToolStrip split button that wraps a RibbonColorChooser. Its color properties and events forward
 * straight to the chooser, and a click on the button part also clicks the chooser. The dropdown
 * part shows the chooser's ribbon popup wrapped as a ToolStripDropDown. Closing the dropdown
 * clears DropDown, so the next opening builds a fresh wrapper through CreateDefaultDropDown.
 * Painting draws the normal button and then, while ShowColorUnderLine is set, a strip in the
 * current color along the bottom; any color change repaints the item.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Framework;
using System.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons {
    public class ToolStripSplitColorChooser : ToolStripSplitButton {
        /// <summary>
        /// Holds all color state; this class stores no color of its own.
        /// </summary>
        private RibbonColorChooser colorChooser = new RibbonColorChooser();

        #region Layout
        /// <summary>
        /// Only a starting value, since PaintUnderLine recomputes _colorRectangle from the current
        /// size on every paint.
        /// </summary>
        Rectangle _colorRectangle = new Rectangle(2, 17, 14, 4);
        Rectangle _pictureRectangle = new Rectangle(2, 2, 14, 14);
        #endregion
        #region Properties
        private bool _showColorUnderLine = true;
        private bool _showUnderLineImage = true;
        private bool _showUnderLineText;

        #endregion
        public ToolStripSplitColorChooser() {
            // Repaints whenever the chooser's color changes, so the underline shows the new color.
            colorChooser.ColorChanged += new EventHandler(ColorChooser_ColorChanged);
        }

        void ColorChooser_ColorChanged(object sender, EventArgs e) {
            this.Invalidate();
        }
        public RibbonColorChooser ColorChooser {
            get { return colorChooser; }
        }

        protected override ToolStripDropDown CreateDefaultDropDown() {
            RibbonPopup popup = colorChooser.GetDropDown();
            // PrepareWrapper must run before WrappedDropDown is read.
            popup.PrepareWrapper();
            return popup.WrappedDropDown;
        }

        protected override void OnDropDownClosed(EventArgs e) {
            base.OnDropDownClosed(e);
            // Dropping the wrapper here makes the next DropDown access call CreateDefaultDropDown
            // again.
            this.DropDown = null;
        }
        protected override void OnDropDownShow(EventArgs e) {
            // After the base handling, the chooser's ribbon dropdown is refreshed with UpdateAll
            // each time it is shown.
            base.OnDropDownShow(e);
            ((RibbonDropDown)colorChooser.DropDown).UpdateAll();
        }

        protected override void OnClick(EventArgs e) {
            base.OnClick(e);
            // Runs after the item's own Click handlers, so handlers attached to the chooser also
            // see the click.
            colorChooser.PerformClick();
        }
        #region Color Handling
        /// <summary>
        /// Gets or sets the color value of RibbonColorButton
        /// </summary>
        public Color Color {
            get { return colorChooser.Color; }
            set {
                // Nothing is raised here; the chooser's ColorChanged triggers the repaint through
                // the handler above.
                colorChooser.Color = value;
            }
        }

        /// <summary>
        /// Raised when Color property changes
        /// </summary>
        public event EventHandler ColorChanged {
            add {
                // The subscription lives on the chooser itself, so removing it must also go
                // through this event.
                colorChooser.ColorChanged += value;
            }
            remove {
                colorChooser.ColorChanged -= value;
            }
        }

        /// <summary>
        /// Raised when one of the basic colors are selected
        /// </summary>
        public event EventHandler ColorSelected {
            add {
                colorChooser.ColorSelected += value;
            }
            remove {
                colorChooser.ColorSelected -= value;
            }
        }

        /// <summary>
        /// Raised when user selects a color
        /// </summary>
        public event EventHandler<ColorEventArgs> UserColorSelected {
            add {
                colorChooser.UserColorSelected += value;
            }
            remove {
                colorChooser.UserColorSelected -= value;
            }
        }

        /// <summary>
        /// Gets or sets the selected color of RibbonColorButton
        /// </summary>
        public Color? SelectedColor {
            get { return colorChooser.SelectedColor; }
            set {

                colorChooser.SelectedColor = value;
            }
        }

        /// <summary>
        /// Raised when SelectedColor property changes
        /// </summary>
        public event EventHandler SelectedColorChanged {
            add {
                colorChooser.SelectedColorChanged += value;
            }
            remove {
                colorChooser.SelectedColorChanged -= value;
            }
        }

        /// <summary>
        /// Gets the actual actual selected color value
        /// </summary>
        public Color SelectedColorValue {
            // Unlike SelectedColor, this is never null; its value is computed by the chooser.
            get { return colorChooser.SelectedColorValue; }
        }

        #endregion
        #region Paint Helpers
        /// <summary>
        /// Gets or sets whether the color underline is drawn
        /// </summary>
        [DefaultValue(true)]
        public bool ShowColorUnderLine {
            get { return _showColorUnderLine; }
            set {
                _showColorUnderLine = value;
                // Invalidate applies the change on the next paint.
                this.Invalidate();
            }
        }

        private void PaintUnderLine(Graphics g) {

            Color color = Color;
            // A disabled item draws its underline in gray instead of the chosen color.
            if (!Enabled) color = Color.Gray;

            using (Brush brush = new SolidBrush(color)) {
                // Example: an item 40 by 30 gives (2, 23, 24, 4), a strip 4 px high ending 3 px
                // above the bottom and 16 px short of the right edge.
                _colorRectangle = new Rectangle(2, Height - 7, Width - 16, 4);
                g.FillRectangle(brush, this._colorRectangle);
            }
        }
        private void PaintUnderLineText(Graphics g, Size imageSize) {
            Color color = ForeColor;
            if (!Enabled) color = Color.Gray;

            using (Brush brush = new SolidBrush(color)) {
                // The text starts 2 px right of the image width and 2 px below the top; for
                // example, a 16 px image puts it at x 18.
                int devWidth = imageSize.Width + 2;
                int devHeight = 2;

                Rectangle textRect = new Rectangle(devWidth, devHeight, Width - devWidth, Height - devHeight);
                g.DrawString(Text, Font, brush, textRect);

            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            if (!_showColorUnderLine) {
                base.OnPaint(e);
            }
            else {
                // Drawn after the base paint, so the strip lies on top of the button's background
                // and image.
                base.OnPaint(e);

                PaintUnderLine(e.Graphics);
            }
        }
        #endregion

    }
}
