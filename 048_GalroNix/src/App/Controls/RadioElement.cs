/*
 * Draws and drives one selectable tile in a RadioGroup. The tile has a title, a description, an
 * optional image and a set of colours for its normal, checked, hover and pressed looks. Each
 * setter for a drawn value calls Invalidate, so the next paint picks up the change. Mouse events
 * update the hovered and pressed flags and, when the owning group allows selection, mark the tile
 * checked and hand it to the group's SetSelected. Painting runs PaintElement, then PaintContent,
 * then PaintParts, which paints background, image and texts in that order so the texts end up on
 * top. The nested ThemeDefaults supplies the starting colours, and ElementPainter holds the static
 * drawing helpers the paint methods call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalroNix.Framework;

namespace App.Controls
{
	/// <summary>
	/// Keeps its own state and look; the RadioGroup held in owner supplies the corner radius for
	/// painting and decides whether a click may select this tile.
	/// </summary>
	public class RadioElement : ElementBase, IToggleElement
	{
		/// <summary>
		/// Null after the parameterless constructor until SetOwner or the ElementContainer setter
		/// assigns a group; OnMouseDown and PaintElement both read it through GetOwner.
		/// </summary>
		private RadioGroup owner;
		private string description;
		private Color descriptionColor;
		private Font descriptionFont;
		private string text;
		private Font textFont;
		private Color textColor;
		private bool isChecked;
		private Color checkedDescriptionColor;
		private Color checkedTextColor;
		private Color checkedBorderBottomColor;
		private Color checkedBorderTopColor;
		private Color checkedGradientBottomColor;
		private Color checkedGradientTopColor;
		private Color pressedBorderColor;
		private Color pressedFrameColor;
		private Color hoverGradientBottomColor;
		private Color hoverGradientTopColor;
		private Color hoverBorderBottomColor;
		private Color hoverBorderTopColor;
		private Image image;
		private object tag;
		/// <summary>
		/// Pressed state, read by DrawBorder to choose the pressed border geometry; OnMouseDown
		/// sets it and OnMouseUp clears it.
		/// </summary>
		private bool mouseDown;
		private bool isHovered;

		/// <summary>
		/// Colours are copied from the shared ThemeDefaults instance at construction; Color is a
		/// struct, so later edits to that instance do not reach existing tiles. Each tile creates
		/// its own 9-point description font and 15-point title font.
		/// </summary>
		public RadioElement(RadioGroup owner)
		{
			this.description = TextResources.DefaultText();
			this.descriptionColor = DefaultObject<ThemeDefaults>.Default.DescriptionColor;
			this.descriptionFont = new Font(TextResources.DefaultFontName(), 9f);
			this.text = TextResources.DefaultText();
			this.textFont = new Font(TextResources.DefaultFontName(), 15f);
			this.textColor = DefaultObject<ThemeDefaults>.Default.TextColor;
			this.checkedDescriptionColor = DefaultObject<ThemeDefaults>.Default.CheckedDescriptionColor;
			this.checkedTextColor = DefaultObject<ThemeDefaults>.Default.CheckedTextColor;
			this.checkedBorderBottomColor = DefaultObject<ThemeDefaults>.Default.CheckedBorderBottomColor;
			this.checkedBorderTopColor = DefaultObject<ThemeDefaults>.Default.CheckedBorderTopColor;
			this.checkedGradientBottomColor = DefaultObject<ThemeDefaults>.Default.CheckedGradientBottomColor;
			this.checkedGradientTopColor = DefaultObject<ThemeDefaults>.Default.CheckedGradientTopColor;
			this.pressedBorderColor = DefaultObject<ThemeDefaults>.Default.PressedBorderColor;
			this.pressedFrameColor = DefaultObject<ThemeDefaults>.Default.PressedFrameColor;
			this.hoverGradientBottomColor = DefaultObject<ThemeDefaults>.Default.HoverGradientBottomColor;
			this.hoverGradientTopColor = DefaultObject<ThemeDefaults>.Default.HoverGradientTopColor;
			this.hoverBorderBottomColor = DefaultObject<ThemeDefaults>.Default.HoverBorderBottomColor;
			this.hoverBorderTopColor = DefaultObject<ThemeDefaults>.Default.HoverBorderTopColor;
			this.owner = owner;
		}

		/// <summary>
		/// Same defaults as the other constructor, but owner stays null, so a group must be
		/// attached before the tile is clicked or painted through PaintElement.
		/// </summary>
		public RadioElement()
		{
			this.description = TextResources.DefaultText();
			this.descriptionColor = DefaultObject<ThemeDefaults>.Default.DescriptionColor;
			this.descriptionFont = new Font(TextResources.DefaultFontName(), 9f);
			this.text = TextResources.DefaultText();
			this.textFont = new Font(TextResources.DefaultFontName(), 15f);
			this.textColor = DefaultObject<ThemeDefaults>.Default.TextColor;
			this.checkedDescriptionColor = DefaultObject<ThemeDefaults>.Default.CheckedDescriptionColor;
			this.checkedTextColor = DefaultObject<ThemeDefaults>.Default.CheckedTextColor;
			this.checkedBorderBottomColor = DefaultObject<ThemeDefaults>.Default.CheckedBorderBottomColor;
			this.checkedBorderTopColor = DefaultObject<ThemeDefaults>.Default.CheckedBorderTopColor;
			this.checkedGradientBottomColor = DefaultObject<ThemeDefaults>.Default.CheckedGradientBottomColor;
			this.checkedGradientTopColor = DefaultObject<ThemeDefaults>.Default.CheckedGradientTopColor;
			this.pressedBorderColor = DefaultObject<ThemeDefaults>.Default.PressedBorderColor;
			this.pressedFrameColor = DefaultObject<ThemeDefaults>.Default.PressedFrameColor;
			this.hoverGradientBottomColor = DefaultObject<ThemeDefaults>.Default.HoverGradientBottomColor;
			this.hoverGradientTopColor = DefaultObject<ThemeDefaults>.Default.HoverGradientTopColor;
			this.hoverBorderBottomColor = DefaultObject<ThemeDefaults>.Default.HoverBorderBottomColor;
			this.hoverBorderTopColor = DefaultObject<ThemeDefaults>.Default.HoverBorderTopColor;
		}

		/// <summary>
		/// The Get/Set method pairs below act as property accessors; each setter stores the value
		/// and then calls Invalidate so the tile repaints with it.
		/// </summary>
		[SpecialName]
		public RadioGroup GetOwner()
		{
			return this.owner;
		}

		[SpecialName]
		public void SetOwner(RadioGroup value)
		{
			this.owner = value;
		}
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
				base.Invalidate();
			}
		}

		[SpecialName]
		public Color GetDescriptionColor()
		{
			return this.descriptionColor;
		}

		[SpecialName]
		public void SetDescriptionColor(Color value)
		{
			this.descriptionColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Font GetDescriptionFont()
		{
			return this.descriptionFont;
		}

		[SpecialName]
		public void SetDescriptionFont(Font value)
		{
			this.descriptionFont = value;
			base.Invalidate();
		}
        /// <summary>
        /// Drawn in the top half of the bounds, trimmed with an ellipsis when it does not fit.
        /// </summary>
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
                base.Invalidate();
            }
        }

		[SpecialName]
		public Font GetTextFont()
		{
			return this.textFont;
		}

		[SpecialName]
		public void SetTextFont(Font value)
		{
			this.textFont = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetTextColor()
		{
			return this.textColor;
		}

		[SpecialName]
		public void SetTextColor(Color value)
		{
			this.textColor = value;
			base.Invalidate();
		}
		/// <summary>
		/// The equality check skips the repaint when the value does not change. Setting this only
		/// changes this tile; telling the group is done in OnMouseDown through SetSelected.
		/// </summary>
		public bool Checked
		{
			get
			{
				return this.isChecked;
			}
			set
			{
				if (this.isChecked == value)
				{
					return;
				}
				this.isChecked = value;
				base.Invalidate();
			}
		}

		[SpecialName]
		public Color GetCheckedDescriptionColor()
		{
			return this.checkedDescriptionColor;
		}

		[SpecialName]
		public void SetCheckedDescriptionColor(Color value)
		{
			this.checkedDescriptionColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetCheckedTextColor()
		{
			return this.checkedTextColor;
		}

		[SpecialName]
		public void SetCheckedTextColor(Color value)
		{
			this.checkedTextColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetCheckedBorderBottomColor()
		{
			return this.checkedBorderBottomColor;
		}

		[SpecialName]
		public void SetCheckedBorderBottomColor(Color value)
		{
			this.checkedBorderBottomColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetCheckedBorderTopColor()
		{
			return this.checkedBorderTopColor;
		}

		[SpecialName]
		public void SetCheckedBorderTopColor(Color value)
		{
			this.checkedBorderTopColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetCheckedGradientBottomColor()
		{
			return this.checkedGradientBottomColor;
		}

		[SpecialName]
		public void SetCheckedGradientBottomColor(Color value)
		{
			this.checkedGradientBottomColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetCheckedGradientTopColor()
		{
			return this.checkedGradientTopColor;
		}

		[SpecialName]
		public void SetCheckedGradientTopColor(Color value)
		{
			this.checkedGradientTopColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetPressedBorderColor()
		{
			return this.pressedBorderColor;
		}

		[SpecialName]
		public void SetPressedBorderColor(Color value)
		{
			this.pressedBorderColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetPressedFrameColor()
		{
			return this.pressedFrameColor;
		}

		[SpecialName]
		public void SetPressedFrameColor(Color value)
		{
			this.pressedFrameColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetHoverGradientBottomColor()
		{
			return this.hoverGradientBottomColor;
		}

		[SpecialName]
		public void SetHoverGradientBottomColor(Color value)
		{
			this.hoverGradientBottomColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetHoverGradientTopColor()
		{
			return this.hoverGradientTopColor;
		}

		[SpecialName]
		public void SetHoverGradientTopColor(Color value)
		{
			this.hoverGradientTopColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetHoverBorderBottomColor()
		{
			return this.hoverBorderBottomColor;
		}

		[SpecialName]
		public void SetHoverBorderBottomColor(Color value)
		{
			this.hoverBorderBottomColor = value;
			base.Invalidate();
		}

		[SpecialName]
		public Color GetHoverBorderTopColor()
		{
			return this.hoverBorderTopColor;
		}

		[SpecialName]
		public void SetHoverBorderTopColor(Color value)
		{
			this.hoverBorderTopColor = value;
			base.Invalidate();
		}
		/// <summary>
		/// When set, DrawTexts shifts both text areas right past the image width, and
		/// DrawElementImage draws it at the bottom-left corner.
		/// </summary>
		public Image Image
		{
			get
			{
				return this.image;
			}
			set
			{
				this.image = value;
				base.Invalidate();
			}
		}
		/// <summary>
		/// Not drawn, so the setter does not invalidate.
		/// </summary>
		public object Tag
		{
			get
			{
				return this.tag;
			}
			set
			{
				this.tag = value;
			}
		}

		/// <summary>
		/// Hover is cleared even when the tile is disabled, so a tile disabled while hovered does
		/// not keep its hover look.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.IsHovered = false;
		}

		/// <summary>
		/// Disabled tiles never become hovered, so they never get the hover background.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			if (!base.Enabled)
			{
				return;
			}
			this.IsHovered = true;
		}

		/// <summary>
		/// The pressed flag is raised only for an unchecked tile, so clicking a tile that is
		/// already checked shows no pressed border. If the group disallows selection, the tile
		/// still shows as pressed until mouse up but stays unchecked.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (!base.Enabled)
			{
				return;
			}
			if (!this.Checked)
			{
				this.MouseDown = true;
			}
			// Checked is set before SetSelected so the tile is already checked when the group
			// receives it.
			if (this.GetOwner().AllowsSelection)
			{
				this.Checked = true;
				this.GetOwner().SetSelected(this);
			}
		}

		/// <summary>
		/// Clears pressed on every mouse up, including for disabled tiles, so the pressed border
		/// cannot stick.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			this.MouseDown = false;
		}
		/// <summary>
		/// Hidden from the designer's property grid because it is runtime mouse state, not a
		/// setting.
		/// </summary>
		[Browsable(false)]
		public bool MouseDown
		{
			get
			{
				return this.mouseDown;
			}
			set
			{
				if (this.mouseDown == value)
				{
					return;
				}
				this.mouseDown = value;
				base.Invalidate();
			}
		}
		[Browsable(false)]
		public bool IsHovered
		{
			get
			{
				return this.isHovered;
			}
			set
			{
				if (this.isHovered == value)
				{
					return;
				}
				this.isHovered = value;
				base.Invalidate();
			}
		}
		/// <summary>
		/// The as cast stores null for any container that is not a RadioGroup.
		/// </summary>
		public override IElementContainer ElementContainer
		{
			get
			{
				return this.owner;
			}
			set
			{
				this.owner = (value as RadioGroup);
			}
		}
		/// <summary>
		/// Uses the owner's corner radius; PaintContent can be called directly to paint with any
		/// other radius.
		/// </summary>
		public override void PaintElement(Graphics graphics)
		{
			this.PaintContent(graphics, this.GetOwner().GetCornerRadius());
		}
		/// <summary>
		/// Halves the height with integer division and starts the bottom half one row above the top
		/// half's bottom edge, so the two halves share a row. Example: bounds at Y=10 with height
		/// 40 give a top half over rows 10 to 29 and a bottom half over rows 29 to 48.
		/// </summary>
		public void PaintContent(Graphics graphics, float radius)
		{
			Rectangle bounds = base.Bounds;
			Rectangle topHalf = bounds;
			Rectangle bottomHalf = bounds;
			topHalf.Height /= 2;
			bottomHalf.Height /= 2;
			bottomHalf.Y = topHalf.Bottom - 1;
			this.PaintParts(graphics, this, bounds, topHalf, bottomHalf, radius);
		}

		/// <summary>
		/// Background first, then image, then texts, so the later layers draw over the earlier
		/// ones.
		/// </summary>
		private void PaintParts(Graphics graphics, RadioElement element, Rectangle bounds, Rectangle topHalf, Rectangle bottomHalf, float radius)
		{
			this.PaintBackground(element, bounds, graphics, topHalf, bottomHalf, radius);
			this.DrawImage(element, bounds, graphics);
			this.DrawTexts(element, bounds, graphics, topHalf, bottomHalf);
		}

		/// <summary>
		/// With an image, both texts are left-aligned and moved past it; without one, they are
		/// centred horizontally. Either way the title is vertically centred in the top half and the
		/// description fills the bottom half.
		/// </summary>
		private void DrawTexts(RadioElement element, Rectangle bounds, Graphics graphics, Rectangle topHalf, Rectangle bottomHalf)
		{
			using (StringFormat descriptionFormat = new StringFormat())
			{
				using (StringFormat textFormat = new StringFormat())
				{
					textFormat.Trimming = StringTrimming.EllipsisCharacter;
					textFormat.FormatFlags = StringFormatFlags.LineLimit;
					descriptionFormat.Trimming = StringTrimming.EllipsisCharacter;
					descriptionFormat.FormatFlags = StringFormatFlags.LineLimit;
					Rectangle textBounds = topHalf;
					Rectangle descriptionBounds = bottomHalf;
					if (element.Image != null)
					{
						textFormat.Alignment = StringAlignment.Near;
						textFormat.LineAlignment = StringAlignment.Near;
						textFormat.LineAlignment = StringAlignment.Center;
						descriptionFormat.Alignment = StringAlignment.Near;
						// Only the width and right edge of this rectangle are used, to offset the
						// text areas. Example: bounds.X = 0 and a 32-pixel image give Right = 34,
						// so the title starts at 36 and is 32 pixels narrower, and the description
						// starts at 38 and is 36 pixels narrower.
						Rectangle imageBounds = new Rectangle(bounds.X + 2, bounds.Y, element.Image.Width, element.Image.Height);
						textBounds.X = imageBounds.Right + 2;
						descriptionBounds.X = imageBounds.Right + 4;
						textBounds.Width -= imageBounds.Width;
						descriptionBounds.Width -= imageBounds.Width + 4;
					}
					else
					{
						textFormat.Alignment = StringAlignment.Center;
						textFormat.LineAlignment = StringAlignment.Near;
						textFormat.LineAlignment = StringAlignment.Center;
						descriptionFormat.Alignment = StringAlignment.Center;
					}
					// Both brushes are created empty and then coloured from the checked or normal
					// colour pair chosen below.
					using (SolidBrush textBrush = new SolidBrush(Color.Empty))
					{
						using (SolidBrush descriptionBrush = new SolidBrush(Color.Empty))
						{
							if (element.Checked)
							{
								textBrush.Color = element.GetCheckedTextColor();
								descriptionBrush.Color = element.GetCheckedDescriptionColor();
							}
							else
							{
								textBrush.Color = element.GetTextColor();
								descriptionBrush.Color = element.GetDescriptionColor();
							}
							graphics.DrawString(element.Text, element.GetTextFont(), textBrush, textBounds, textFormat);
							graphics.DrawString(element.Description, element.GetDescriptionFont(), descriptionBrush, descriptionBounds, descriptionFormat);
						}
					}
				}
			}
		}

		/// <summary>
		/// Placement and the disabled look are handled by ElementPainter.DrawElementImage; a null
		/// image draws nothing.
		/// </summary>
		private void DrawImage(RadioElement element, Rectangle bounds, Graphics graphics)
		{
			ElementPainter.DrawElementImage(element.Image, bounds, graphics, element.Enabled);
		}

		/// <summary>
		/// Four cases: checked and hovered paints the checked fill and then the hover fill over it;
		/// checked only paints the checked fill; hovered while enabled and unchecked paints the
		/// hover fill; any other state paints no background, leaving the parent's drawing visible.
		/// A border is drawn in each case that paints a fill.
		/// </summary>
		private void PaintBackground(RadioElement element, Rectangle bounds, Graphics graphics, Rectangle topHalf, Rectangle bottomHalf, float radius)
		{
			try
			{
				// Sets the tile's Left and Top to the origin of the painted bounds.
				element.Left = bounds.X;
				element.Top = bounds.Y;
				Rectangle borderBounds = bounds;
				if (element.Checked)
				{
					if (element.IsHovered)
					{
						ElementPainter.FillGradientHalves(graphics, topHalf, bottomHalf, element.GetCheckedGradientTopColor(), element.GetCheckedBorderTopColor(), element.GetCheckedGradientBottomColor(), element.GetCheckedBorderBottomColor(), radius);
						ElementPainter.FillGradientHalves(graphics, topHalf, bottomHalf, element.GetHoverGradientTopColor(), element.GetHoverBorderTopColor(), element.GetHoverGradientBottomColor(), element.GetHoverBorderBottomColor(), radius);
						this.DrawBorder(graphics, borderBounds, element, radius);
					}
					else
					{
						ElementPainter.FillGradientHalves(graphics, topHalf, bottomHalf, element.GetCheckedGradientTopColor(), element.GetCheckedBorderTopColor(), element.GetCheckedGradientBottomColor(), element.GetCheckedBorderBottomColor(), radius);
						this.DrawBorder(graphics, borderBounds, element, radius);
					}
				}
				else if (element.IsHovered && element.Enabled)
				{
					ElementPainter.FillGradientHalves(graphics, topHalf, bottomHalf, element.GetHoverGradientTopColor(), element.GetHoverBorderTopColor(), element.GetHoverGradientBottomColor(), element.GetHoverBorderBottomColor(), radius);
					this.DrawBorder(graphics, borderBounds, element, radius);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Always uses the pressed colour pair; MouseDown only changes how far the border is inset.
		/// </summary>
		private void DrawBorder(Graphics graphics, Rectangle bounds, RadioElement element, float radius)
		{
			ElementPainter.DrawRoundedBorder(graphics, bounds, element.MouseDown, element.GetPressedBorderColor(), element.GetPressedFrameColor(), radius);
		}

		/// <summary>
		/// Restores only the colours, not text, fonts or image, and does not call Invalidate, so
		/// the change shows at the next repaint.
		/// </summary>
		protected void ResetToDefaults()
		{
			this.pressedFrameColor = DefaultObject<ThemeDefaults>.Default.PressedFrameColor;
			this.pressedBorderColor = DefaultObject<ThemeDefaults>.Default.PressedBorderColor;
			this.hoverGradientTopColor = DefaultObject<ThemeDefaults>.Default.HoverGradientTopColor;
			this.hoverBorderTopColor = DefaultObject<ThemeDefaults>.Default.HoverBorderTopColor;
			this.hoverGradientBottomColor = DefaultObject<ThemeDefaults>.Default.HoverGradientBottomColor;
			this.hoverBorderBottomColor = DefaultObject<ThemeDefaults>.Default.HoverBorderBottomColor;
			this.checkedGradientTopColor = DefaultObject<ThemeDefaults>.Default.CheckedGradientTopColor;
			this.checkedBorderTopColor = DefaultObject<ThemeDefaults>.Default.CheckedBorderTopColor;
			this.checkedGradientBottomColor = DefaultObject<ThemeDefaults>.Default.CheckedGradientBottomColor;
			this.checkedBorderBottomColor = DefaultObject<ThemeDefaults>.Default.CheckedBorderBottomColor;
			this.textColor = DefaultObject<ThemeDefaults>.Default.TextColor;
			this.descriptionColor = DefaultObject<ThemeDefaults>.Default.DescriptionColor;
			this.checkedTextColor = DefaultObject<ThemeDefaults>.Default.CheckedTextColor;
			this.checkedDescriptionColor = DefaultObject<ThemeDefaults>.Default.CheckedDescriptionColor;
		}
		/// <summary>
		/// Holds the starting colours copied into each tile by its constructors and by
		/// ResetToDefaults.
		/// </summary>
		public class ThemeDefaults : DefaultObject<ThemeDefaults>
		{
			public ThemeDefaults()
			{
				this.CheckedGradientBottomColor = Color.FromArgb(60, 60, 60);
				this.CheckedGradientTopColor = Color.FromArgb(142, 142, 142);
				this.HoverGradientBottomColor = Color.FromArgb(74, 74, 74);
				this.HoverGradientTopColor = Color.FromArgb(142, 142, 142);
				this.CheckedBorderTopColor = Color.FromArgb(80, 80, 80);
				this.CheckedBorderBottomColor = Color.FromArgb(30, 30, 30);
				this.PressedFrameColor = Color.FromArgb(29, 29, 29);
				this.PressedBorderColor = Color.FromArgb(158, 158, 158);
				this.DescriptionColor = Color.White;
				this.CheckedDescriptionColor = Color.White;
				this.CheckedTextColor = Color.YellowGreen;
				this.TextColor = Color.YellowGreen;
				this.HoverBorderBottomColor = Color.FromArgb(106, 106, 106);
				this.HoverBorderTopColor = Color.FromArgb(104, 104, 104);
			}

			public Color CheckedGradientBottomColor { get; set; }
			public Color CheckedGradientTopColor { get; set; }
			public Color HoverGradientBottomColor { get; set; }
			public Color HoverGradientTopColor { get; set; }
			public Color CheckedBorderTopColor { get; set; }
			public Color CheckedBorderBottomColor { get; set; }
			public Color PressedFrameColor { get; set; }
			public Color PressedBorderColor { get; set; }
			public Color DescriptionColor { get; set; }
			public Color CheckedDescriptionColor { get; set; }
			public Color CheckedTextColor { get; set; }
			public Color TextColor { get; set; }
			public Color HoverBorderBottomColor { get; set; }
			public Color HoverBorderTopColor { get; set; }
		}
		/// <summary>
		/// Static helpers that take all colours and geometry as arguments and keep no state of
		/// their own.
		/// </summary>
		public static class ElementPainter
		{
			/// <summary>
			/// Each half gets a vertical gradient from its start colour at the top to its end
			/// colour at the bottom. The top path gets the radius for its first two corner
			/// arguments and zero for the last two; the bottom path gets the reverse.
			/// PaintBackground passes a gradient colour as start and a border colour as end.
			/// </summary>
			public static void FillGradientHalves(Graphics graphics, Rectangle topBounds, Rectangle bottomBounds, Color topStartColor, Color topEndColor, Color bottomStartColor, Color bottomEndColor, float radius)
			{
				using (LinearGradientBrush topBrush = new LinearGradientBrush(topBounds, topStartColor, topEndColor, LinearGradientMode.Vertical))
				{
					using (GraphicsPath topPath = RoundedPathBuilder.Create(topBounds, radius, radius, 0f, 0f))
					{
						graphics.FillPath(topBrush, topPath);
					}
				}
				using (LinearGradientBrush bottomBrush = new LinearGradientBrush(bottomBounds, bottomStartColor, bottomEndColor, LinearGradientMode.Vertical))
				{
					using (GraphicsPath bottomPath = RoundedPathBuilder.Create(bottomBounds, 0f, 0f, radius, radius))
					{
						graphics.FillPath(bottomBrush, bottomPath);
					}
				}
			}

			/// <summary>
			/// The +1 inflate and -1 deflate cancel out when not pressed; pressed moves the border
			/// in by one pixel. Example: bounds (0,0,100,40) give a frame at (0,0,100,40) and an
			/// inner border at (1,1,98,38); pressed gives (1,1,98,38) and (2,2,96,36). The outer
			/// path uses frameColor and the inner path uses borderColor.
			/// </summary>
			public static void DrawRoundedBorder(Graphics graphics, Rectangle bounds, bool pressed, Color borderColor, Color frameColor, float radius)
			{
				bounds.Inflate(1, 1);
				if (pressed)
				{
					bounds.Inflate(-2, -2);
				}
				else
				{
					bounds.Inflate(-1, -1);
				}
				using (Pen framePen = new Pen(frameColor))
				{
					using (Pen borderPen = new Pen(borderColor))
					{
						using (GraphicsPath outerPath = RoundedPathBuilder.Create(bounds, radius, radius, radius, radius))
						{
							graphics.DrawPath(framePen, outerPath);
						}
						bounds.Inflate(-1, -1);
						using (GraphicsPath innerPath = RoundedPathBuilder.Create(bounds, radius, radius, radius, radius))
						{
							graphics.DrawPath(borderPen, innerPath);
						}
					}
				}
			}

			/// <summary>
			/// Anchors the image to the bottom-left of the bounds with a 2-pixel left margin at its
			/// natural size. When the tile is disabled, ControlPaint.DrawImageDisabled draws a
			/// greyed copy instead.
			/// </summary>
			public static void DrawElementImage(Image image, Rectangle bounds, Graphics graphics, bool enabled)
			{
				if (image == null)
				{
					return;
				}
				Rectangle imageBounds;
				imageBounds = default(Rectangle);
				imageBounds.X = bounds.X + 2;
				imageBounds.Y = bounds.Bottom - image.Height;
				imageBounds.Width = image.Width;
				imageBounds.Height = image.Height;
				if (!enabled)
				{
					ControlPaint.DrawImageDisabled(graphics, image, imageBounds.X, imageBounds.Y, Color.Transparent);
					return;
				}
				graphics.DrawImage(image, imageBounds);
			}
		}

	}
}
