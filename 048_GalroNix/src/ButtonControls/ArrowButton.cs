/*
 * Implements a Windows Forms button that paints its own rounded background, an optional scaled
 * image, a title and text, and an optional arrow area that opens the ContextMenuStrip. The color
 * setters derive overlay tints and pass the base color to a shared ColorAdjuster, which the
 * painting code reads. Mouse and state handlers set currentColor and either apply a target color
 * at once or queue it with a single static animator. That animator ticks every 50 ms and calls
 * AnimateFrame on each queued button until the adjuster reports it is done. OnPaint draws in a
 * fixed order: background layers, then image and text, then the arrow, so later layers cover
 * earlier ones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Win32;
using GalroNix.Drawing;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Animation;

namespace ButtonControls
{
	public partial class ArrowButton : ButtonBase, IButtonBehavior
	{
		public ArrowButton()
		{
			// The defaults set here match the DefaultValue attributes on Rounded, CornerRadius and
			// AnimationStep, so the designer treats an untouched button as unchanged.
			rounded = true;
			cornerRadius = 6;
			title = TextResources.inr();
			// Every color starts from the shared ColorScheme defaults, which the ShouldSerialize
			// methods below compare against.
			baseColor = DefaultObject<ColorScheme>.Default.GetBaseColor();
			hoverColor = DefaultObject<ColorScheme>.Default.GetHoverColor();
			pressedColor = DefaultObject<ColorScheme>.Default.GetPressedColor();
			overlayColor = DefaultObject<ColorScheme>.Default.GetOverlayColor();
			hotOverlayColor = DefaultObject<ColorScheme>.Default.GetHotOverlayColor();
			pressedOverlayColor = DefaultObject<ColorScheme>.Default.GetPressedOverlayColor();
			// Starts with the hot overlay tint, but OnCreateControl replaces it with overlayColor
			// once the handle exists.
			currentColor = DefaultObject<ColorScheme>.Default.GetHotOverlayColor();
			colorAdjuster = new ColorAdjuster();
			imageLocation = default(Point);
			imageDrawSize = default(Size);
			normalRenderer = new NormalButtonRenderer();
			pressedRenderer = new PressedButtonRenderer();
			animationStep = 20;
			// SupportsTransparentBackColor must be enabled before the BackColor assignment below,
			// because Windows Forms throws ArgumentException when a transparent back color is set
			// on a control that does not support it.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.Opaque, false);
			BackColor = Color.Transparent;
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Pushes the base color to the adjuster again after creation and resets the overlay,
			// so a color set in the designer takes effect before the first paint.
			colorAdjuster.__n243ef88e9dae7bf7269f0cdb(GetBaseColor());
			currentColor = overlayColor;
		}

		/// <summary>
		/// Runs once for the type, so every ArrowButton shares one animator and one 50 ms timer,
		/// and each tick is routed through OnItemAnimating to the button being animated.
		/// </summary>
		static ArrowButton()
		{
			animator = new ItemsAnimator<ArrowButton>();
			animator.Timer.Interval = 50;
			animator.ItemAnimating += OnItemAnimating;
		}

		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
			}
		}

		/// <summary>
		/// Persists BackColor only when it differs from the Transparent value the constructor
		/// assigns.
		/// </summary>
		public bool ShouldSerializeBackColor()
		{
			return BackColor != Color.Transparent;
		}

		[DefaultValue(null)]
		public Image Image
		{
			get
			{
				return imageSource;
			}
			// Setting the image does not call Redraw, so the change appears on the next paint.
			set
			{
				imageSource = value;
			}
		}

		public ImageAlignment GetImageAlignment()
		{
			return imageAlignment;
		}

		/// <summary>
		/// Unlike the image size and padding setters, this one repaints, because alignment moves
		/// the image, text, separator and arrow.
		/// </summary>
		public void SetImageAlignment(ImageAlignment value)
		{
			imageAlignment = value;
			Redraw();
		}

		[DefaultValue(0)]
		public int ImagePadding
		{
			get
			{
				return imagePadding;
			}
			set
			{
				imagePadding = value;
			}
		}

		public Size GetImageSize()
		{
			return imageSize;
		}

		public void SetImageSize(Size value)
		{
			imageSize = value;
		}

		/// <summary>
		/// An empty size means no cap; DrawScaledImage ignores a zero max dimension.
		/// </summary>
		public bool ShouldSerializeImageSize()
		{
			return !GetImageSize().IsEmpty;
		}

		[DefaultValue(true)]
		public bool Rounded
		{
			get
			{
				return rounded;
			}
			// Repaints only when the value really changes.
			set
			{
				if (rounded != value)
				{
					rounded = value;
					Redraw();
				}
			}
		}

		[DefaultValue(6)]
		public int CornerRadius
		{
			get
			{
				return cornerRadius;
			}
			set
			{
				// Zero is allowed; only negative radii are rejected, and an accepted value always
				// repaints even when unchanged.
				if (value < 0)
				{
					throw new ArgumentException(TextResources.jmn());
				}
				cornerRadius = value;
				Redraw();
			}
		}

		public GroupAlignment GroupPlacement
		{
			get
			{
				return groupPlacement;
			}
			set
			{
				groupPlacement = value;
				Redraw();
			}
		}

		public ArrowDirection ArrowStyle
		{
			get
			{
				return arrowStyle;
			}
			set
			{
				arrowStyle = value;
				Redraw();
			}
		}

		[DefaultValue(false)]
		public bool ShowArrow
		{
			get
			{
				return showArrow;
			}
			set
			{
				showArrow = value;
				Redraw();
			}
		}

		[DefaultValue(0)]
		public int ArrowSize
		{
			get
			{
				return arrowSize;
			}
			set
			{
				arrowSize = value;
				Redraw();
			}
		}

		[DefaultValue("")]
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
				Redraw();
			}
		}

		/// <summary>
		/// Gives radio behavior across siblings: when this button becomes checked, every other
		/// ArrowButton in the same parent whose jqj is Radio is unchecked. Buttons in other parents
		/// are untouched. If Parent is null, the NullReferenceException is caught and passed to
		/// ErrorLogger like any other failure.
		/// </summary>
		protected override void OnCheckedChangedRadio()
		{
			base.OnCheckedChangedRadio();
			try
			{
				foreach (Control item in base.Parent.Controls)
				{
					ArrowButton button = item as ArrowButton;
					if (button != null && button != this && button.jqj == ButtonBase.ButtonBehaviorMode.Radio)
					{
						button.Checked = false;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.__n7739e2fb236ca687f57208cc(ex);
			}
		}

		public Point GetMenuOffset()
		{
			return menuOffset;
		}

		/// <summary>
		/// Only the Y of this offset is used, when the ToRight menu opens in OnMouseUp; a zero Y
		/// selects the default placement there.
		/// </summary>
		public void SetMenuOffset(Point value)
		{
			menuOffset = value;
		}

		public bool ShouldSerializeMenuOffset()
		{
			return !GetMenuOffset().IsEmpty;
		}

		public Color GetBaseColor()
		{
			return baseColor;
		}

		/// <summary>
		/// Stores the color, passes it to the adjuster, then derives overlayColor from an HSB copy
		/// adjusted by 60 or 30 depending on __n54b6dd397e4b856aedefc240. The overlay gets alpha
		/// 100 when the base has any opacity and alpha 0 when the base is fully transparent. For
		/// example, a base color with A = 0 yields an invisible overlay.
		/// </summary>
		public void SetBaseColor(Color value)
		{
			baseColor = value;
			colorAdjuster.__n243ef88e9dae7bf7269f0cdb(GetBaseColor());
			HsbColor hsb = new HsbColor(baseColor);
			if (hsb.__n54b6dd397e4b856aedefc240())
			{
				hsb.__n5cc09cc08388faea300f9e4e(60);
			}
			else
			{
				hsb.__n5cc09cc08388faea300f9e4e(30);
			}
			if (baseColor.A > 0)
			{
				overlayColor = Color.FromArgb(100, hsb.__n011be3324819c0667bffa51a());
			}
			else
			{
				overlayColor = Color.FromArgb(0, hsb.__n011be3324819c0667bffa51a());
			}
			Redraw();
		}

		public bool ShouldSerializeBaseColor()
		{
			return GetBaseColor() != DefaultObject<ColorScheme>.Default.GetBaseColor();
		}

		public Color GetHoverColor()
		{
			return hoverColor;
		}

		public void SetHoverColor(Color value)
		{
			hoverColor = value;
			HsbColor hsb = new HsbColor(hoverColor);
			if (hsb.__n54b6dd397e4b856aedefc240())
			{
				hsb.__n5cc09cc08388faea300f9e4e(60);
			}
			else
			{
				hsb.__n5cc09cc08388faea300f9e4e(30);
			}
			// Tests overlayColor's alpha rather than the hover color's, so the hot overlay follows
			// the base color's transparency; call SetBaseColor first if both change.
			if (overlayColor.A > 0)
			{
				hotOverlayColor = Color.FromArgb(100, hsb.__n011be3324819c0667bffa51a());
			}
			else
			{
				hotOverlayColor = Color.FromArgb(0, hsb.__n011be3324819c0667bffa51a());
			}
			Redraw();
		}

		public bool ShouldSerializeHoverColor()
		{
			return GetHoverColor() != DefaultObject<ColorScheme>.Default.GetHoverColor();
		}

		public Color GetPressedColor()
		{
			return pressedColor;
		}

		public void SetPressedColor(Color value)
		{
			pressedColor = value;
			HsbColor hsb = new HsbColor(pressedColor);
			// Chooses the adjustment by testing hsb.Blue below 50, unlike the base and hover
			// setters, which use __n54b6dd397e4b856aedefc240.
			if (hsb.Blue < 50)
			{
				hsb.__n5cc09cc08388faea300f9e4e(60);
			}
			else
			{
				hsb.__n5cc09cc08388faea300f9e4e(30);
			}
			if (overlayColor.A > 0)
			{
				pressedOverlayColor = Color.FromArgb(100, hsb.__n011be3324819c0667bffa51a());
			}
			else
			{
				pressedOverlayColor = Color.FromArgb(0, hsb.__n011be3324819c0667bffa51a());
			}
			Redraw();
		}

		public bool ShouldSerializePressedColor()
		{
			return GetPressedColor() != DefaultObject<ColorScheme>.Default.GetPressedColor();
		}

		public Color GetOverlayColor()
		{
			return overlayColor;
		}

		/// <summary>
		/// A direct assignment that neither repaints nor recomputes the hot or pressed overlays; a
		/// later SetBaseColor call overwrites it.
		/// </summary>
		public void SetOverlayColor(Color value)
		{
			overlayColor = value;
		}

		public bool ShouldSerializeOverlayColor()
		{
			return GetOverlayColor() != DefaultObject<ColorScheme>.Default.GetOverlayColor();
		}

		public Color GetHotOverlayColor()
		{
			return hotOverlayColor;
		}

		public void SetHotOverlayColor(Color value)
		{
			hotOverlayColor = value;
		}

		public bool ShouldSerializeHotOverlayColor()
		{
			return GetHotOverlayColor() != DefaultObject<ColorScheme>.Default.GetHotOverlayColor();
		}

		public Color GetPressedOverlayColor()
		{
			return pressedOverlayColor;
		}

		public void SetPressedOverlayColor(Color value)
		{
			pressedOverlayColor = value;
		}

		public bool ShouldSerializePressedOverlayColor()
		{
			return GetPressedOverlayColor() != DefaultObject<ColorScheme>.Default.GetPressedOverlayColor();
		}

		/// <summary>
		/// Reads three components from an HSB copy of the color, adds hueOffset, saturationOffset
		/// and lightnessOffset to them, writes them back through the same HSB object and returns
		/// the converted color. Callers must pass offsets that keep the components in range,
		/// because no clamping is done here.
		/// </summary>
		public Color ShiftColor(Color color, int hueOffset, int lightnessOffset, int saturationOffset)
		{
			HsbColor hsb = new HsbColor(color);
			int lightness = hsb.__nb1c3cda0598e70280131d149();
			float saturation = saturationOffset + hsb.__ne2397862029594f2cb86db70();
			float hue = hueOffset + hsb.__n669768187c3b0430fadf40fc();
			float newLightness = lightnessOffset + lightness;
			hsb.__n665d9dac8cd809d720608e4a(saturation);
			hsb.Hue = hue;
			hsb.__n64ac66f1e503bf211c2d2cd3(newLightness);
			return hsb.__n011be3324819c0667bffa51a();
		}

		/// <summary>
		/// Delegates to ColorAdjuster.Add using this button's own adjuster instance.
		/// </summary>
		public Color AddColor(int alpha, int red, int green, int blue)
		{
			return ColorAdjuster.Add(colorAdjuster, alpha, red, green, blue);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			graphics.SmoothingMode = SmoothingMode.HighQuality;
			graphics.InterpolationMode = InterpolationMode.High;
			DrawBackground(graphics);
			DrawContent(graphics);
			DrawArrow(graphics);
		}

		/// <summary>
		/// The image is drawn first because DrawImage and DrawScaledImage update imageLocation and
		/// imageDrawSize, which DrawText then uses to place the text beside, under or above the
		/// image. With no image, both keep their last values, which start as zero.
		/// </summary>
		public void DrawContent(Graphics graphics)
		{
			DrawImage(graphics);
			ButtonPainter.DrawText(graphics, Text, Title, Font, imageAlignment, ForeColor, colorAdjuster, imageLocation, imageDrawSize, Size);
		}

		public void DrawImage(Graphics graphics)
		{
			if (Image == null)
			{
				return;
			}
			// Padding is applied to both axes before scaling, so it shrinks the available height
			// or width on both sides.
			imageLocation.Y = imagePadding;
			imageLocation.X = imagePadding;
			DrawScaledImage(graphics, Image, imageLocation, imageAlignment, imageSize);
		}

		/// <summary>
		/// Scales the image to the space left after padding while keeping its aspect ratio, then
		/// positions it by alignment. It reads and writes the imageLocation field rather than the
		/// location parameter. For example, with Left alignment, Height 40 and padding 4, the
		/// height is 32; a 16x16 image is drawn at 32x32, but a maxSize height of 24 gives 24x24. A
		/// 100x50 image capped at 24 gives 48x24.
		/// </summary>
		public void DrawScaledImage(Graphics graphics, Image image, Point location, ImageAlignment alignment, Size maxSize)
		{
			switch (alignment)
			{
			case ImageAlignment.Left:
			case ImageAlignment.Right:
				imageDrawSize.Height = Height - imageLocation.Y * 2;
				if (imageDrawSize.Height > maxSize.Height && maxSize.Height != 0)
				{
					imageDrawSize.Height = maxSize.Height;
				}
				imageDrawSize.Width = (int)(Convert.ToDouble(imageDrawSize.Height) / (double)image.Height * (double)image.Width);
				break;
			case ImageAlignment.Top:
			case ImageAlignment.Bottom:
				imageDrawSize.Width = Width - imageLocation.X * 2;
				if (imageDrawSize.Width > maxSize.Width && maxSize.Width != 0)
				{
					imageDrawSize.Width = maxSize.Width;
				}
				imageDrawSize.Height = (int)(Convert.ToDouble(imageDrawSize.Width) / (double)image.Width * (double)image.Height);
				break;
			}
			switch (alignment)
			{
			case ImageAlignment.Left:
				graphics.DrawImage(image, new Rectangle(imageLocation, imageDrawSize));
				break;
			case ImageAlignment.Right:
				graphics.DrawImage(image, new Rectangle(Width - imageDrawSize.Width - imageLocation.X, imageLocation.Y, imageDrawSize.Width, imageDrawSize.Height));
				break;
			case ImageAlignment.Top:
				// Top alignment overwrites imageLocation.X to center the image, and DrawText later
				// reads that value.
				imageLocation.X = Width / 2 - imageDrawSize.Width / 2;
				graphics.DrawImage(image, new Rectangle(imageLocation, imageDrawSize));
				break;
			case ImageAlignment.Bottom:
				graphics.DrawImage(image, new Rectangle(imageLocation.X, Height - imageDrawSize.Height - imageLocation.Y, imageDrawSize.Width, imageDrawSize.Height));
				break;
			}
		}

		/// <summary>
		/// Clips the control's window region to the rounded group path. It is skipped while the
		/// size is empty, and it runs on every resize even when Rounded is false.
		/// </summary>
		protected void UpdateRegion()
		{
			if (!Size.IsEmpty)
			{
				using (GraphicsPath path = CreateRegionPath(GetRegionBounds()))
				{
					Region = new Region(path);
				}
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateRegion();
		}

		public Rectangle GetRegionBounds()
		{
			// Starts one pixel above and left of the client area and extends cornerRadius pixels
			// past the right and bottom edges. For example, an 80x30 button with radius 6 yields a
			// rectangle at (-1,-1) sized 86x36.
			return new Rectangle(new Point(-1, -1), new Size(Width + cornerRadius, Height + cornerRadius));
		}

		public Rectangle GetPaintBounds()
		{
			// One pixel smaller than the client area, so pens drawn on the bounds stay inside the
			// visible pixels.
			return new Rectangle(new Point(0, 0), new Size(Width - 1, Height - 1));
		}

		protected GraphicsPath CreateRegionPath(Rectangle bounds)
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			AddRoundedPath(bounds, graphicsPath);
			return graphicsPath;
		}

		protected GraphicsPath CreateGlowPath(Rectangle bounds, int radius)
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			ButtonPainter.AddGroupPath(bounds, graphicsPath, radius, groupPlacement);
			return graphicsPath;
		}

		protected GraphicsPath CreateBorderPath(Rectangle bounds)
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			AddBorderPath(bounds, graphicsPath);
			return graphicsPath;
		}

		/// <summary>
		/// The background layers are painted when Rounded is set or when bms is true; otherwise
		/// only content and arrow appear over the transparent back color.
		/// </summary>
		protected bool IsBackgroundVisible()
		{
			if (rounded)
			{
				return true;
			}
			if (bms)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Picks normalRenderer only when bmp is Normal and pressedRenderer for every other state.
		/// The current radius, overlay color, placement and adjuster are copied into the renderer
		/// before each paint because the renderers are reused. Glow, arrow highlight, border and
		/// separator follow in that order, each painted over the previous layer.
		/// </summary>
		public void DrawBackground(Graphics graphics)
		{
			if (IsBackgroundVisible())
			{
				if (bmp == ButtonElementState.Normal)
				{
					normalRenderer.fmv = CornerRadius;
					normalRenderer.fmw = currentColor;
					normalRenderer.fmx = groupPlacement;
					normalRenderer.fmy = colorAdjuster;
					normalRenderer.Paint(graphics, GetPaintBounds());
				}
				else
				{
					pressedRenderer.fmv = CornerRadius;
					pressedRenderer.fmw = currentColor;
					pressedRenderer.fmx = groupPlacement;
					pressedRenderer.fmy = colorAdjuster;
					pressedRenderer.Paint(graphics, GetPaintBounds());
				}
				DrawGlow(graphics);
				DrawArrowHighlight(graphics);
				DrawBorder(graphics);
				DrawSeparator(graphics);
			}
		}

		private void DrawGlow(Graphics graphics)
		{
			// The glow is drawn only while the adjuster's __n4c7fe8acd3834e0462491b01 value
			// exceeds 80. It covers the top third of the height in white at alpha 60, with a
			// radius one smaller than the button's.
			if (colorAdjuster.__n4c7fe8acd3834e0462491b01() > 80)
			{
				using (GraphicsPath path = CreateGlowPath(GlowGeometry.__n72ba759b3ca3740358f9f320(Width, Height / 3), cornerRadius - 1))
				{
					graphics.FillPath(new SolidBrush(Color.FromArgb(60, 255, 255, 255)), path);
				}
			}
		}

		private void DrawArrowHighlight(Graphics graphics)
		{
			if (showArrow && bms)
			{
				DrawHoverHighlight(graphics);
			}
		}

		private void DrawBorder(Graphics graphics)
		{
			// A pressed button gets a dark 2-pixel outline; otherwise the light 3-pixel outline
			// uses the same threshold of 80 as the glow. If neither case applies, no border is
			// drawn.
			if (bmp == ButtonElementState.Pressed)
			{
				using (GraphicsPath graphicsPath = CreateBorderPath(new Rectangle(1, 1, Width - 2, Height)))
				{
					using (Pen pen = new Pen(Color.FromArgb(50, 20, 20, 20), 2f))
					{
						graphics.DrawPath(pen, graphicsPath);
					}
				}
			}
			else if (colorAdjuster.__n4c7fe8acd3834e0462491b01() > 80)
			{
				using (GraphicsPath graphicsPath = CreateBorderPath(new Rectangle(1, 1, Width - 2, Height - 1)))
				{
					using (Pen pen = new Pen(Color.FromArgb(100, 250, 250, 250), 3f))
					{
						graphics.DrawPath(pen, graphicsPath);
					}
				}
			}
		}

		private void DrawSeparator(Graphics graphics)
		{
			// The separator line is drawn only with ShowArrow, only for Top or Left alignment, and
			// only in the Hot or Pressed states.
			if (!showArrow)
			{
				return;
			}
			switch (imageAlignment)
			{
			case ImageAlignment.Top:
				switch (bmp)
				{
				case ButtonElementState.Hot:
					using (Pen pen = new Pen(hotOverlayColor))
					{
						// For Top alignment, a horizontal line is drawn arrowSize pixels above the
						// bottom. For Left alignment, a vertical line is drawn arrowSize pixels
						// from the right edge.
						graphics.DrawLine(pen, new Point(1, Height - arrowSize), new Point(Width - 1, Height - arrowSize));
					}
					break;
				case ButtonElementState.Pressed:
					using (Pen pen = new Pen(pressedOverlayColor))
					{
						graphics.DrawLine(pen, new Point(1, Height - arrowSize), new Point(Width - 1, Height - arrowSize));
					}
					break;
				}
				break;
			case ImageAlignment.Left:
				switch (bmp)
				{
				case ButtonElementState.Hot:
					using (Pen pen = new Pen(hotOverlayColor))
					{
						graphics.DrawLine(pen, new Point(Width - arrowSize, 0), new Point(Width - arrowSize, Height));
					}
					break;
				case ButtonElementState.Pressed:
					using (Pen pen = new Pen(pressedOverlayColor))
					{
						graphics.DrawLine(pen, new Point(Width - arrowSize, 0), new Point(Width - arrowSize, Height));
					}
					break;
				}
				break;
			}
		}

		public void AddRoundedPath(Rectangle bounds, GraphicsPath path)
		{
			ButtonPainter.AddGroupPath(bounds, path, cornerRadius, groupPlacement);
		}

		public void AddBorderPath(Rectangle bounds, GraphicsPath path)
		{
			ButtonPainter.AddBorderPath(bounds, path, cornerRadius, groupPlacement);
		}

		/// <summary>
		/// Runs on every paint regardless of ShowArrow; whether anything appears depends only on
		/// GetArrowPoints returning points for the current direction and alignment.
		/// </summary>
		public void DrawArrow(Graphics graphics)
		{
			ButtonPainter.DrawArrow(graphics, arrowStyle, arrowSize, colorAdjuster, ForeColor, Width, Height, imagePadding, imageAlignment);
		}

		/// <summary>
		/// Fills a translucent white rounded rectangle over one part of a split button. With Left
		/// alignment, a pointer left of Width - arrowSize lights the arrow strip, and a pointer
		/// inside the strip lights the content part. Top alignment does the same vertically. Other
		/// alignments draw nothing. For example, with Width 100 and arrowSize 20, a pointer at X =
		/// 50 lights the strip starting at X = 81.
		/// </summary>
		public void DrawHoverHighlight(Graphics graphics)
		{
			Color color = Color.FromArgb(200, 255, 255, 255);
			int arrowLeft = Width - arrowSize;
			int contentLeft = 0;
			int arrowTop = Height - arrowSize;
			int contentTop = 0;
			using (SolidBrush solidBrush = new SolidBrush(color))
			{
				if (imageAlignment == ImageAlignment.Left)
				{
					if (mouseLocation.X < Width - arrowSize && bms)
					{
						Rectangle rect = new Rectangle(arrowLeft + 1, 1, Width - 2, Height - 1);
						GraphicsPath graphicsPath = new GraphicsPath();
						int savedRadius = cornerRadius;
						// AddRoundedPath reads the cornerRadius field, so it is swapped to 4 and
						// restored straight after. Skipping the restore would leave every later
						// paint using radius 4.
						cornerRadius = 4;
						AddRoundedPath(rect, graphicsPath);
						cornerRadius = savedRadius;
						graphics.FillPath(solidBrush, graphicsPath);
						return;
					}
					if (bms)
					{
						Rectangle rect2 = new Rectangle(contentLeft + 1, 1, Width - arrowSize - 1, Height - 1);
						GraphicsPath graphicsPath2 = new GraphicsPath();
						int savedRadius2 = cornerRadius;
						cornerRadius = 4;
						AddRoundedPath(rect2, graphicsPath2);
						cornerRadius = savedRadius2;
						graphics.FillPath(solidBrush, graphicsPath2);
						return;
					}
				}
				else if (imageAlignment == ImageAlignment.Top)
				{
					if (mouseLocation.Y < Height - arrowSize && bms)
					{
						Rectangle rect3 = new Rectangle(1, arrowTop + 1, Width - 1, Height - 1);
						GraphicsPath graphicsPath3 = new GraphicsPath();
						int savedRadius3 = cornerRadius;
						cornerRadius = 4;
						AddRoundedPath(rect3, graphicsPath3);
						cornerRadius = savedRadius3;
						graphics.FillPath(solidBrush, graphicsPath3);
					}
					else if (bms)
					{
						Rectangle rect4 = new Rectangle(1, contentTop + 1, Width - 1, Height - arrowSize - 1);
						GraphicsPath graphicsPath4 = new GraphicsPath();
						int savedRadius4 = cornerRadius;
						cornerRadius = 4;
						AddRoundedPath(rect4, graphicsPath4);
						cornerRadius = savedRadius4;
						graphics.FillPath(solidBrush, graphicsPath4);
					}
				}
			}
		}

		[DefaultValue(20)]
		public int AnimationStep
		{
			get
			{
				return animationStep;
			}
			set
			{
				// Zero is allowed and turns animation off through IsAnimationEnabled.
				if (value < 0)
				{
					throw new ArgumentException(TextResources.jmo());
				}
				animationStep = value;
			}
		}

		/// <summary>
		/// Animation is off in the designer, so design-time color changes apply immediately.
		/// </summary>
		public bool IsAnimationEnabled()
		{
			if (DesignMode)
			{
				return false;
			}
			return AnimationStep > 0;
		}

		/// <summary>
		/// Called from the shared timer through OnItemAnimating. The step scales with the frame
		/// count the animator reports, for example 20 x 3 = 60. When the adjuster's
		/// __nb80594ad36d72458b0059107 call returns true, the button leaves the animator. A repaint
		/// happens on every frame, including the last one.
		/// </summary>
		protected void AnimateFrame(int frameCount)
		{
			int value = animationStep * frameCount;
			if (colorAdjuster.__nb80594ad36d72458b0059107(animationTarget, value, 0))
			{
				StopAnimation();
			}
			Redraw();
		}

		public void Redraw()
		{
			bnf();
		}

		private static void OnItemAnimating(object sender, ItemAnimationEventArgs<ArrowButton> e)
		{
			e.Item.AnimateFrame(e.FrameCount);
		}

		/// <summary>
		/// Records the target color read by AnimateFrame, then registers this button with the
		/// static animator.
		/// </summary>
		protected void StartAnimation(Color target)
		{
			animationTarget = target;
			animator.AddItemAnimation(this);
		}

		protected void StopAnimation()
		{
			animator.RemoveItemAnimation(this);
		}

		/// <summary>
		/// MouseEnter carries no coordinates, so the pointer position is taken from Cursor.Position
		/// and converted to client coordinates for the hover highlight.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			currentColor = GetHotOverlayColor();
			colorAdjuster.__n5eb312903906e340e0225235(200);
			mouseLocation = PointToClient(Cursor.Position);
			AnimateToColor(hoverColor);
		}

		/// <summary>
		/// Applies the target color at once and repaints when animation is disabled; otherwise the
		/// animator moves the adjuster toward it frame by frame.
		/// </summary>
		protected void AnimateToColor(Color target)
		{
			if (!IsAnimationEnabled())
			{
				colorAdjuster.__nf848e4d9a46a7cfd2f365002(target);
				Redraw();
				return;
			}
			StartAnimation(target);
		}

		protected override void OnVisualStateChanged()
		{
			base.OnVisualStateChanged();
			if (State == ButtonElementState.Hot)
			{
				AnimateToColor(GetHoverColor());
				return;
			}
			// A checked button returning to Normal keeps its hover tint; the Pressed state is
			// handled in OnMouseDown instead.
			if (State == ButtonElementState.Normal && !Checked)
			{
				currentColor = GetOverlayColor();
				AnimateToColor(GetBaseColor());
			}
		}

		protected override void OnCheckedVisualChanged()
		{
			base.OnCheckedVisualChanged();
			if (Checked)
			{
				AnimateToColor(GetHoverColor());
				return;
			}
			AnimateToColor(GetBaseColor());
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			mouseLocation = e.Location;
			// The pressed color is applied immediately, without animation.
			colorAdjuster.__nf848e4d9a46a7cfd2f365002(GetPressedColor());
			currentColor = GetPressedOverlayColor();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Forces the Hot state and sets bms before testing where the press happened, using the
			// mouseLocation saved on mouse-down or mouse-move.
			State = ButtonElementState.Hot;
			bms = true;
			colorAdjuster.__nf848e4d9a46a7cfd2f365002(GetHoverColor());
			currentColor = GetHotOverlayColor();
			// A release in the arrow strip (for example, X > 80 when Width is 100 and arrowSize is
			// 20) opens the ContextMenuStrip and returns before base.OnMouseUp, so the base
			// class's mouse-up handling does not run for the arrow area.
			if (imageAlignment == ImageAlignment.Left && mouseLocation.X > Width - arrowSize && showArrow)
			{
				if (arrowStyle == ArrowDirection.ToDown)
				{
					if (ContextMenuStrip != null)
					{
						ContextMenuStrip.Opacity = 1.0;
						ContextMenuStrip.Show(this, 0, Height);
					}
					return;
				}
				if (arrowStyle == ArrowDirection.ToRight && ContextMenuStrip != null)
				{
					ContextMenuStrip.Opacity = 1.0;
					Point offset = GetMenuOffset();
					// With no Y offset, the menu opens two pixels right of the button and one
					// button height above its top; otherwise the stored Y is used.
					if (offset.Y == 0)
					{
						ContextMenuStrip.Show(this, Width + 2, -Height);
					}
					else
					{
						ContextMenuStrip.Show(this, Width + 2, GetMenuOffset().Y);
					}
				}
				return;
			}
			if (imageAlignment == ImageAlignment.Top && mouseLocation.Y > Height - arrowSize && showArrow)
			{
				if (arrowStyle == ArrowDirection.ToDown && ContextMenuStrip != null)
				{
					ContextMenuStrip.Show(this, 0, Height);
				}
				return;
			}
			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Tracks the pointer only while bms and ShowArrow are true, so the split highlight
			// follows the mouse across the arrow boundary.
			if (bms && ShowArrow)
			{
				mouseLocation = e.Location;
				Redraw();
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy, so the template shares the same colorAdjuster,
		/// renderer and image-size references as this button. Only Text, Image and Title are reset.
		/// </summary>
		public object CreateTemplate()
		{
			ArrowButton template = MemberwiseClone() as ArrowButton;
			template.Text = TextResources.inr();
			template.Image = null;
			template.Title = TextResources.inr();
			return template;
		}

		public partial class ColorScheme : DefaultObject<ArrowButton.ColorScheme>
		{
			public Color GetBaseColor()
			{
				return baseColor;
			}

			public Color GetHoverColor()
			{
				return hoverColor;
			}

			public Color GetPressedColor()
			{
				return pressedColor;
			}

			public Color GetOverlayColor()
			{
				return overlayColor;
			}

			public Color GetHotOverlayColor()
			{
				return hotOverlayColor;
			}

			public Color GetPressedOverlayColor()
			{
				return pressedOverlayColor;
			}

			/// <summary>
			/// Holds the default colors that ArrowButton reads through
			/// DefaultObject&lt;ColorScheme&gt;.Default, both for initial values and for the
			/// ShouldSerialize comparisons.
			/// </summary>
			public ColorScheme()
			{
				baseColor = Color.FromArgb(209, 209, 209);
				hoverColor = Color.FromArgb(255, 255, 255);
				pressedColor = Color.FromArgb(255, 255, 255);
				overlayColor = Color.FromArgb(255, 255, 255);
				hotOverlayColor = Color.FromArgb(255, 255, 255);
				pressedOverlayColor = Color.FromArgb(255, 255, 255);
				borderColor = Color.FromArgb(255, 255, 255);
			}
		}

		public static class ButtonPainter
		{
			/// <summary>
			/// Returns before drawing anything when text is null or empty, so the title is also
			/// skipped. The text is split at the first occurrence of the separator from
			/// TextResources.jmp(), dropping three characters from that index on. With Left
			/// alignment and a title, the lines sit at Y = font.Size / 2, 2 x font.Size + 1 and 3 x
			/// font.Size + 4; for size 9 these are 4.5, 19 and 31.
			/// </summary>
			public static void DrawText(Graphics graphics, string text, string title, Font font, ImageAlignment alignment, Color foreColor, ColorAdjuster adjuster, Point imageLocation, Size imageSize, Size size)
			{
				if (string.IsNullOrEmpty(text))
				{
					return;
				}
				Size textSize = Size.Empty;
				SizeF sizeF = graphics.MeasureString(text, font);
				textSize.Width = (int)sizeF.Width;
				textSize.Height = (int)graphics.MeasureString(text, font).Height;
				int titleOffset = 0;
				if (!string.IsNullOrEmpty(title))
				{
					// titleOffset is used only by Right alignment, to shift the title up and the
					// text down by half a line.
					titleOffset = textSize.Height / 2;
				}
				string firstLine = text;
				string secondLine = TextResources.inr();
				int separatorIndex = text.IndexOf(TextResources.jmp());
				if (separatorIndex != -1)
				{
					secondLine = firstLine.Substring(separatorIndex + 3);
					firstLine = firstLine.Substring(0, separatorIndex);
				}
				Color color = GetTextColor(adjuster, foreColor);
				using (Font boldFont = new Font(font, FontStyle.Bold))
				using (SolidBrush solidBrush = new SolidBrush(color))
				{
					switch (alignment)
					{
					case ImageAlignment.Left:
						if (title != TextResources.inr())
						{
							graphics.DrawString(title, boldFont, solidBrush, new PointF((float)(imageLocation.X + imageSize.Width + 4), font.Size / 2f));
							graphics.DrawString(firstLine, font, solidBrush, new PointF((float)(imageLocation.X + imageSize.Width + 4), 2f * font.Size + 1f));
							graphics.DrawString(secondLine, font, solidBrush, new PointF((float)(imageLocation.X + imageSize.Width + 4), 3f * font.Size + 4f));
						}
						else
						{
							// Without a title, the first line is centered roughly vertically: for
							// Height 40 and font size 9, Y = 20 - 9 + 1 = 12.
							graphics.DrawString(firstLine, font, solidBrush, new PointF((float)(imageLocation.X + imageSize.Width + 4), (float)(size.Height / 2) - font.Size + 1f));
						}
						break;
					case ImageAlignment.Right:
						graphics.DrawString(title, boldFont, solidBrush, new PointF((float)imageLocation.X, (float)(size.Height / 2) - font.Size + 1f - (float)titleOffset));
						graphics.DrawString(text, font, solidBrush, new PointF((float)imageLocation.X, (float)titleOffset + ((float)(size.Height / 2) - font.Size + 1f)));
						break;
					case ImageAlignment.Top:
						graphics.DrawString(text, font, solidBrush, new PointF((float)(size.Width / 2 - textSize.Width / 2 - 1), (float)(imageLocation.Y + imageSize.Height)));
						break;
					case ImageAlignment.Bottom:
						graphics.DrawString(text, font, solidBrush, new PointF((float)(size.Width / 2 - textSize.Width / 2 - 1), (float)(size.Height - imageSize.Height - textSize.Height - 1)));
						break;
					}
				}
			}

			/// <summary>
			/// Derives the text and arrow color from the adjuster's current color. When its
			/// __ne2397862029594f2cb86db70 value exceeds 50, the foreground gets Blue 1 and 80
			/// through __n64ac66f1e503bf211c2d2cd3; otherwise it gets 99 and 20. The caller's color
			/// supplies only the remaining components.
			/// </summary>
			public static Color GetTextColor(ColorAdjuster adjuster, Color color)
			{
				HsbColor background = new HsbColor(adjuster.__n8242196e8cd716a1176a8868());
				HsbColor foreground = new HsbColor(color);
				if (background.__ne2397862029594f2cb86db70() > 50)
				{
					foreground.Blue = 1;
					foreground.__n64ac66f1e503bf211c2d2cd3(80f);
				}
				else
				{
					foreground.Blue = 99;
					foreground.__n64ac66f1e503bf211c2d2cd3(20f);
				}
				Color result = foreground.__n011be3324819c0667bffa51a();
				return result;
			}

			public static void AddGroupPath(Rectangle bounds, GraphicsPath path, int radius, GroupAlignment placement)
			{
				PathHelpers.axj(bounds, path, CreateLayout(radius, placement));
			}

			/// <summary>
			/// Each edge placement sets two of the gqr to gqu fields to 1. Center replaces the
			/// layout with GroupLayout(1), ignoring radius. Any other placement keeps the plain
			/// GroupLayout(radius).
			/// </summary>
			public static GroupLayout CreateLayout(int radius, GroupAlignment placement)
			{
				GroupLayout layout = new GroupLayout(radius);
				switch (placement)
				{
				case GroupAlignment.Left:
					layout.gqs = 1;
					layout.gqu = 1;
					break;
				case GroupAlignment.Center:
					layout = new GroupLayout(1);
					break;
				case GroupAlignment.Right:
					layout.gqr = 1;
					layout.gqt = 1;
					break;
				case GroupAlignment.Top:
					layout.gqt = 1;
					layout.gqu = 1;
					break;
				case GroupAlignment.Bottom:
					layout.gqr = 1;
					layout.gqs = 1;
					break;
				}
				return layout;
			}

			/// <summary>
			/// Builds the same path as AddGroupPath; border and fill shapes differ only by the
			/// rectangles callers pass.
			/// </summary>
			public static void AddBorderPath(Rectangle bounds, GraphicsPath path, int radius, GroupAlignment placement)
			{
				AddGroupPath(bounds, path, radius, placement);
			}

			public static void DrawArrow(Graphics graphics, ArrowDirection direction, int arrowSize, ColorAdjuster adjuster, Color foreColor, int width, int height, int padding, ImageAlignment alignment)
			{
				Color color = GetTextColor(adjuster, foreColor);
				SolidBrush solidBrush = new SolidBrush(color);
				Rectangle rect = new Rectangle(0, 0, width, height);
				Point[] points = GetArrowPoints(direction, arrowSize, rect, padding, alignment);
				// A null point array means the direction and alignment pair has no arrow, and
				// nothing is drawn.
				if (points != null)
				{
					graphics.FillPolygon(solidBrush, points);
				}
			}

			public static Point[] GetArrowPoints(ArrowDirection direction, int arrowSize, Rectangle bounds, int padding, ImageAlignment alignment)
			{
				int scale = 1;
				int width = bounds.Width;
				int height = bounds.Height;
				switch (direction)
				{
				case ArrowDirection.ToDown:
					switch (alignment)
					{
					case ImageAlignment.Left:
						return new Point[]
						{
							new Point(bounds.Right - 8 * scale - padding, height / 2 - scale / 2),
							new Point(bounds.Right - 2 * scale - padding, height / 2 - scale / 2),
							new Point(bounds.Right - 5 * scale - padding, height / 2 + scale * 2)
						};
					case ImageAlignment.Top:
						return new Point[]
						{
							new Point(width / 2 + 8 * scale - padding, height - padding - 5 * scale),
							new Point(width / 2 + 2 * scale - padding, height - padding - 5 * scale),
							new Point(width / 2 + 5 * scale - padding, height - padding - 2 * scale)
						};
					}
					break;
				case ArrowDirection.ToRight:
					if (alignment == ImageAlignment.Left)
					{
						// For ToRight with width 100, arrowSize 20 and padding 4, left is 88,
						// giving points (92,11), (96,15) and (92,19) when the height is 30.
						int left = width - arrowSize + 2 * padding;
						return new Point[]
						{
							new Point(left + 4, height / 2 - 4 * scale),
							new Point(left + 8, height / 2),
							new Point(left + 4, height / 2 + 4 * scale)
						};
					}
					break;
				}
				return null;
			}
		}
	}
}
