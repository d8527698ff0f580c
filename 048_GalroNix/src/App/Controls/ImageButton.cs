/*
 * A Windows Forms button that paints a rounded or group-shaped background, an image, one or two
 * lines of text and an optional arrow with a split arrow pane. It animates its fill colour between
 * template colours as its state, checked flag and mouse position change. One static animator ticks
 * every registered instance every 50 ms. Each tick steps the ColorMixer toward a target colour and
 * drops the button once StepTowards reports true. The nested ButtonColors holds the defaults that
 * the constructor copies and the ShouldSerialize methods compare against. The nested
 * ButtonRenderer builds the shape paths, lays out text and computes the arrow triangle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Animation;
using __n19d1b3a4c4f29fc32bcd8e66;
using __n2339ce7aa8846fd6ca39e4ef;
using __n71ac02eb8df8de2fc9851069;
using __nbdd2d6dde46fc1f3df671467;
using UiText = a.UiText;
using ButtonPainter = hf.ButtonPainter;
using HotStatePainter = hg.HotStatePainter;
using PathDrawer = m.PathDrawer;
using RegionInset = mh.RegionInset;
using NormalStatePainter = mk.NormalStatePainter;

namespace App.Controls
{
	public partial class ImageButton : bo.ButtonBase, os.IAnimatedButton
	{
		/// <summary>
		/// Shared by every ImageButton, so one timer drives all running colour animations; the
		/// static constructor creates and wires it.
		/// </summary>
		private static ItemsAnimator<ImageButton> itemAnimator;

		private ImageAlignment __imagealignment;
		private int iconmarin;
		private Size __imagesize;
		private bool __alwaysround;
		private int __radius;
		private GroupAlignment __groupalignment;
		private ArrowDirection arrowrection;
		/// <summary>
		/// Backs ShowArrow. When true, it enables the arrow pane highlight, the separator line,
		/// pointer tracking in OnMouseMove and the menu branches of OnMouseUp.
		/// </summary>
		private bool darkedge;
		/// <summary>
		/// Backs ArrowSize: the width (Left alignment) or height (Top alignment) of the arrow pane,
		/// measured in from the right or bottom edge.
		/// </summary>
		private int edgesize;
		private string title;
		/// <summary>
		/// Set through ArrowPos; only its Y is read, to place the context menu for a rightward
		/// arrow.
		/// </summary>
		private Point __arrowpoint;
		private Color __itemtemplate_backcolor;
		private Color __entertemplate_backcolor;
		private Color __checkedtemplate_backcolor;
		private Color __color_movinghighlight;
		private Color __color_darkedge;
		private Color __color_lightedge;
		/// <summary>
		/// Border colour handed to the painter on each paint. It is switched between the moving
		/// highlight, dark edge and light edge colours as the mouse enters, presses and leaves.
		/// </summary>
		private Color __color_backdrop;
		/// <summary>
		/// Current animated fill. Its Alpha gates the gloss and the light edge, and its current
		/// colour picks the text and arrow colour.
		/// </summary>
		private ColorMixer dynamicGradientEffect;
		/// <summary>
		/// Image rectangle written by DrawImage and read by DrawText to place text beside or under
		/// the image; both keep their last values when there is no image.
		/// </summary>
		private Point shimmerLocation;
		private Size shimmerSize;
		private ButtonPainter __mainbgrender;
		private ButtonPainter __bordergrender;
		/// <summary>
		/// Multiplier applied to each timer tick's frame count, exposed as AnimationDuration; zero
		/// disables animation.
		/// </summary>
		private int dynamicFrameCount;
		private Color dynamicDrawingEndColor;
		/// <summary>
		/// Last pointer position in client coordinates. It decides which pane DrawArrowPane fills
		/// and whether a mouse-up opens the context menu.
		/// </summary>
		private Point arrowpoint;
		private Image imagesource;

		/// <summary>
		/// Colours start from the shared ButtonColors defaults. The backdrop starts as the dark
		/// edge default and is replaced with the moving highlight in OnCreateControl.
		/// </summary>
		public ImageButton()
		{
			__alwaysround = true;
			__radius = 6;
			title = UiText.Empty();
			__itemtemplate_backcolor = DefaultObject<ButtonColors>.Default.DefStyle();
			__entertemplate_backcolor = DefaultObject<ButtonColors>.Default.Enterstyle();
			__checkedtemplate_backcolor = DefaultObject<ButtonColors>.Default.CheckedStyle();
			__color_movinghighlight = DefaultObject<ButtonColors>.Default.DefMovingHighlightColor();
			__color_darkedge = DefaultObject<ButtonColors>.Default.DarkEdgeColor();
			__color_lightedge = DefaultObject<ButtonColors>.Default.LightEdgeColor();
			__color_backdrop = DefaultObject<ButtonColors>.Default.DarkEdgeColor();
			dynamicGradientEffect = new ColorMixer();
			shimmerLocation = new Point();
			shimmerSize = new Size();

			//背景渲染类
			__mainbgrender = new NormalStatePainter();
			__bordergrender = new HotStatePainter();
			dynamicFrameCount = 20;

			// SupportsTransparentBackColor must be enabled before the Transparent BackColor below
			// is assigned.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.Opaque, false);
			BackColor = Color.Transparent;
		}
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Seeds the mixer with the resting colour so the first paint and the first animation
			// start from ItemTemplateBackColor.
			dynamicGradientEffect.SetBaseColor(ItemTemplateBackColor());
			__color_backdrop = __color_movinghighlight;
		}

		static ImageButton()
		{
			itemAnimator = new ItemsAnimator<ImageButton>();
			// Every registered button gets an AnimationTick call per 50 ms tick, via the static
			// handler.
			itemAnimator.Timer.Interval = 50;
			itemAnimator.ItemAnimating += new ItemAnimationFrameHandler<ImageButton>(ItemAnimator_ItemAnimating);
		}
		//继承自父类型的属性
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
		/// 是否形成图形面板
		/// </summary>
		/// <returns>true:形成、false:未形成</returns>
		public bool IsGraphBackgroundPanel()
		{
			// Returns true for any BackColor other than Transparent, including colours that are
			// only partly transparent.
			return (this.BackColor != Color.Transparent);
		}

		//自定义属性
		[DefaultValue(null)]
		public Image Image
		{
			get
			{
				return imagesource;
			}
			set
			{
				imagesource = value;
			}
		}
		public ImageAlignment ImageAlign()
		{
			return __imagealignment;
		}
		/// <summary>
		/// Changing the alignment repaints, because image placement, text layout, arrow position
		/// and separator all branch on it.
		/// </summary>
		public void ImgAlign(ImageAlignment value)
		{
			__imagealignment = value;
			Redraw();
		}
		/// <summary>
		/// Used as the image inset on each side and also passed to the arrow renderer as its
		/// offset, so changing it moves the arrow too.
		/// </summary>
		[DefaultValue(0)]
		public int ImagePadding
		{
			get
			{
				return iconmarin;
			}
			set
			{
				iconmarin = value;
			}
		}
		public Size ImgSize()
		{
			return __imagesize;
		}
		/// <summary>
		/// A zero width or height means no cap in that direction; otherwise DrawImage shrinks the
		/// image to at most this size, keeping its aspect ratio.
		/// </summary>
		public void ImgSize(Size value)
		{
			__imagesize = value;
		}
		public bool ImgSizeIsEmpty()
		{
			return !ImgSize().IsEmpty;
		}

		[DefaultValue(true)]
		public bool Rounded
		{
			get
			{
				return __alwaysround;
			}
			set
			{
				// Skips the repaint when the value is unchanged.
				if (__alwaysround == value) return;
				__alwaysround = value;
				Redraw();
			}
		}
		[DefaultValue(6)]
		public int CornerRadius
		{
			get
			{
				return __radius;
			}
			set
			{
				// Negative radii are rejected; zero is accepted.
				if (value < 0) throw new ArgumentException(UiText.InvalidRadius());
				__radius = value;
				Redraw();
			}
		}
		public GroupAlignment Grouping
		{
			get
			{
				return __groupalignment;
			}
			set
			{
				__groupalignment = value;
				Redraw();
			}
		}
		public ArrowDirection ArrowFacing
		{
			get
			{
				return arrowrection;
			}
			set
			{
				arrowrection = value;
				Redraw();
			}
		}
		[DefaultValue(false)]
		public bool ShowArrow
		{
			get
			{
				return darkedge;
			}
			set
			{
				darkedge = value;
				Redraw();
			}
		}
		[DefaultValue(0)]
		public int ArrowSize
		{
			get
			{
				return edgesize;
			}
			set
			{
				edgesize = value;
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
		/// Runs the base logic, then clears Checked on every other ImageButton under the same
		/// parent whose BehaviorMode is Radio.
		/// </summary>
		protected override void UncheckRadioSiblings()
		{
			base.UncheckRadioSiblings();
			// Any exception, including the NullReferenceException from a button that has no
			// Parent, is passed to ErrorReporter instead of propagating.
			try
			{
				foreach (Control myc in Parent.Controls)
				{
					ImageButton itb = myc as ImageButton;
					if (itb != null && itb != this && itb.BehaviorMode == ButtonBehaviorMode.Radio)
						itb.Checked = false;
				}
			}
			catch (System.Exception ex)
			{
				ErrorReporter.Report(ex);
			}
		}
		public Point ArrowPos()
		{
			return __arrowpoint;
		}
		public void ArrowPos(Point value)
		{
			__arrowpoint = value;
		}
		public bool ArrowPosIsEmpty()
		{
			return !ArrowPos().IsEmpty;
		}

		///<summary>
		///初始化对象本来的颜色
		///</summary>
		public Color ItemTemplateBackColor()
		{
			return __itemtemplate_backcolor;
		}
		/// <summary>
		/// Besides storing the colour, this rebases the mixer and derives MovingHighlightColor. It
		/// lightens by 60 for dark colours and 30 otherwise, with alpha 100, or alpha 0 when the
		/// base colour is fully transparent. Any MovingHighlightColor set earlier is overwritten,
		/// so set that after this.
		/// </summary>
		public void ItemTemplateBackColor(Color value)
		{
			__itemtemplate_backcolor = value;

			dynamicGradientEffect.SetBaseColor(ItemTemplateBackColor());
			HsbColor myhsl = new HsbColor(__itemtemplate_backcolor);
			if (myhsl.IsDark())
				myhsl.AdjustLightness(60);
			else
				myhsl.AdjustLightness(30);

			if (__itemtemplate_backcolor.A > 0)
				__color_movinghighlight = Color.FromArgb(100, myhsl.ToColor());
			else
				__color_movinghighlight = Color.FromArgb(0, myhsl.ToColor());

			Redraw();
		}
		/// <summary>
		/// Lets the designer persist the colour only when it differs from the ButtonColors default.
		/// </summary>
		public bool ShouldSerializeItemTemplateBackColor()
		{
			return ItemTemplateBackColor() != DefaultObject<ButtonColors>.Default.DefStyle();
		}
		///<summary>
		///进入状态的背景色
		///</summary>
		public Color EnterItemTemplateBackColor()
		{
			return __entertemplate_backcolor;
		}
		/// <summary>
		/// Derives DarkEdgeColor by the same lightening rule. Its alpha follows the current moving
		/// highlight's alpha rather than this colour's, so the result depends on
		/// ItemTemplateBackColor being set first.
		/// </summary>
		public void EnterItemTemplateBackColor(Color value)
		{
			__entertemplate_backcolor = value;
			HsbColor myhsl = new HsbColor(__entertemplate_backcolor);
			if (myhsl.IsDark())
				myhsl.AdjustLightness(60);
			else
				myhsl.AdjustLightness(30);

			if (__color_movinghighlight.A > 0)
				__color_darkedge = Color.FromArgb(100, myhsl.ToColor());
			else
				__color_darkedge = Color.FromArgb(0, myhsl.ToColor());

			Redraw();
		}
		public bool ShouldSerializeEnterItemTemplateBackColor()
		{
			return EnterItemTemplateBackColor() != DefaultObject<ButtonColors>.Default.Enterstyle();
		}
		///<summary>
		///被选中状态的背景颜色
		/// </summary>
		public Color CheckedItemTemplateBackColor()
		{
			return __checkedtemplate_backcolor;
		}
		/// <summary>
		/// Derives LightEdgeColor. The lightening amount is chosen by the Blue component being
		/// under 50 rather than by IsDark, and the alpha again follows the moving highlight.
		/// </summary>
		public void CheckedItemTemplateBackColor(Color value)
		{
			__checkedtemplate_backcolor = value;
			HsbColor myhsl = new HsbColor(__checkedtemplate_backcolor);
			if (myhsl.Blue < 50)
				myhsl.AdjustLightness(60);
			else
				myhsl.AdjustLightness(30);

			if (__color_movinghighlight.A > 0)
				__color_lightedge = Color.FromArgb(100, myhsl.ToColor());
			else
				__color_lightedge = Color.FromArgb(0, myhsl.ToColor());

			Redraw();
		}
		public bool ShouldSerializeCheckedItemTemplateBackColor()
		{
			return CheckedItemTemplateBackColor() != DefaultObject<ButtonColors>.Default.CheckedStyle();
		}

		///<summary>
		///常态下的边框颜色
		///</summary>
		public Color MovingHighlightColor()
		{
			return __color_movinghighlight;
		}
		/// <summary>
		/// Plain setter: no derived colours and no repaint. OnStateChanged uses the value as the
		/// border when the button returns to Normal while unchecked.
		/// </summary>
		public void MovingHighlightColor(Color value)
		{
			__color_movinghighlight = value;
		}
		public bool ShouldSerializeMovingHighlightColor()
		{
			return MovingHighlightColor() != DefaultObject<ButtonColors>.Default.DefMovingHighlightColor();
		}
		///<summary>
		///鼠标进入时的边框颜色
		///</summary>
		public Color DarkEdgeColor()
		{
			return __color_darkedge;
		}
		public void DarkEdgeColor(Color value)
		{
			__color_darkedge = value;
		}
		public bool ShouldSerializeDarkEdgeColor()
		{
			return DarkEdgeColor() != DefaultObject<ButtonColors>.Default.DarkEdgeColor();
		}
		///<summary>
		///鼠标按下时的边框颜色
		///</summary>
		public Color LightEdgeColor()
		{
			return __color_lightedge;
		}
		public void LightEdgeColor(Color value)
		{
			__color_lightedge = value;
		}
		public bool ShouldSerializeLightEdgeColor()
		{
			return LightEdgeColor() != DefaultObject<ButtonColors>.Default.LightEdgeColor();
		}

		/// <summary>
		/// 按色相、饱和度和亮度的偏移量调整颜色
		/// </summary>
		/// <param name="overcolor">用做参考的颜色</param>
		/// <returns>调整后的颜色</returns>
		public Color GetThemeColor(Color overcolor, int h, int s, int l)
		{
			HsbColor myhsl = new HsbColor(overcolor);
			int s1 = myhsl.GetSaturation();
			float v1 = myhsl.GetBrightness() + l;
			float h1 = myhsl.GetHue() + h;
			float s2 = s1 + s;
			myhsl.SetBrightness(v1);
			myhsl.Hue = h1;
			myhsl.Saturation = s2;

			return myhsl.ToColor();
		}

		/// <summary>
		/// Forwards the four values to ColorMixer.Add together with this button's current mixer.
		/// </summary>
		public Color MixColor(int value1, int value2, int value3, int value4)
		{
			return ColorMixer.Add(dynamicGradientEffect, value1, value2, value3, value4);
		}

		#region 绘制
		/// <summary>
		/// Paint order matters: background and its overlays first, then image and text, then the
		/// arrow on top.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			//绘制背景
			#region 方式一
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			DrawBkground(g);
			//绘制文字
			DrawText(g);
			//绘制箭头
			DrawArrow(g);
			#endregion
		}

		///<summary>
		///绘制对象上的文字
		///</summary>
		///<param name="g">需要绘图的句柄</param>
		public void DrawText(Graphics g)
		{
			// The image is laid out first because DrawImage fills shimmerLocation and shimmerSize,
			// and the text position is computed from them.
			DrawImage(g);
			ButtonRenderer.DrawText(g, Text,
								Title,
								Font,
								__imagealignment,
								ForeColor,
								dynamicGradientEffect,
								shimmerLocation,
								shimmerSize,
								Size);
		}

		///<summary>
		///生成对象前居中的图片
		///</summary>
		///<param name="g">需要绘图的句柄</param>
		public void DrawImage(Graphics g)
		{
			// With no image, the shimmer fields are left as they were, so text is placed using the
			// previous layout, or zero on first paint.
			if (Image == null) return;
			//图像在面板中的起始坐标
			shimmerLocation.Y = iconmarin;
			shimmerLocation.X = iconmarin;

			DrawImage(g, Image, shimmerLocation, __imagealignment, __imagesize);
		}

		/// <summary>
		/// 生成对象前居中的图片
		/// </summary>
		/// <param name="g">需要绘图的句柄</param>
		/// <param name="aimg">要绘制的图像</param>
		/// <param name="aPoint">图标的起始位置</param>
		/// <param name="__imagealignment">图像的位置</param>
		/// <param name="aSize">图标自身的大小</param>
		public void DrawImage(Graphics g, Image aimg, Point aPoint, ImageAlignment __imagealignment, Size aSize)
		{
			// Left/Right: the height fills the control minus padding on both sides, capped by
			// aSize.Height when that is nonzero, and the width follows the aspect ratio. For
			// example, Height 40 and padding 4 give 32; a 64x32 image then gets width 32/32*64 =
			// 64.
			switch (__imagealignment)
			{
				//左
				case ImageAlignment.Left:
				case ImageAlignment.Right:
					shimmerSize.Height = Height - shimmerLocation.Y * 2;
					//如果图片高度比自身还大
					if ((shimmerSize.Height > aSize.Height) && (aSize.Height != 0))
					{
						shimmerSize.Height = aSize.Height;
					}
					shimmerSize.Width = (int)(Convert.ToDouble(shimmerSize.Height) / aimg.Height * aimg.Width);
					break;
				//上
				case ImageAlignment.Top:
				// Top/Bottom: same rule on the width. For example, Width 100 and padding 5 give
				// 90, capped to aSize.Width 48; a 96x64 image then gets height 48/96*64 = 32.
				case ImageAlignment.Bottom:
					shimmerSize.Width = Width - shimmerLocation.X * 2;
					if ((shimmerSize.Width > aSize.Width) && (aSize.Width != 0))
					{
						shimmerSize.Width = aSize.Width;
					}
					shimmerSize.Height = (int)(Convert.ToDouble(shimmerSize.Width) / aimg.Width * aimg.Height);
					break;
			}

			// Left draws at the padding corner, Right against the right edge and Bottom against
			// the bottom edge. Top centres the image horizontally.
			switch (__imagealignment)
			{
				case ImageAlignment.Left:
					g.DrawImage(aimg, new Rectangle(shimmerLocation, shimmerSize));
					break;
				case ImageAlignment.Right:
					g.DrawImage(aimg, new Rectangle(Width - shimmerSize.Width - shimmerLocation.X, shimmerLocation.Y, shimmerSize.Width, shimmerSize.Height));
					break;
				case ImageAlignment.Top:
					// Stores the centred X back into shimmerLocation, so DrawText's Top layout
					// sees the shifted origin.
					shimmerLocation.X = Width / 2 - shimmerSize.Width / 2;
					g.DrawImage(aimg, new Rectangle(shimmerLocation, shimmerSize));
					break;
				case ImageAlignment.Bottom:
					g.DrawImage(aimg, new Rectangle(shimmerLocation.X, Height - shimmerSize.Height - shimmerLocation.Y, shimmerSize.Width, shimmerSize.Height));
					break;
			}
		}

		/// <summary>
		/// 设置窗体的窗口Region
		/// </summary>
		protected void AsRegion()
		{
			// An empty size is skipped. Otherwise the control's Region is rebuilt from the group
			// path, which clips both painting and hit testing to that shape.
			if (!Size.IsEmpty)
				//利用获取的GraphicsPath绘制Region
				using (System.Drawing.Drawing2D.GraphicsPath grap = GetGPath(GetGroupPanel()))
					this.Region = new Region(grap);
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			// The region must follow every size change, or the clip shape would keep the old
			// dimensions.
			AsRegion();
		}

		///<summary>
		///获取可以形成一个组的面板大小和位置
		///</summary>
		/// <returns>形成面板的Rectangle</returns>
		public Rectangle GetGroupPanel()
		{
			// Starts one pixel up and left and extends by the corner radius past the right and
			// bottom. For example, 80x30 with radius 6 gives (-1,-1, 86,36).
			Rectangle temp = new Rectangle(new Point(-1, -1), new Size(this.Width + __radius, this.Height + __radius));
			return temp;
		}
		/// <summary>
		/// 获取边框面板的大小和位置
		/// </summary>
		/// <returns>形成面板的Rectangle</returns>
		public Rectangle GetBorderPanel()
		{
			// One pixel smaller in each direction, so an outline stroked along the right and
			// bottom edges lands inside the client area.
			Rectangle temp = new Rectangle(new Point(0, 0), new Size(Width - 1, Height - 1));
			return temp;
		}
		/// <summary>
		/// 获取背景的GraphicsPath
		/// </summary>
		/// <param name="panlerec">形成路径的矩形范围</param>
		/// <returns>最后形成的绘图路径</returns>
		protected System.Drawing.Drawing2D.GraphicsPath GetGPath(Rectangle panlerec)
		{
			System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();
			PaintPath(panlerec, gpath);
			return gpath;
		}
		/// <summary>
		/// 获取可以绘制圆角的Path
		/// </summary>
		/// <param name="panlerec">形成路径的矩形范围</param>
		/// <param name="radius">圆角的半径</param>
		/// <returns>最后形成的绘图路径</returns>
		protected System.Drawing.Drawing2D.GraphicsPath GGP(Rectangle panlerec, int radius)
		{
			// Like GetGPath but with an explicit radius; DrawGloss uses it with radius minus one.
			System.Drawing.Drawing2D.GraphicsPath graphpath = new System.Drawing.Drawing2D.GraphicsPath();
			ButtonRenderer.PaintGroupPath(panlerec, graphpath, radius, __groupalignment);

			return graphpath;
		}
		/// <summary>
		/// 获取边框的GraphicsPath
		/// </summary>
		/// <param name="panlerec">形成路径的矩形范围</param>
		/// <returns>最后形成的绘图路径</returns>
		protected System.Drawing.Drawing2D.GraphicsPath GetEdgePath(Rectangle panlerec)
		{
			System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();
			PaintEdgePath(panlerec, gpath);
			return gpath;
		}

		/// <summary>
		/// 是否需要绘制背景
		/// </summary>
		protected bool CanDrawBackground()
		{
			// Square buttons only get a background while busy is set; rounded buttons always get
			// one.
			if (__alwaysround)
				return true;
			if (busy)
				return true;
			return false;
		}

		/// <summary>
		/// 绘制背景
		/// </summary>
		/// <param name="g">需要绘图的句柄</param>
		public void DrawBkground(Graphics g)
		{
			if (!CanDrawBackground()) return;

			ButtonPainter painter;
			// Normal uses the NormalStatePainter, and every other state uses the HotStatePainter.
			if (buttonState == ButtonElementState.Normal)
				painter = __mainbgrender;
			else
				painter = __bordergrender;

			// Both painters are reused across paints, so their settings are refreshed from current
			// fields each time.
			painter.Radius = CornerRadius;
			painter.BorderColor = __color_backdrop;
			painter.Grouping = __groupalignment;
			painter.Mixer = dynamicGradientEffect;
			painter.Paint(g, GetBorderPanel());

			// Overlays go on top of the painted fill in this order: gloss, arrow pane, edge,
			// separator.
			DrawGloss(g);
			DrawArrowHighlight(g);
			DrawEdge(g);
			DrawArrowSeparator(g);
		}

		//上部三分之一的高光
		private void DrawGloss(Graphics g)
		{
			// Only painted once the mixer's Alpha exceeds 80, for example after OnMouseEnter sets
			// it to 200. The overlay is a white fill at alpha 60 over the top third of the height.
			if (dynamicGradientEffect.Alpha <= 80) return;

			using (GraphicsPath gloss = GGP(ShapeFactory.CreateRectangle(Width, Height / 3), __radius - 1))
			using (SolidBrush glossBrush = new SolidBrush(Color.FromArgb(60, 255, 255, 255)))
				g.FillPath(glossBrush, gloss);
		}

		private void DrawArrowHighlight(Graphics g)
		{
			if (darkedge && busy)
				DrawArrowPane(g);
		}

		//按下时加深边框，高亮时绘制浅色边框
		private void DrawEdge(Graphics g)
		{
			// Pressed draws a dark 2-pixel edge, using the full Height. Otherwise, when Alpha is
			// above 80, a light 3-pixel edge is drawn one pixel shorter.
			if (buttonState == ButtonElementState.Pressed)
			{
				using (GraphicsPath edge = GetEdgePath(new Rectangle(1, 1, Width - 2, Height)))
				using (Pen edgePen = new Pen(Color.FromArgb(50, 20, 20, 20), 2f))
					g.DrawPath(edgePen, edge);
			}
			else if (dynamicGradientEffect.Alpha > 80)
			{
				using (GraphicsPath edge = GetEdgePath(new Rectangle(1, 1, Width - 2, Height - 1)))
				using (Pen edgePen = new Pen(Color.FromArgb(100, 250, 250, 250), 3f))
					g.DrawPath(edgePen, edge);
			}
		}

		//箭头区域与主体之间的分隔线
		private void DrawArrowSeparator(Graphics g)
		{
			// The line is drawn only in Hot (dark edge colour) or Pressed (light edge colour). It
			// is horizontal at Height-ArrowSize for Top alignment, vertical at Width-ArrowSize for
			// Left, and absent for other alignments.
			if (!darkedge) return;

			Color lineColor;
			if (buttonState == ButtonElementState.Hot)
				lineColor = __color_darkedge;
			else if (buttonState == ButtonElementState.Pressed)
				lineColor = __color_lightedge;
			else
				return;

			using (Pen linePen = new Pen(lineColor))
			{
				if (__imagealignment == ImageAlignment.Top)
					g.DrawLine(linePen, new Point(1, Height - edgesize), new Point(Width - 1, Height - edgesize));
				else if (__imagealignment == ImageAlignment.Left)
					g.DrawLine(linePen, new Point(Width - edgesize, 0), new Point(Width - edgesize, Height));
			}
		}

		/// <summary>
		/// Uses the current __radius field, which DrawArrowPane temporarily replaces.
		/// </summary>
		public void PaintPath(Rectangle panlerec, System.Drawing.Drawing2D.GraphicsPath graphpath)
		{
			ButtonRenderer.PaintGroupPath(panlerec, graphpath, __radius, __groupalignment);
		}

		public void PaintEdgePath(Rectangle panlerec, System.Drawing.Drawing2D.GraphicsPath graphpath)
		{
			// Goes through ButtonRenderer.PaintPath, which forwards to PaintGroupPath, so edge and
			// region shapes share one path builder.
			ButtonRenderer.PaintPath(panlerec, graphpath, __radius, __groupalignment);
		}

		public void DrawArrow(Graphics g)
		{
			// Passes ImagePadding as the arrow offset and ArrowSize as its size.
			ButtonRenderer.DrawBkground(g, arrowrection, edgesize, dynamicGradientEffect, ForeColor, Width, Height, iconmarin, __imagealignment);
		}

		//高亮鼠标所在的一侧（主体或箭头区域）
		public void DrawArrowPane(Graphics g)
		{
			// Fills the pane opposite the pointer. For example, with Left alignment, Width 100 and
			// ArrowSize 20, a pointer at X 50 is in the body, so the pane starting at X 81 is
			// filled; a pointer at X 90 fills the body instead.
			if (!busy) return;

			Rectangle pane;
			if (__imagealignment == ImageAlignment.Left)
			{
				if (arrowpoint.X < Width - edgesize)
					pane = new Rectangle(Width - edgesize + 1, 1, Width - 2, Height - 1);
				else
					pane = new Rectangle(1, 1, Width - edgesize - 1, Height - 1);
			}
			else if (__imagealignment == ImageAlignment.Top)
			{
				if (arrowpoint.Y < Height - edgesize)
					pane = new Rectangle(1, Height - edgesize + 1, Width - 1, Height - 1);
				else
					pane = new Rectangle(1, 1, Width - 1, Height - edgesize - 1);
			}
			else
				return;

			using (GraphicsPath panePath = new GraphicsPath())
			using (SolidBrush paneBrush = new SolidBrush(Color.FromArgb(200, 255, 255, 255)))
			{
				// PaintPath reads the field, so the radius is swapped to 4 for this path and
				// restored before filling.
				int savedRadius = __radius;
				__radius = 4;
				PaintPath(pane, panePath);
				__radius = savedRadius;
				g.FillPath(paneBrush, panePath);
			}
		}

		///<summary>
		///渐变动画的帧数
		///</summary>
		[DefaultValue(20)]
		public int AnimationDuration
		{
			get
			{
				return dynamicFrameCount;
			}
			set
			{
				// Negative values throw; zero is allowed and makes CanDynamicDraw return false.
				if (value < 0)
					throw new ArgumentException(UiText.InvalidAnimationDuration());
				dynamicFrameCount = value;
			}
		}
		///<summary>
		///是否可以进行渐变动画
		///</summary>
		public bool CanDynamicDraw()
		{
			if (DesignMode) //设计器下不允许
				return false;
			return AnimationDuration > 0;
		}
		protected void AnimationTick(int directionTick)
		{
			// The animator's frame count is scaled by AnimationDuration. For example, duration 20
			// and a frame count of 1 give an advance of 20. When StepTowards reports true, the
			// button leaves the animator; every tick repaints.
			int advance = dynamicFrameCount * directionTick;

			if (dynamicGradientEffect.StepTowards(dynamicDrawingEndColor, advance, 0))
				StopAnimator();
			Redraw();
		}
		public void Redraw()
		{
			Repaint();
		}
		///<summary>
		///进行的绘制过程
		///</summary>
		private static void ItemAnimator_ItemAnimating(object sender, ItemAnimationEventArgs<ImageButton> e)
		{
			// Static because it is attached once in the static constructor; it dispatches to the
			// instance carried in the event args.
			e.Item.AnimationTick(e.FrameCount);
		}
		protected void DynamicDrawing(Color endcolor)
		{
			// The target must be stored before registering, since the next tick reads it.
			dynamicDrawingEndColor = endcolor;
			itemAnimator.AddItemAnimation(this);
		}
		protected void StopAnimator()
		{
			itemAnimator.RemoveItemAnimation(this);
		}

		//这些必须对窗体状态很了解的事件处理等等
		protected override void OnMouseEnter(System.EventArgs e)
		{
			base.OnMouseEnter(e);
			//初始化颜色
			__color_backdrop = DarkEdgeColor();
			dynamicGradientEffect.Alpha = 200;

			arrowpoint = PointToClient(System.Windows.Forms.Cursor.Position);

			EnterToEvents(__entertemplate_backcolor);
		}
		protected void EnterToEvents(Color after)
		{
			// In the designer or with AnimationDuration 0, the colour jumps straight to the target
			// and repaints; otherwise the animator moves it there.
			if (!CanDynamicDraw())
			{
				dynamicGradientEffect.SetColor(after);
				Redraw();
			}
			else
				DynamicDrawing(after);
		}
		protected override void OnStateChanged()
		{
			base.OnStateChanged();
			// Hot animates toward the enter colour. Returning to Normal restores the border and
			// animates back to the resting colour only when unchecked, so checked buttons keep
			// their colour.
			if (State == ButtonElementState.Hot)
			{
				EnterToEvents(EnterItemTemplateBackColor());
			}
			else if ((State == ButtonElementState.Normal) && (!Checked))
			{
				__color_backdrop = MovingHighlightColor();
				EnterToEvents(ItemTemplateBackColor());
			}
		}
		protected override void OnCheckedChanged()
		{
			base.OnCheckedChanged();
			// Checking animates toward the enter colour, not CheckedItemTemplateBackColor;
			// unchecking returns to the resting colour.
			if (Checked)
			{
				EnterToEvents(EnterItemTemplateBackColor());
				return;
			}
			else
			{
				EnterToEvents(ItemTemplateBackColor());
				return;
			}
		}
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown(e);
			arrowpoint = e.Location;
			// The press colour is set immediately without animation; the border switches to the
			// light edge colour.
			dynamicGradientEffect.SetColor(CheckedItemTemplateBackColor());
			__color_backdrop = LightEdgeColor();
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Release forces Hot and busy and sets the enter colour directly. The base mouse-up
			// handling runs only in the final branch, so releasing over the arrow pane opens the
			// menu instead.
			State = ButtonElementState.Hot;
			busy = true;

			dynamicGradientEffect.SetColor(EnterItemTemplateBackColor());
			__color_backdrop = DarkEdgeColor();

			// arrowpoint holds the mouse-down location, or the last move location when tracking;
			// the arrow zone is the rightmost ArrowSize pixels.
			if ((__imagealignment == ImageAlignment.Left) && ((arrowpoint.X > (Width - edgesize)) && (darkedge)))
			{
				if (arrowrection == ArrowDirection.ToDown)
				{
					if (ContextMenuStrip != null)
					{
						ContextMenuStrip.Opacity = 1;
						ContextMenuStrip.Show(this, 0, Height);
					}
				}
				else if (arrowrection == ArrowDirection.ToRight)
				{
					if (ContextMenuStrip != null)
					{

						ContextMenuStrip.Opacity = 1;
						Point p = ArrowPos();
						// With no ArrowPos Y, the menu opens right of the button, shifted up by
						// its height; otherwise at the stored Y.
						if (p.Y == 0)
						{
							ContextMenuStrip.Show(this, Width + 2, -Height);
						}
						else
						{
							ContextMenuStrip.Show(this, Width + 2, ArrowPos().Y);
						}
					}
				}
			}
			else if (__imagealignment == ImageAlignment.Top && ((arrowpoint.Y > (Height - edgesize)) && (darkedge)))
			{
				// For Top alignment, only a downward arrow opens the menu, below the button.
				if ((arrowrection == ArrowDirection.ToDown) && (ContextMenuStrip != null))
					ContextMenuStrip.Show(this, 0, Height);
			}
			else
			{
				//如果是其他情况就调整到触发Click事件的方式
				base.OnMouseUp(e);
			}
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// The pointer is tracked only while busy with the arrow shown, so the pane highlight
			// follows it.
			if ((busy) && (ShowArrow))
			{
				arrowpoint = e.Location;
				Redraw();
			}
			base.OnMouseMove(e);
		}
		#endregion

		public object CreateTemplate()
		{
			// MemberwiseClone copies fields shallowly, so reference-typed members such as the two
			// painters are shared with the source; Text, Image and Title are then cleared on the
			// copy.
			ImageButton result = this.MemberwiseClone() as ImageButton;
			result.Text = UiText.Empty();
			result.Image = null;
			result.Title = UiText.Empty();
			return result;
		}

		/// <summary>
		/// ControlDefaults的值
		/// </summary>
		public class ButtonColors : DefaultObject<ButtonColors>
		{
			private Color _defstyle;
			private Color enterstyle;
			private Color __checkedstyle;
			private Color _movinghighlight;
			private Color darkedge;
			private Color lightedge;
			private Color backdrop;

			public ButtonColors()
			{
				_defstyle = Color.FromArgb(209, 209, 209);
				enterstyle = Color.FromArgb(255, 255, 255);
				__checkedstyle = Color.FromArgb(255, 255, 255);
				_movinghighlight = Color.FromArgb(255, 255, 255);
				darkedge = Color.FromArgb(255, 255, 255);
				lightedge = Color.FromArgb(255, 255, 255);
				backdrop = Color.FromArgb(255, 255, 255);
			}

			//背景色
			public Color DefStyle()
			{
				return _defstyle;
			}

			//获取焦点时的颜色
			public Color Enterstyle()
			{
				return enterstyle;
			}

			//被选中时的颜色
			public Color CheckedStyle()
			{
				return __checkedstyle;
			}

			//常态下的边框颜色
			public Color DefMovingHighlightColor()
			{
				return _movinghighlight;
			}

			//鼠标进入时的边框颜色
			public Color DarkEdgeColor()
			{
				return darkedge;
			}

			//鼠标按下时的边框颜色
			public Color LightEdgeColor()
			{
				return lightedge;
			}
		}

		public static class ButtonRenderer
		{
			/// <summary>
			/// Returns without drawing anything when the main text is empty, so a Title alone is
			/// never shown.
			/// </summary>
			public static void DrawText(Graphics g, String mainItemText, String afterItemText, Font lfont,
										 ImageAlignment imgPos, Color fontcolor,
										 ColorMixer dalen, Point imgpoint, Size picsize, Size groupsite)
			{
				//避免没有文字
				if (String.IsNullOrEmpty(mainItemText)) return;

				//获取文字的尺寸
				SizeF lmysize = g.MeasureString(mainItemText, lfont);
				Size txtSize = new Size();
				txtSize.Width = (int)lmysize.Width;
				txtSize.Height = (int)g.MeasureString(mainItemText, lfont).Height;

				//分两行写
				int offset = 0;
				if (!String.IsNullOrEmpty(afterItemText))
				{
					// With a title present, Right alignment shifts the title up and the main text
					// down by half a text height.
					offset = txtSize.Height / 2;
				}
				string textLeft, textRight;
				textLeft = mainItemText;
				textRight = UiText.Empty();
				// Splits the main text at the separator; the right part starts three characters
				// past the separator's index.
				int spot = mainItemText.IndexOf(UiText.TextSeparator());
				if (spot != -1)
				{
					textRight = textLeft.Substring(spot + 3);
					textLeft = textLeft.Substring(0, spot);
				}
				Color mycolor = FontAround(dalen, fontcolor);
				Font boldFont = new Font(lfont, FontStyle.Bold);
				using (SolidBrush sb = new SolidBrush(mycolor))
					switch (imgPos)
					{
						// With a title, three lines go right of the image plus 4: bold title, then
						// the left and right parts, at Y values derived from the font size. For
						// font size 9, these are 4.5, 19 and 31. Without a title, only the left
						// part is drawn, near the vertical middle.
						case ImageAlignment.Left:
							if (afterItemText != UiText.Empty())
							{
								g.DrawString(afterItemText, boldFont, sb,
											  new PointF(imgpoint.X + picsize.Width + 4, lfont.Size / 2));
								g.DrawString(textLeft,
											  lfont, sb,
											  new PointF(imgpoint.X + picsize.Width + 4, 2 * lfont.Size + 1));
								g.DrawString(textRight,
											  lfont, sb,
											  new PointF(imgpoint.X + picsize.Width + 4, 3 * lfont.Size + 4));
							}
							else
							{
								g.DrawString(textLeft,
											  lfont, sb,
											  new PointF(imgpoint.X + picsize.Width + 4, groupsite.Height / 2 - lfont.Size + 1));
							}
							break;
						case ImageAlignment.Right:
							g.DrawString(afterItemText, boldFont, sb,
										  new PointF(imgpoint.X, groupsite.Height / 2 - lfont.Size + 1 - offset));
							g.DrawString(mainItemText, lfont, sb,
										  new PointF(imgpoint.X, offset + groupsite.Height / 2 - lfont.Size + 1));
							break;
						// Top centres the text under the image using the measured width; Bottom
						// places it above the image.
						case ImageAlignment.Top:
							g.DrawString(mainItemText, lfont, sb,
										  new PointF(groupsite.Width / 2 - txtSize.Width / 2 - 1, imgpoint.Y + picsize.Height));
							break;
						case ImageAlignment.Bottom:
							g.DrawString(mainItemText, lfont, sb,
										  new PointF(groupsite.Width / 2 - txtSize.Width / 2 - 1,
													  groupsite.Height - picsize.Height - txtSize.Height - 1));
							break;
					}
				// The bold font is created per call and disposed here after all drawing.
				boldFont.Dispose();
			}

			/// <summary>
			/// Keeps the fore colour's other components but sets Blue and Saturation from the
			/// mixer's current brightness: Blue 1 with Saturation 80 above 50, otherwise Blue 99
			/// with Saturation 20.
			/// </summary>
			public static Color FontAround(ColorMixer hslcolor, Color afore)
			{
				HsbColor ForeHsl = new HsbColor(hslcolor.CurrentColor());
				HsbColor myhsl = new HsbColor(afore);
				//比较亮度值，获取暗的值
				if (ForeHsl.GetBrightness() > 50)
				{
					myhsl.Blue = 1;
					myhsl.Saturation = 80;
				}
				else
				{
					myhsl.Blue = 99;
					myhsl.Saturation = 20;
				}

				Color mycolor = myhsl.ToColor();

				return mycolor;
			}

			#region 获取路径
			/// <summary>
			/// 生成分组形状的路径
			/// </summary>
			/// <param name="c">范围</param>
			/// <param name="graphpath">要设置的路径类型</param>
			/// <param name="f">边缘弧度</param>
			/// <param name="_groupalignment">早坐标位置</param>
			public static void PaintGroupPath(Rectangle c, System.Drawing.Drawing2D.GraphicsPath graphpath, int f, GroupAlignment _groupalignment)
			{
				// Corner shaping comes from the inset built by newPathChange.
				PathDrawer.CreateRoundedPath(c,
								 graphpath, newPathChange(f, _groupalignment));
			}

			///<summary>
			///PathChange初始化
			///</summary>
			public static RegionInset newPathChange(int __radius, GroupAlignment _groupalignment)
			{
				// Starts with the given radius on all corners, then sets the percent fields for
				// the aligned side. Center replaces the inset with one built from 1, ignoring the
				// radius; other alignments keep the plain inset.
				RegionInset result = new RegionInset(__radius);
				switch (_groupalignment)
				{
					case GroupAlignment.Left: //居左时左边为直角
						result.percentInTopLeft = 1;
						result.percentInBottomLeft = 1;
						break;
					case GroupAlignment.Center: //居中时全部为圆角
						result = new RegionInset(1);
						break;
					case GroupAlignment.Right: //居右时右边为直角
						result.percentInTopRight = 1;
						result.percentInBottomRight = 1;
						break;
					case GroupAlignment.Top: //居上时上边为直角
						result.percentInBottomLeft = 1;
						result.percentInBottomRight = 1;
						break;
					case GroupAlignment.Bottom: //居下时下边为直角
						result.percentInTopRight = 1;
						result.percentInTopLeft = 1;
						break;
				}
				return result;
			}

			/// <summary>
			/// 生成分组形状的路径
			/// </summary>
			/// <param name="c">范围</param>
			/// <param name="graphpath">要设置的路径类型</param>
			/// <param name="f">边缘弧度</param>
			/// <param name="_groupalignment">早坐标位置</param>
			public static void PaintPath(Rectangle c, System.Drawing.Drawing2D.GraphicsPath graphpath, int f, GroupAlignment _groupalignment)
			{
				PaintGroupPath(c, graphpath, f, _groupalignment);
			}

			#endregion

			/// <summary>
			/// 绘制菜单箭头
			/// </summary>
			/// <param name="g">窗体句柄</param>
			/// <param name="_showArrow">箭头的方向</param>
			/// <param name="h">箭头大小</param>
			/// <param name="hslcolor">颜色渐变对象</param>
			/// <param name="fillcolor">窗体颜色</param>
			/// <param name="_width">考虑箭头方向，没有箭头的地方</param>
			/// <param name="_height">考虑箭头方向，没有箭头的地方</param>
			/// <param name="_arrowback">箭头部分背销</param>
			/// <param name="_sourceimgalign">图片的位置</param>
			public static void DrawBkground(Graphics g, ArrowDirection _showArrow, int h, ColorMixer hslcolor, Color fillcolor, int _width, int _height, int _arrowback, ImageAlignment _sourceimgalign)
			{
				// The arrow uses the same contrast colour as the text; when no points apply,
				// nothing is filled.
				Color myColor = FontAround(hslcolor, fillcolor);
				SolidBrush sd = new SolidBrush(myColor);

				Rectangle reva = new Rectangle(0, 0, _width, _height);
				Point[] pa = default(Point[]);
				pa = GetParaPoints(_showArrow, h, reva, _arrowback, _sourceimgalign);
				if (pa != null) g.FillPolygon(sd, pa);
				sd.Dispose();
			}
			/// <summary>
			///生成一个菜单的箭头位置
			/// </summary>
			///<param name="_showArrow">菜单箭头的方向</param>
			///<param name="h">菜单背景大小的一半</param>
			///<param name="panlerec">显示区域</param>
			///<param name="offset">箭头部分的背景宽度</param>
			///<param name="imagepos">背景图片的位置</param>
			public static Point[] GetParaPoints(ArrowDirection _showArrow, int h, Rectangle panlerec, int offset, ImageAlignment imagepos)
			{
				int ahalfwidth = 1;
				int width = panlerec.Width;
				int height = panlerec.Height;
				switch (_showArrow)
				{
					case ArrowDirection.ToDown:
						switch (imagepos)
						{
							case ImageAlignment.Left:
								Point[] gift1 = new System.Drawing.Point[3];
								gift1[0] = new Point(panlerec.Right - 8 * ahalfwidth - offset, height / 2 - ahalfwidth / 2);
								gift1[1] = new Point(panlerec.Right - 2 * ahalfwidth - offset, height / 2 - ahalfwidth / 2);
								gift1[2] = new Point(panlerec.Right - 5 * ahalfwidth - offset, height / 2 + ahalfwidth * 2);
								return gift1;
							case ImageAlignment.Top:
								Point[] gift = new System.Drawing.Point[3];
								gift[0] = new Point(width / 2 + 8 * ahalfwidth - offset, height - offset - 5 * ahalfwidth);
								gift[1] = new Point(width / 2 + 2 * ahalfwidth - offset, height - offset - 5 * ahalfwidth);
								gift[2] = new Point(width / 2 + 5 * ahalfwidth - offset, height - offset - 2 * ahalfwidth);
								return gift;
							default:
								break;
						}
						break;
					case ArrowDirection.ToRight:
						switch (imagepos)
						{
							case ImageAlignment.Left:
								// Only ToRight uses h. For example, width 100, h 20, offset 4 and
								// height 30 give lx 88 and points (92,11), (96,15) and (92,19).
								int lx = (width - h + 2 * offset);
								Point[] gift = new System.Drawing.Point[3];
								gift[0] = new Point(lx + 4, height / 2 - 4 * ahalfwidth);
								gift[1] = new Point(lx + 8, height / 2);
								gift[2] = new Point(lx + 4, height / 2 + 4 * ahalfwidth);
								return gift;
							default:
								break;
						}
						break;
					default:
						break;
				}
				// Any other direction and alignment combination yields null, which DrawBkground
				// skips.
				return null;
			}
		}
	}
}
