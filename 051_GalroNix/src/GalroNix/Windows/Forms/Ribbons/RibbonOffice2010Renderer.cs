using System;
using GalroNix.Drawing;
using GalroNix.Windows.Forms.Ribbons.ProfessionalRenderStyles;

namespace GalroNix.Windows.Forms.Ribbons {

	/// <summary>Office 2010 rendering for descendants of the <see cref="Ribbon"/> class.</summary>
	public class RibbonOffice2010Renderer : RibbonWindows7Renderer {

		/// <summary>Color table corresponding to the <see cref="Ribbon"/> that supports native, Office 2010 drawing.</summary>
		public RibbonOffice2010ColorTable ColorTable2 { get { return ColorTable as RibbonOffice2010ColorTable; } }

		/// <summary>Creates a new instance of the class.</summary>
		/// <param name="ribbon">Ribbon that exposes color table member.</param>
		public RibbonOffice2010Renderer(Ribbon ribbon)
			: base(ribbon) { }

		/// <summary>Creates a new instance of the class.</summary>
		/// <param name="ribbon">Ribbon that exposes color table member.</param>
		/// <param name="colorTable">Color table. May be null.</param>
		public RibbonOffice2010Renderer(Ribbon ribbon, RibbonProfessionalRendererColorTable colorTable)
			: base(ribbon, colorTable) { }

		/// <summary>Size of corners is 2.</summary>
		/// <returns>Size of corners is 2.</returns>
		protected override int GetCornerSize() { return 2; }

		/// <summary>Creates new instance of RibbonOffice2010ColorTable.</summary>
		/// <returns>New instance of RibbonOffice2010ColorTable.</returns>
		protected override RibbonProfessionalRendererColorTable CreateDefaultColorTable() {
			// Used when no color table is passed to the constructor.
			return new RibbonOffice2010ColorTable();
		}

		/// <summary>Do not draw front of item highlight due to it seems to be already drown in background.</summary>
		/// <param name="e">Information about render event.</param>
		/// <param name="grp">Group to paint item group front-border.</param>
		public override void DrawItemGroup(RibbonItemRenderEventArgs e, RibbonItemGroup grp) {
			
		}

		/// <summary>Do not draw front of item highlight border due to it seems to be already drown in background.</summary>
		/// <param name="e">Arguments.</param>
		/// <param name="grp">Group to paint item group front-border.</param>
		public override void DrawItemGroupBorder(RibbonItemRenderEventArgs e, RibbonItemGroup grp) { }

		/// <summary>Draws ribbon group delimiters.</summary>
		/// <param name="e">Information about handled event.</param>
		/// <param name="ColorTable">Color table to be used.</param>
		/// <remarks>Rectangle of <see cref="RibbonGroupRenderEventArgs"/> is fixed.</remarks>
		protected override void DrawGroupDelimiter(RibbonGroupRenderEventArgs e, RibbonProfessionalRendererColorTable ColorTable) {
			System.Drawing.Rectangle bounds = e.Group.Bounds;
			var p1 = new System.Drawing.Point(bounds.Right, bounds.Top);
			var p2 = new System.Drawing.Point(bounds.Right, bounds.Bottom);

			// A 3 px light line is drawn first and a 1 px dark line over its center, leaving a
			// light edge on each side. Both fade from fully transparent at the top to full color
			// at the bottom.
			DrawDelimiterVertical(e.Graphics, p1, p2, System.Drawing.Color.FromArgb(0, ColorTable.GroupDelimiterLight), ColorTable.GroupDelimiterLight, 3);
			DrawDelimiterVertical(e.Graphics, p1, p2, System.Drawing.Color.FromArgb(0, ColorTable.GroupDelimiterDark), ColorTable.GroupDelimiterDark, 1);

			// The first group has no previous group, so it never gets a left delimiter.
			RibbonGroup prev = e.Group.PreviousGroup;
			if(prev != null) {
				// A left delimiter is added only when the gap exceeds 10 px. Otherwise the
				// previous group's right delimiter serves both. Example: prev.Right 100 and Left
				// 108 gives a gap of 8, so nothing is drawn; Left 112 gives a gap of 12, so it is
				// drawn.
				if(bounds.Left - prev.Bounds.Right > 10) {
					p1 = new System.Drawing.Point(bounds.Left, bounds.Top);
					p2 = new System.Drawing.Point(bounds.Left, bounds.Bottom);

					DrawDelimiterVertical(e.Graphics, p1, p2, System.Drawing.Color.FromArgb(0, ColorTable.GroupDelimiterLight), ColorTable.GroupDelimiterLight, 3);
					DrawDelimiterVertical(e.Graphics, p1, p2, System.Drawing.Color.FromArgb(0, ColorTable.GroupDelimiterDark), ColorTable.GroupDelimiterDark, 1);
				}
			}
		}

		// Draws vertical delimiter.
		private void DrawDelimiterVertical(System.Drawing.Graphics graphics, System.Drawing.Point p1, System.Drawing.Point p2, System.Drawing.Color color1, System.Drawing.Color color2, int width) {
			using(var lb = new System.Drawing.Drawing2D.LinearGradientBrush(p1, p2, color1, color2))
			using(var p = new System.Drawing.Pen(lb)) {
				p.Width = width;
				// Center alignment keeps lines of different widths on the same x, so the dark line
				// lands in the middle of the light one.
				p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
				graphics.DrawLine(p, p1, p2);
			}
		}

		/// <summary>Draws active tab.</summary>
		/// <param name="e">Event-based information.</param>
		public override void DrawTabActive(RibbonTabRenderEventArgs e) {

			System.Drawing.Rectangle r = e.TabHeaderBounds;
			RibbonProfessionalRendererColorTable ct = GetColorTable(e.Element);
			RibbonTabStateColorInfo cs = ct.TabActive;
			System.Drawing.Rectangle r1 = r;
			// Only the top corners are rounded, so the tab joins the panel below it.
			using(System.Drawing.Drawing2D.GraphicsPath path = RoundRectangle(r1, 3, Corners.North)) {
				System.Drawing.Color c1 = cs.North;
				System.Drawing.Color c2 = cs.South;
				// The outline is drawn before the fill, and the fill then covers the inner half of
				// the 1.6 px stroke. Swapping the two calls would make the border look thicker.
				e.Graphics.DrawPath(path, c1, 1.6f);
				// The gradient fill is skipped for bounds that fail IsBoundsValid, but the outline
				// above is still drawn.
				if(r.IsBoundsValid()) {
					using(var lGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(r, c1, c2, 90f)) {
						e.Graphics.FillPath(lGrBrush, path);
					}
				}
			}
		}

		/// <summary>Calculates area of application menu trigger shape.</summary>
		/// <param name="bounds">Area to draw.</param>
		/// <returns>Converted bounds.</returns>
		protected virtual System.Drawing.Rectangle CalculateApplicationMenuBounds(System.Drawing.Rectangle bounds) {
			// Returns the bounds unchanged. Subclasses may reshape the area, and the result is
			// used for both the back and the text or image.
			return bounds;
		}

		/// <summary>Simply paints a highlight for application menu button.</summary>
		/// <param name="g">Graphics.</param>
		/// <param name="bounds">Area.</param>
		/// <param name="item">Underlying application menu button.</param>
		protected override void DrawApplicationMenu(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, RibbonApplicationMenu item) {
			bounds = CalculateApplicationMenuBounds(bounds);
			DrawApplicationMenuBack(g, bounds, item.Selected, item.Pressed, item.Owner);

			// Text takes priority. The image is painted only when VisualText is null or empty.
			string text = item.VisualText;
			if(!string.IsNullOrEmpty(text)) {
				GalroNix.Windows.Visual.SimpleTextVisual.Paint(g, bounds, text, System.Drawing.Color.White, item.FontToUse, System.Drawing.ContentAlignment.MiddleCenter);
			} else if(item.Image != null) {
				GalroNix.Windows.Visual.ImageVisual.Paint(g, bounds, item.Image, ImageSizeMode.MinimalSize);
			}
		}

		/// <summary>Draws back for application menu instead of custom-painted border.</summary>
		/// <param name="g">Graphics.</param>
		/// <param name="r">Bounds.</param>
		/// <param name="selected">Whether button is selected.</param>
		/// <param name="pressed">Whether button is pressed.</param>
		/// <param name="ribbon">Owner ribbon.</param>
		protected override void DrawApplicationMenuBack(System.Drawing.Graphics g, System.Drawing.Rectangle r, bool selected, bool pressed, Ribbon ribbon) {
			// These fixed green colors do not come from the color table.
			RibbonButtonStateColorInfo cs = new RibbonButtonStateColorInfo() {
				BorderOut = System.Drawing.Color.FromArgb(24, 99, 55),
				BorderIn = System.Drawing.Color.FromArgb(75, 162, 49),
				BgOut = System.Drawing.Color.FromArgb(44, 127, 43),
				BgCenter = System.Drawing.Color.FromArgb(106, 202, 70)
			};

			// When selected, the inner border takes the glow's center color so it blends into the
			// fill.
			if(selected) {
				cs.BorderIn = cs.BgCenter;
			}

			System.Drawing.Rectangle rFill = r;
			System.Drawing.Rectangle rGlossy = r;
			Corners rCorners = Corners.North;

			if(rFill.IsEmpty) rFill = rGlossy;

			System.Drawing.Rectangle rButtonBorderOut = rFill.Shrink(0, 0, 1, 1);
			System.Drawing.Rectangle rButtonBorderIn = rFill.Shrink(1, 1, 2, 2);
			System.Drawing.Rectangle rButtonGlossy = rGlossy.ShrinkToTop(1, 1, 2, 0.36);

			using(System.Drawing.Drawing2D.GraphicsPath pt = RoundRectangle(rButtonBorderOut, GetCornerSize(), rCorners)) {
				g.FillPath(pt, cs.BgOut);

				using(System.Drawing.Drawing2D.GraphicsPath pt2 = new System.Drawing.Drawing2D.GraphicsPath()) {
					// The ellipse is twice the button's height, so its center falls on r.Bottom,
					// the same point as CenterPoint. Example: r = (0,0,40,20) gives ellipse
					// (0,0,40,40) with center (20,20).
					pt2.AddEllipse(new System.Drawing.Rectangle(
						r.Left,
						r.Top,
						r.Width,
						r.Height * 2
						));
					pt2.CloseFigure();
					using(System.Drawing.Drawing2D.PathGradientBrush pgr = new System.Drawing.Drawing2D.PathGradientBrush(pt2)) {
						pgr.WrapMode = System.Drawing.Drawing2D.WrapMode.Clamp;
						pgr.CenterPoint = new System.Drawing.PointF(
							Convert.ToSingle(r.Left + r.Width / 2),
							Convert.ToSingle(r.Bottom)
							);
						pgr.CenterColor = cs.BgCenter;
						pgr.SurroundColors = new System.Drawing.Color[] { cs.BgOut };
						System.Drawing.Drawing2D.Blend bld = new System.Drawing.Drawing2D.Blend(3);
						bld.Factors = new float[] {
							0f,
							0.8f,
							0f
						};
						bld.Positions = new float[] {
							0f,
							0.3f,
							1f
						};
					 
						// The clip becomes the bounding rectangle of the outline intersected with
						// the current clip. The old clip is restored so the borders below are not
						// limited by it.
						var regOld = g.Clip;
						var reg = new System.Drawing.Region(pt);
						reg.Intersect(regOld);
						g.SetClip(reg.GetBounds(g));
						g.FillPath(pgr, pt2);
						g.Clip = regOld;
					}
				}

				// Borders are drawn after the glow so they stay on top of it.
				g.DrawPath(pt, cs.BorderOut);

				g.DrawPathDispose(RoundRectangle(rButtonBorderIn, GetCornerSize(), rCorners), cs.BorderIn);
			}
		}

		/// <summary>Draws gradient background of the ribbon when non-client area is custom drawn.</summary>
		/// <param name="e">Information about render event.</param>
		/// <seealso cref="Ribbon.ActualBorderMode"/>
		public override void OnRenderRibbonBackground(RibbonRenderEventArgs e) {
			// Only a custom-drawn non-client area gets this gradient. Every other mode uses the
			// base rendering.
			if(e.Ribbon.ActualBorderMode == RibbonWindowMode.NonClientAreaCustomDrawn) {
				// This branch needs a RibbonOffice2010ColorTable, because ColorTable2 is null for
				// any other table type.
				var ct = this.ColorTable2;

				// Clearing to the south color first leaves everything below TabStripBottom solid,
				// with the gradient covering only the tab strip.
				e.Graphics.Clear(ct.RibbonBackgroundSouth);

				System.Drawing.Rectangle rWindow = new System.Drawing.Rectangle(0, 0, e.Ribbon.Width, e.Ribbon.TabStripBottom);

				using(System.Drawing.Drawing2D.LinearGradientBrush lb = new System.Drawing.Drawing2D.LinearGradientBrush(rWindow, ct.RibbonBackgroundNorth, ct.RibbonBackgroundSouth, 90)) {
					e.Graphics.FillRectangle(lb, rWindow);
				}
			} else {
				base.OnRenderRibbonBackground(e);
			}
		}

		/// <summary>Renders background of checked button.</summary>
		/// <param name="g">Graphics.</param>
		/// <param name="bounds">Bounds.</param>
		/// <param name="corners">Which corners are rounded.</param>
		public override void DrawButtonChecked(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, Corners corners) {
			// Empty bounds draw nothing.
			if(bounds.IsEmpty) return;

			System.Drawing.Rectangle rOut = bounds.Shrink(0, 0, 1, 1);
			System.Drawing.Rectangle rIn = bounds.Shrink(1, 1, 2, 2);

			using(var ptOut = RoundRectangle(rOut, GetCornerSize(), corners)) {

				// fill off the background
				using(var ptIn = RoundRectangle(rIn, GetCornerSize(), corners)) {
					using(var lGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rIn, ColorTable.ButtonChecked.GlossyNorth, ColorTable.ButtonChecked.GlossySouth, 90)) {
						lGrBrush.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY;
						g.FillPath(lGrBrush, ptIn);
					}
				}

				// shading like in menus
				using(System.Drawing.Drawing2D.GraphicsPath pt = new System.Drawing.Drawing2D.GraphicsPath()) {
					// The white glow ellipse is half the button's height and straddles the bottom
					// edge. Example: height 30 gives gb 15, so the ellipse spans Bottom-7 to
					// Bottom+8.
					int gb = bounds.Height / 2;
					pt.AddEllipse(new System.Drawing.Rectangle(
						bounds.Left,
						bounds.Bottom - gb / 2,
						bounds.Width,
						gb
						));
					pt.CloseFigure();
					using(System.Drawing.Drawing2D.PathGradientBrush pgr = new System.Drawing.Drawing2D.PathGradientBrush(pt)) {
						pgr.WrapMode = System.Drawing.Drawing2D.WrapMode.Clamp;
						pgr.CenterPoint = new System.Drawing.PointF(
							Convert.ToSingle(bounds.Left + bounds.Width / 2),
							Convert.ToSingle(bounds.Bottom)
							);
						pgr.CenterColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.White);
						pgr.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(0, System.Drawing.Color.White) };
						System.Drawing.Drawing2D.Blend bld = new System.Drawing.Drawing2D.Blend(3);
						bld.Factors = new float[] {
							0f,
							0.8f,
							0f
						};
						bld.Positions = new float[] {
							0f,
							0.3f,
							1f
						};
					 
						var regOld = g.Clip;
						var reg = new System.Drawing.Region(ptOut);
						reg.Intersect(regOld);
						g.SetClip(reg.GetBounds(g));
						g.FillPath(pgr, pt);
						g.Clip = regOld;
					}
				}

				// Checked buttons get only an outer border, with no inner border.
				g.DrawPath(ptOut, ColorTable.ButtonChecked.BorderOut);
			}
		}

		/// <summary>Draws selected button that has dropdown.</summary>
		/// <param name="e">Information about performed render.</param>
		/// <param name="button">Rendered button.</param>
		/// <remarks>Both <see cref="RibbonButton.DropDownButtonWidth"/> and <see cref="RibbonButton.Width"/> has some value.</remarks>
		protected override void DrawButtonSplitDropDownSelected(RibbonItemRenderEventArgs e, RibbonButton button) {
			System.Drawing.Rectangle r = button.ButtonFaceBounds;
			// The border shape covers the whole button, but only the face area receives the
			// selected fill.
			DrawButtonSelected2(e.Graphics, button.Bounds, ButtonCorners(button), 1f, GetColorTable(button), System.Drawing.Rectangle.Empty, r);
			DrawSplitButtonSelected(e, button);
		}

		/// <summary>Draws selected button that has dropdown when dropdown button surface is hot.</summary>
		/// <param name="e">Information about performed render.</param>
		/// <param name="button">Rendered button.</param>
		/// <remarks>Both <see cref="RibbonButton.DropDownButtonWidth"/> and <see cref="RibbonButton.Width"/> has some value.</remarks>
		protected override void DrawButtonSplitDropDownDropDownSelected(RibbonItemRenderEventArgs e, RibbonButton button) {
			System.Drawing.Rectangle r = button.DropDownBounds;
			// The border shape covers the whole button, but only the dropdown area receives the
			// selected fill.
			DrawButtonSelected2(e.Graphics, button.Bounds, ButtonCorners(button), 1f, GetColorTable(button), System.Drawing.Rectangle.Empty, r);
			DrawSplitButtonDropDownSelected(e, button);
		}

		// Draws back of selected button. Draws it in same way as DrawButtonSelected.
		private void DrawButtonSelected2(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, RibbonProfessionalRenderer.Corners corners, float step, RibbonProfessionalRendererColorTable ColorTable, System.Drawing.Rectangle innerBounds = default(System.Drawing.Rectangle), System.Drawing.Rectangle selectedBounds = default(System.Drawing.Rectangle)) {
			// A step of 0 draws nothing. Any other value picks the selected colors through
			// GetButtonSelectedColorInfo.
			if(step == 0f) return;

			RibbonButtonStateColorInfo cs = ColorTable.GetButtonSelectedColorInfo(step);

			// When innerBounds is empty, the borders fall back to the full bounds.
			if(innerBounds.IsEmpty) innerBounds = bounds;

			System.Drawing.Rectangle rButtonBorderOut = innerBounds.Shrink(0, 0, 1, 1);
			System.Drawing.Rectangle rButtonBorderIn = innerBounds.Shrink(1, 1, 2, 2);
			System.Drawing.Rectangle rButtonGlossy = bounds.ShrinkToTop(1, 1, 2, 0.36);

			// draw back pressed to not nice black lines
			if(!selectedBounds.IsEmpty) {
				// The fill stops one pixel short on the right and bottom. Example: (10,5)-(50,25)
				// becomes (10,5)-(49,24).
				System.Drawing.Rectangle rButtonBackPressedDark2 = System.Drawing.Rectangle.FromLTRB(
					selectedBounds.Left,
					selectedBounds.Top,
					selectedBounds.Right - 1,
					selectedBounds.Bottom - 1);

				using(System.Drawing.Drawing2D.GraphicsPath pt = RoundRectangle(rButtonBackPressedDark2, GetCornerSize(), corners)) {
					g.FillPath(pt, cs.BgOut);
					DoPaintButtonBackground(g, selectedBounds, cs, pt);
				}
			}

			using(System.Drawing.Drawing2D.GraphicsPath pt = RoundRectangle(rButtonBorderOut, GetCornerSize(), corners)) {
				// The whole outline is filled only when no selectedBounds is given. The borders
				// below always span the full bounds.
				if(selectedBounds.IsEmpty) g.FillPath(pt, cs.BgOut);
				if(selectedBounds.IsEmpty) DoPaintButtonBackground(g, bounds, cs, pt);

				g.DrawPath(pt, cs.BorderOut);
			}
			using(System.Drawing.Drawing2D.GraphicsPath pt = RoundRectangle(rButtonBorderIn, GetCornerSize(), corners))
				g.DrawPath(pt, cs.BorderIn);

			if(rButtonGlossy.IsBoundsValid()) {
				// The glossy top rounds only those top corners that are rounded in the corners
				// argument.
				using(System.Drawing.Drawing2D.GraphicsPath pt = RoundRectangle(rButtonGlossy, GetCornerSize(), corners & (Corners.NorthWest | Corners.NorthEast))) {
					using(
						System.Drawing.Drawing2D.LinearGradientBrush lb = new System.Drawing.Drawing2D.LinearGradientBrush(rButtonGlossy, cs.GlossyNorth, cs.GlossySouth, 90)
					) {
						// TileFlipXY keeps edge pixels from picking up the wrapped opposite color
						// of the gradient.
						lb.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY;
						g.FillPath(lb, pt);
					}
				}
			}
		}

		/// <summary>
		/// Paints a radial glow from the bottom middle of the bounds, blending BgCenter out to
		/// BgOut, clipped to the given outline.
		/// </summary>
		private void DoPaintButtonBackground(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, RibbonButtonStateColorInfo colorInfo, System.Drawing.Drawing2D.GraphicsPath boundsPath) {
			using(System.Drawing.Drawing2D.GraphicsPath pt = new System.Drawing.Drawing2D.GraphicsPath()) {
				pt.AddEllipse(new System.Drawing.Rectangle(
					bounds.Left,
					bounds.Top,
					bounds.Width,
					bounds.Height * 2
					));
				pt.CloseFigure();
				using(System.Drawing.Drawing2D.PathGradientBrush pgr = new System.Drawing.Drawing2D.PathGradientBrush(pt)) {
					pgr.WrapMode = System.Drawing.Drawing2D.WrapMode.Clamp;
					pgr.CenterPoint = new System.Drawing.PointF(
						Convert.ToSingle(bounds.Left + bounds.Width / 2),
						Convert.ToSingle(bounds.Bottom)
						);
					pgr.CenterColor = colorInfo.BgCenter;
					pgr.SurroundColors = new System.Drawing.Color[] { colorInfo.BgOut };
					System.Drawing.Drawing2D.Blend bld = new System.Drawing.Drawing2D.Blend(3);
					bld.Factors = new float[] {
						0f,
						0.8f,
						0f
					};
					bld.Positions = new float[] {
						0f,
						0.3f,
						1f
					};
				 
					var regOld = g.Clip;
					var reg = new System.Drawing.Region(boundsPath);
					reg.Intersect(regOld);
					g.SetClip(reg.GetBounds(g));
					g.FillPath(pgr, pt);
					g.Clip = regOld;
				}
			}
		}
	}
}
