/*
 * A ToolStrip drop-down button that hosts a RibbonColorChooser. The chooser's ribbon drop-down is
 * wrapped as the ToolStrip drop-down, and clicks go to the chooser. The color properties and
 * events pass straight through to the chooser. Changes to the chooser's color repaint the button,
 * and painting can add a strip in the current color along the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace GalroNix.Windows.Forms.Ribbons
{
	 public class ToolStripDropColorChooser : ToolStripDropDownButton
	 {
		  bool _showUnderLineText = false;
		  RibbonColorChooser colorChooser = new RibbonColorChooser();
		  Rectangle _colorRectangle = new Rectangle(2, 17, 14, 4);
		  Rectangle _pictureRectangle = new Rectangle(2, 2, 14, 14);
		  bool _showColorUnderLine = true;
		  bool _showUnderLineImage = true;

		  public ToolStripDropColorChooser()
		  {
				// The button stores no color of its own, so it repaints whenever the chooser's
				// color changes to keep the underline current.
				ColorChooser.ColorChanged += ColorChooser_ColorChanged;
		  }
		  void ColorChooser_ColorChanged(object sender, EventArgs e)
		  {
				this.Invalidate();
		  }

		  public RibbonColorChooser ColorChooser
		  {
				get { return colorChooser; }
		  }
		  /// <summary>
		  /// Turns the chooser's ribbon drop-down into a ToolStripDropDown through its wrapper, so
		  /// the ToolStrip opens the ribbon color panel.
		  /// </summary>
		  protected override ToolStripDropDown CreateDefaultDropDown()
		  {
				var popup = this.colorChooser.GetDropDown();
				popup.PrepareWrapper();
				return popup.WrappedDropDown;
		  }

		  protected override void OnDropDownClosed(EventArgs e)
		  {
				base.OnDropDownClosed(e);
				// Clearing DropDown makes WinForms call CreateDefaultDropDown again on the next
				// opening, so each opening gets a freshly wrapped drop-down.
				this.DropDown = null;
		  }

		  protected override void OnDropDownShow(EventArgs e)
		  {
				// Refreshes the ribbon drop-down's contents after the base show handling.
				base.OnDropDownShow(e);
				((RibbonDropDown)this.colorChooser.DropDown).UpdateAll();
		  }

		  protected override void OnClick(EventArgs e)
		  {
				base.OnClick(e);
				this.colorChooser.PerformClick();
		  }

		  public Color Color
		  {
				get { return this.colorChooser.Color; }
				set { this.colorChooser.Color = value; }
		  }

		  /// <summary>
		  /// Handlers are stored on the chooser, not on this button.
		  /// </summary>
		  public event EventHandler ColorChanged
		  {
				add { this.colorChooser.ColorChanged += value; }
				remove { this.colorChooser.ColorChanged -= value; }
		  }

		  public event EventHandler ColorSelected
		  {
				add { this.colorChooser.ColorSelected += value; }
				remove { this.colorChooser.ColorSelected -= value; }
		  }

		  public event EventHandler<ColorEventArgs> UserColorSelected
		  {
				add { this.colorChooser.UserColorSelected += value; }
				remove { this.colorChooser.UserColorSelected -= value; }
		  }
		  public Color? SelectedColor
		  {
				get { return this.colorChooser.SelectedColor; }
				set { this.colorChooser.SelectedColor = value; }
		  }

		  public event EventHandler SelectedColorChanged
		  {
				add { this.colorChooser.SelectedColorChanged += value; }
				remove { this.colorChooser.SelectedColorChanged -= value; }
		  }

		  public Color SelectedColorValue
		  {
				get { return this.colorChooser.SelectedColorValue; }
		  }

		  [DefaultValue(true)]
		  public bool ShowColorUnderLine
		  {
				get { return _showColorUnderLine; }
				set
				{
					 _showColorUnderLine = value;
					 this.Invalidate();
				}
		  }

		  void PaintUnderLine(Graphics g)
		  {
				Color color = this.Color;
				// A disabled button draws the strip gray, whatever the chosen color.
				if (!Enabled)
					 color = Color.Gray;
				using (Brush b = new SolidBrush(color))
				{
					 // The strip is recomputed from the current size at every paint: for a 40×23
					 // button it is (2, 16, 28, 4), 4 pixels high, 7 above the bottom, with a 10
					 // pixel right margin.
					 _colorRectangle = new Rectangle(2, this.Height - 7, this.Width - 12, 4);
					 g.FillRectangle(b, _colorRectangle);
				}
		  }

		  void PaintUnderLineText(Graphics g, Size imageSize)
		  {
				Color color = this.ForeColor;

				if (!Enabled)
					 color = Color.Gray;
				using (Brush b = new SolidBrush(color))
				{
					 // Text starts 2 pixels right of the image width and 2 pixels below the top,
					 // and fills the rest of the button.
					 int x = imageSize.Width + 2;
					 int y = 2;
					 Rectangle rect = new Rectangle(x, y, this.Width - x, this.Height - y);
					 g.DrawString(this.Text, Font, b, rect);
				}
		  }

		  protected override void OnPaint(PaintEventArgs e)
		  {
				// The underline is drawn after the base paint, so it lies on top of the button
				// face.
				if (_showColorUnderLine)
				{
					 base.OnPaint(e);
					 PaintUnderLine(e.Graphics);
					 return;
				}
				base.OnPaint(e);
		  }
	 }
}
