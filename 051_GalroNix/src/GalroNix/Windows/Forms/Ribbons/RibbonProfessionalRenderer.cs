using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons.ProfessionalRenderStyles;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Draws the ribbon in the Office 2007 manner from a colour table: gradient tabs and groups,
    /// glossy button highlights and a round application button. The skins' renderers derive from
    /// it and replace single parts.
    /// </summary>
    public class RibbonProfessionalRenderer : RibbonRenderer
    {
        /// <summary>
        /// Which corners of a rectangle are rounded.
        /// </summary>
        [Flags]
        public enum Corners
        {
            None = 0,
            NorthWest = 2,
            NorthEast = 4,
            SouthEast = 8,
            SouthWest = 16,
            All = NorthWest | NorthEast | SouthEast | SouthWest,
            North = NorthWest | NorthEast,
            South = SouthEast | SouthWest,
            East = NorthEast | SouthEast,
            West = NorthWest | SouthWest
        }

        private RibbonProfessionalRendererColorTable _colorTable;

        public RibbonProfessionalRenderer(Ribbon ribbon)
            : this(ribbon, null)
        {
        }

        public RibbonProfessionalRenderer(Ribbon ribbon, RibbonProfessionalRendererColorTable colorTable)
        {
            Ribbon = ribbon;
            _colorTable = colorTable ?? CreateDefaultColorTable();
        }

        public Ribbon Ribbon { get; private set; }

        public RibbonProfessionalRendererColorTable ColorTable
        {
            get { return _colorTable; }
            set { _colorTable = value; }
        }

        protected virtual RibbonProfessionalRendererColorTable CreateDefaultColorTable()
        {
            return new RibbonProfessionalRendererColorTable();
        }

        protected virtual int GetCornerSize()
        {
            return 3;
        }

        /// <summary>
        /// The colour table an element is drawn with.
        /// </summary>
        public RibbonProfessionalRendererColorTable GetColorTable(RibbonElement element)
        {
            return ColorTable;
        }

        #region Shapes

        public static GraphicsPath RoundRectangle(Rectangle r, int radius)
        {
            return RoundRectangle(r, radius, Corners.All);
        }

        /// <summary>
        /// A rectangle whose chosen corners are rounded with the radius.
        /// </summary>
        public static GraphicsPath RoundRectangle(Rectangle r, int radius, Corners corners)
        {
            GraphicsPath path = new GraphicsPath();
            int d = radius * 2;
            if (radius <= 0 || r.Width < d || r.Height < d)
            {
                path.AddRectangle(r);
                return path;
            }
            int nw = (corners & Corners.NorthWest) != 0 ? d : 0;
            int ne = (corners & Corners.NorthEast) != 0 ? d : 0;
            int se = (corners & Corners.SouthEast) != 0 ? d : 0;
            int sw = (corners & Corners.SouthWest) != 0 ? d : 0;

            path.AddLine(r.Left + nw, r.Top, r.Right - ne, r.Top);
            if (ne > 0)
                path.AddArc(Rectangle.FromLTRB(r.Right - ne, r.Top, r.Right, r.Top + ne), -90, 90);
            path.AddLine(r.Right, r.Top + ne, r.Right, r.Bottom - se);
            if (se > 0)
                path.AddArc(Rectangle.FromLTRB(r.Right - se, r.Bottom - se, r.Right, r.Bottom), 0, 90);
            path.AddLine(r.Right - se, r.Bottom, r.Left + sw, r.Bottom);
            if (sw > 0)
                path.AddArc(Rectangle.FromLTRB(r.Left, r.Bottom - sw, r.Left + sw, r.Bottom), 90, 90);
            path.AddLine(r.Left, r.Bottom - sw, r.Left, r.Top + nw);
            if (nw > 0)
                path.AddArc(Rectangle.FromLTRB(r.Left, r.Top, r.Left + nw, r.Top + nw), 180, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// The outline of an active tab together with the content under it.
        /// </summary>
        public virtual GraphicsPath CreateCompleteTabPath(Rectangle headerBounds, Rectangle contentBounds)
        {
            return CreateCompleteTabPath(headerBounds, contentBounds, GetCornerSize(), GetCornerSize());
        }

        public GraphicsPath CreateCompleteTabPath(Rectangle headerBounds, Rectangle contentBounds, int headerRadius, int contentRadius)
        {
            GraphicsPath path = new GraphicsPath();
            int hr = Math.Max(0, headerRadius), cr = Math.Max(0, contentRadius);
            Rectangle h = headerBounds, c = contentBounds;
            path.AddLine(h.Left, h.Bottom, h.Left, h.Top + hr);
            if (hr > 0)
                path.AddArc(new Rectangle(h.Left, h.Top, hr * 2, hr * 2), 180, 90);
            path.AddLine(h.Left + hr, h.Top, h.Right - hr, h.Top);
            if (hr > 0)
                path.AddArc(new Rectangle(h.Right - hr * 2, h.Top, hr * 2, hr * 2), -90, 90);
            path.AddLine(h.Right, h.Top + hr, h.Right, c.Top);
            path.AddLine(h.Right, c.Top, c.Right - cr, c.Top);
            if (cr > 0)
                path.AddArc(new Rectangle(c.Right - cr * 2, c.Top, cr * 2, cr * 2), -90, 90);
            path.AddLine(c.Right, c.Top + cr, c.Right, c.Bottom - cr);
            if (cr > 0)
                path.AddArc(new Rectangle(c.Right - cr * 2, c.Bottom - cr * 2, cr * 2, cr * 2), 0, 90);
            path.AddLine(c.Right - cr, c.Bottom, c.Left + cr, c.Bottom);
            if (cr > 0)
                path.AddArc(new Rectangle(c.Left, c.Bottom - cr * 2, cr * 2, cr * 2), 90, 90);
            path.AddLine(c.Left, c.Bottom - cr, c.Left, c.Top + cr);
            if (cr > 0)
                path.AddArc(new Rectangle(c.Left, c.Top, cr * 2, cr * 2), 180, 90);
            path.AddLine(c.Left + cr, c.Top, h.Left, c.Top);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// The corners a button rounds: all of them unless it sits inside an item group.
        /// </summary>
        protected Corners ButtonCorners(RibbonButton button)
        {
            RibbonItemGroup group = button.OwnerItem as RibbonItemGroup;
            if (group == null)
                return Corners.All;
            RibbonItem first = group.FirstItem, last = group.LastItem;
            Corners corners = Corners.None;
            if (button == first)
                corners |= Corners.West;
            if (button == last)
                corners |= Corners.East;
            return corners;
        }

        private static void Fill(Graphics g, GraphicsPath path, Color color)
        {
            using (SolidBrush brush = new SolidBrush(color))
                g.FillPath(brush, path);
        }

        private static void Outline(Graphics g, GraphicsPath path, Color color)
        {
            using (Pen pen = new Pen(color))
                g.DrawPath(pen, path);
        }

        private static void FillGradient(Graphics g, GraphicsPath path, Rectangle r, Color north, Color south)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(r.X, r.Y - 1, r.Width, r.Height + 2), north, south, 90f))
                g.FillPath(brush, path);
        }

        #endregion

        #region Ribbon, caption bar and tabs

        public override void OnRenderRibbonBackground(RibbonRenderEventArgs e)
        {
            e.Graphics.Clear(ColorTable.RibbonBackground);
        }

        public override void OnRenderRibbonCaptionBar(RibbonRenderEventArgs e)
        {
            Rectangle r = e.ClipRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            RibbonCaptionBarStateColorInfo c = ColorTable.CaptionBar;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, c.Caption1, c.Caption5, 90f))
                e.Graphics.FillRectangle(brush, r);
            using (Pen pen = new Pen(c.Caption7))
                e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);

            Form form = e.Ribbon != null ? e.Ribbon.FindForm() : null;
            if (form != null && !string.IsNullOrEmpty(form.Text))
                TextRenderer.DrawText(e.Graphics, form.Text, SystemFonts.CaptionFont, r, ColorTable.CaptionTextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }

        public override void OnRenderRibbonTab(RibbonTabRenderEventArgs e)
        {
            RibbonTab tab = e.Tab;
            Ribbon ribbon = e.Ribbon ?? tab.Owner;
            if (tab.Active && (ribbon == null || !ribbon.Minimized || e.TabHeaderBounds != tab.TabBounds))
                DrawTabActive(e);
            else if (tab.Active || tab.Selected)
                DrawTabSelected(e);
        }

        public virtual void DrawTabActive(RibbonTabRenderEventArgs e)
        {
            Rectangle r = e.TabHeaderBounds;
            RibbonTabStateColorInfo cs = GetColorTable(e.Element).TabActive;
            using (GraphicsPath path = RoundRectangle(Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom + 1), GetCornerSize(), Corners.North))
            {
                FillGradient(e.Graphics, path, r, cs.North, cs.South);
                Outline(e.Graphics, path, cs.Border);
            }
        }

        public virtual void DrawTabSelected(RibbonTabRenderEventArgs e)
        {
            Rectangle r = e.TabHeaderBounds;
            RibbonTabStateColorInfo cs = GetColorTable(e.Element).TabSelected;
            using (GraphicsPath path = RoundRectangle(Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom), GetCornerSize(), Corners.North))
            {
                FillGradient(e.Graphics, path, r, cs.North, cs.South);
                Outline(e.Graphics, path, cs.Border);
            }
        }

        public override void DrawActiveTabHeader(Graphics graphics, Rectangle headerBounds)
        {
            RibbonTabStateColorInfo cs = ColorTable.TabActive;
            using (GraphicsPath path = RoundRectangle(headerBounds, GetCornerSize(), Corners.North))
            {
                FillGradient(graphics, path, headerBounds, cs.North, cs.South);
                Outline(graphics, path, cs.Border);
            }
        }

        public override void OnRenderRibbonTabText(RibbonTabRenderEventArgs e)
        {
            RibbonTab tab = e.Tab;
            RibbonProfessionalRendererColorTable ct = GetColorTable(tab);
            Color color = tab.Active ? ct.TabActive.Text : tab.Selected ? ct.TabSelected.Text : ct.TabNormal.Text;
            TextRenderer.DrawText(e.Graphics, tab.VisualText, tab.FontToUse, e.TabHeaderBounds, color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }

        public override void OnRenderRibbonTabContentBackground(RibbonTabRenderEventArgs e)
        {
            Rectangle c = e.TabContentBounds;
            if (c.Width <= 0 || c.Height <= 0)
                return;
            RibbonProfessionalRendererColorTable ct = GetColorTable(e.Tab);
            Rectangle outline = Rectangle.FromLTRB(c.Left, c.Top, c.Right - 1, c.Bottom - 1);
            using (GraphicsPath path = RoundRectangle(outline, GetCornerSize()))
            {
                FillGradient(e.Graphics, path, c, ct.TabNormal.ContentNorth, ct.TabNormal.ContentSouth);
                Outline(e.Graphics, path, ct.TabActive.Border);
            }
            // The active header opens into the content: the content's top border under it is covered.
            Rectangle h = e.Tab.TabBounds;
            if (e.Tab.Active && !h.IsEmpty && h.Bottom >= c.Top - 1)
            {
                using (Pen pen = new Pen(ct.TabActive.South))
                    e.Graphics.DrawLine(pen, h.Left + 1, c.Top, h.Right - 1, c.Top);
            }
        }

        public override void OnRenderTabScrollButtons(RibbonTabRenderEventArgs e)
        {
            RibbonTab tab = e.Tab;
            if (tab.ScrollLeftVisible)
                DrawScrollButton(e.Graphics, tab.ScrollLeftBounds, tab.ScrollLeftSelected, tab.ScrollLeftPressed, false);
            if (tab.ScrollRightVisible)
                DrawScrollButton(e.Graphics, tab.ScrollRightBounds, tab.ScrollRightSelected, tab.ScrollRightPressed, true);
        }

        private void DrawScrollButton(Graphics g, Rectangle r, bool selected, bool pressed, bool right)
        {
            RibbonButtonStateColorInfo cs = pressed ? ColorTable.ButtonPressed : selected ? ColorTable.ButtonSelected : ColorTable.ButtonNormal;
            DrawButtonState(g, r, Corners.All, cs);
            DrawArrow(g, r, ColorTable.Arrow, right ? ArrowDirection.Right : ArrowDirection.Left);
        }

        public override void OnRenderRibbonMinimizedBottomLine(RibbonRenderEventArgs e)
        {
            Ribbon ribbon = e.Ribbon;
            using (Pen pen = new Pen(ColorTable.TabActive.Border))
                e.Graphics.DrawLine(pen, 0, ribbon.Height - 1, ribbon.Width, ribbon.Height - 1);
        }

        public override void OnRenderRibbonMinimizePopupBackground(RibbonRenderEventArgs e)
        {
            Rectangle r = e.ClipRectangle;
            using (GraphicsPath path = RoundRectangle(Rectangle.FromLTRB(r.Left, r.Top, r.Right - 1, r.Bottom - 1), GetCornerSize()))
            {
                e.Graphics.Clear(ColorTable.RibbonBackground);
                FillGradient(e.Graphics, path, r, ColorTable.TabNormal.ContentNorth, ColorTable.TabNormal.ContentSouth);
                Outline(e.Graphics, path, ColorTable.TabActive.Border);
            }
        }

        public override void OnRenderRibbonQuickAccessToolbarBackground(RibbonRenderEventArgs e)
        {
            Rectangle r = e.ClipRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (GraphicsPath path = RoundRectangle(Rectangle.FromLTRB(r.Left, r.Top, r.Right - 1, r.Bottom - 1), r.Height / 2))
            {
                FillGradient(e.Graphics, path, r, ColorTable.QuickAccessUpper, ColorTable.QuickAccessLower);
                Outline(e.Graphics, path, ColorTable.QuickAccessBorderDark);
            }
        }

        #endregion

        #region Contextual tab groups

        protected virtual void PrepareContextualTabGroupTextRender(RibbonTextEventArgs e, ref Color foreColor, ref bool embedded)
        {
            foreColor = ColorTable.Text;
        }

        public virtual void DrawContextualTabGroup(Graphics g, Rectangle bounds, RibbonContextualTabGroup element)
        {
            Color color = element.ColorScheme.IsEmpty ? ColorTable.TabSelected.Border : element.ColorScheme;
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(bounds.X, bounds.Y - 1, bounds.Width, bounds.Height + 2), Color.FromArgb(0, color), Color.FromArgb(120, color), 90f))
                g.FillRectangle(brush, bounds);
            using (Pen pen = new Pen(color, 3))
                g.DrawLine(pen, bounds.Left, bounds.Top + 1, bounds.Right, bounds.Top + 1);
        }

        #endregion

        #region Groups

        public override void OnRenderRibbonGroupBackground(RibbonGroupRenderEventArgs e)
        {
            RibbonGroup group = e.Group;
            if (group.SizeMode == RibbonElementSizeMode.Overflow && e.Canvas != group.PopUp)
            {
                DrawGroupOverflow(e);
                return;
            }
            DrawGroupBackground(e);
            DrawGroupDelimiter(e, GetColorTable(group));
            if (group.ButtonMoreVisible && group.HasButtonMoreClickHandler && !group.ButtonMoreBounds.IsEmpty)
                DrawGroupMoreButton(e);
        }

        /// <summary>
        /// A rounded frame with the caption band at the bottom, lighter while hovered.
        /// </summary>
        protected virtual void DrawGroupBackground(RibbonGroupRenderEventArgs e)
        {
            RibbonGroup group = e.Group;
            RibbonProfessionalRendererColorTable ct = GetColorTable(group);
            RibbonGroupStateColorInfo cs = group.Selected ? ct.GroupSelected : ct.GroupNormal;
            Rectangle r = Rectangle.FromLTRB(group.Bounds.Left, group.Bounds.Top, group.Bounds.Right - 1, group.Bounds.Bottom - 1);
            using (GraphicsPath path = RoundRectangle(r, GetCornerSize()))
            {
                if (!cs.Background.IsEmpty)
                    Fill(e.Graphics, path, cs.Background);
                Rectangle band = Rectangle.FromLTRB(r.Left + 1, group.ContentBounds.Bottom, r.Right, r.Bottom);
                if (band.Height > 0)
                {
                    using (GraphicsPath bandPath = RoundRectangle(band, GetCornerSize(), Corners.South))
                        Fill(e.Graphics, bandPath, cs.TextBackground);
                }
                Outline(e.Graphics, path, cs.DarkBorder);
            }
            using (GraphicsPath inner = RoundRectangle(Rectangle.Inflate(r, -1, -1), GetCornerSize()))
                Outline(e.Graphics, inner, cs.LightBorder);
        }

        /// <summary>
        /// Lines between groups; none in the Office 2007 look, whose groups are framed.
        /// </summary>
        protected virtual void DrawGroupDelimiter(RibbonGroupRenderEventArgs e, RibbonProfessionalRendererColorTable colorTable)
        {
        }

        private void DrawGroupMoreButton(RibbonGroupRenderEventArgs e)
        {
            RibbonGroup group = e.Group;
            Rectangle r = group.ButtonMoreBounds;
            if (group.ButtonMorePressed)
                DrawButtonPressed(e.Graphics, r, Corners.All, ColorTable);
            else if (group.ButtonMoreSelected)
                DrawButtonSelected(e.Graphics, r, Corners.All, ColorTable);
            // The dialog launcher glyph: a corner and an arrow pointing to the bottom right.
            Color color = ColorTable.Arrow;
            int x = r.Left + (r.Width - 7) / 2, y = r.Top + (r.Height - 7) / 2;
            using (Pen pen = new Pen(color))
            {
                e.Graphics.DrawLine(pen, x, y, x + 4, y);
                e.Graphics.DrawLine(pen, x, y, x, y + 4);
                e.Graphics.DrawLine(pen, x + 2, y + 2, x + 6, y + 6);
                e.Graphics.DrawLine(pen, x + 6, y + 3, x + 6, y + 6);
                e.Graphics.DrawLine(pen, x + 3, y + 6, x + 6, y + 6);
            }
        }

        /// <summary>
        /// A collapsed group looks like a large drop-down button: its image over its caption.
        /// </summary>
        protected virtual void DrawGroupOverflow(RibbonGroupRenderEventArgs e)
        {
            RibbonGroup group = e.Group;
            Rectangle r = Rectangle.FromLTRB(group.Bounds.Left, group.Bounds.Top, group.Bounds.Right - 1, group.Bounds.Bottom - 1);
            if (group.Pressed || group.PopupShowed)
                DrawButtonPressed(e.Graphics, r, Corners.All, ColorTable);
            else if (group.Selected)
                DrawButtonSelected(e.Graphics, r, Corners.All, ColorTable);
            else
            {
                RibbonGroupStateColorInfo cs = ColorTable.GroupNormal;
                using (GraphicsPath path = RoundRectangle(r, GetCornerSize()))
                {
                    FillGradient(e.Graphics, path, r, cs.OverflowBackgroundNorth, cs.OverflowBackgroundSouth);
                    Outline(e.Graphics, path, cs.DarkBorder);
                }
            }
            Image image = group.Image;
            if (image != null)
            {
                Rectangle imageBounds = new Rectangle(r.Left + (r.Width - 32) / 2, r.Top + 8, 32, 32);
                e.Graphics.DrawImage(image, imageBounds);
            }
        }

        public override void OnRenderRibbonGroupText(RibbonGroupRenderEventArgs e)
        {
            RibbonGroup group = e.Group;
            string text = group.VisualText;
            if (string.IsNullOrEmpty(text))
                return;
            Color color = GetColorTable(group).GroupNormal.Text;
            if (group.SizeMode == RibbonElementSizeMode.Overflow && e.Canvas != group.PopUp)
            {
                Rectangle textBounds = Rectangle.FromLTRB(group.Bounds.Left + 2, group.Bounds.Top + 44, group.Bounds.Right - 2, group.Bounds.Bottom - 10);
                TextRenderer.DrawText(e.Graphics, text, group.FontToUse, textBounds, ColorTable.Text,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak);
                DrawArrow(e.Graphics, new Rectangle(group.Bounds.Left + (group.Bounds.Width - 5) / 2, group.Bounds.Bottom - 10, 5, 3), ColorTable.Arrow, ArrowDirection.Down);
                return;
            }
            int right = group.ButtonMoreVisible && group.HasButtonMoreClickHandler ? group.ButtonMoreBounds.Left : group.Bounds.Right;
            Rectangle band = Rectangle.FromLTRB(group.Bounds.Left, group.ContentBounds.Bottom, Math.Max(group.Bounds.Left, right), group.Bounds.Bottom);
            TextRenderer.DrawText(e.Graphics, text, group.FontToUse, band, color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        public override void OnRenderGroupPopupBackground(RibbonCanvasEventArgs e)
        {
            Rectangle r = e.Bounds;
            e.Graphics.Clear(ColorTable.RibbonBackground);
            using (GraphicsPath path = RoundRectangle(r, 0))
                FillGradient(e.Graphics, path, r, ColorTable.TabNormal.ContentNorth, ColorTable.TabNormal.ContentSouth);
        }

        public override void OnRenderGroupPopupBorder(RibbonCanvasEventArgs e)
        {
            Rectangle r = e.Bounds;
            using (Pen pen = new Pen(ColorTable.TabActive.Border))
                e.Graphics.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
        }

        #endregion

        #region Items

        public override void OnRenderRibbonItem(RibbonItemRenderEventArgs e)
        {
            RibbonItem item = e.Item;
            if (item is RibbonButton)
                DrawButtonItem(e, (RibbonButton)item);
            else if (item is RibbonSeparator)
                DrawSeparator(e, (RibbonSeparator)item);
            else if (item is RibbonItemGroup)
                DrawItemGroup(e, (RibbonItemGroup)item);
            else if (item is RibbonTextBox)
                DrawTextBox(e, (RibbonTextBox)item);
            else if (item is RibbonGallery)
                DrawGallery(e, (RibbonGallery)item);
        }

        private void DrawButtonItem(RibbonItemRenderEventArgs e, RibbonButton button)
        {
            Graphics g = e.Graphics;
            RibbonProfessionalRendererColorTable ct = GetColorTable(button);
            Rectangle r = button.Bounds;

            if (button.SizeMode == RibbonElementSizeMode.DropDown)
            {
                // A menu row: the highlight spans the row, a check shows in the image bar.
                if (button.Enabled && (button.Selected || button.DropDownVisible))
                    DrawButtonSelected(g, Rectangle.Inflate(r, -1, 0), Corners.All, ct);
                if (button.Checked && !button.ImageBounds.IsEmpty)
                {
                    Rectangle box = Rectangle.Inflate(button.ImageBounds, 2, 2);
                    DrawButtonChecked(g, box, Corners.All);
                    if (button.ImageToDraw == null)
                        DrawCheckMark(g, box, button.Enabled ? ct.Arrow : ct.ArrowDisabled);
                }
                if (button.ArrowVisible)
                    DrawArrow(g, button.ArrowBounds, button.Enabled ? ct.Arrow : ct.ArrowDisabled, ArrowDirection.Right);
                return;
            }

            Corners corners = ButtonCorners(button);
            if (!button.Enabled)
            {
                if (button.Selected)
                    DrawButtonDisabled(g, r, corners, ct);
            }
            else if (button.Pressed || button.DropDownPressed || button.DropDownVisible)
                DrawButtonPressed(g, r, corners, ct);
            else if (button.Selected)
            {
                if (button.Style == RibbonButtonStyle.SplitDropDown && button.ArrowVisible)
                {
                    if (button.DropDownSelected)
                        DrawButtonSplitDropDownDropDownSelected(e, button);
                    else
                        DrawButtonSplitDropDownSelected(e, button);
                }
                else
                    DrawButtonSelected(g, r, corners, ct);
            }
            else if (button.Checked && button.CheckBackVisible)
                DrawButtonChecked(g, r, corners);

            if (button.ArrowVisible)
                DrawArrow(g, button.ArrowBounds, button.Enabled ? ct.Arrow : ct.ArrowDisabled, ArrowDirection.Down);
        }

        public void DrawButtonSelected(Graphics g, Rectangle bounds, Corners corners, RibbonProfessionalRendererColorTable colorTable)
        {
            DrawButtonState(g, bounds, corners, colorTable.ButtonSelected);
        }

        public void DrawButtonPressed(Graphics g, Rectangle bounds, Corners corners, RibbonProfessionalRendererColorTable colorTable)
        {
            DrawButtonState(g, bounds, corners, colorTable.ButtonPressed);
        }

        public void DrawButtonDisabled(Graphics g, Rectangle bounds, Corners corners, RibbonProfessionalRendererColorTable colorTable)
        {
            DrawButtonState(g, bounds, corners, colorTable.ButtonDisabled);
        }

        public virtual void DrawButtonChecked(Graphics g, Rectangle bounds, Corners corners)
        {
            DrawButtonState(g, bounds, corners, ColorTable.ButtonChecked);
        }

        /// <summary>
        /// A button background: the outer fill with a glow from the bottom, a glossy top half and
        /// the two borders.
        /// </summary>
        protected void DrawButtonState(Graphics g, Rectangle bounds, Corners corners, RibbonButtonStateColorInfo cs)
        {
            if (bounds.Width < 3 || bounds.Height < 3)
                return;
            Rectangle rOut = Rectangle.FromLTRB(bounds.Left, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
            Rectangle rIn = Rectangle.FromLTRB(bounds.Left + 1, bounds.Top + 1, bounds.Right - 2, bounds.Bottom - 2);
            Rectangle rGlossy = Rectangle.FromLTRB(bounds.Left + 1, bounds.Top + 1, bounds.Right - 1, bounds.Top + Math.Max(2, bounds.Height * 2 / 5));
            int radius = GetCornerSize();

            using (GraphicsPath path = RoundRectangle(rOut, radius, corners))
            {
                FillGradient(g, path, rOut, cs.BgCenter, cs.BgOut);
                using (GraphicsPath glossy = RoundRectangle(rGlossy, radius, corners & Corners.North))
                    FillGradient(g, glossy, rGlossy, cs.GlossyNorth, cs.GlossySouth);
                Outline(g, path, cs.BorderOut);
            }
            using (GraphicsPath inner = RoundRectangle(rIn, radius, corners))
                Outline(g, inner, cs.BorderIn);
        }

        protected virtual void DrawButtonSplitDropDownSelected(RibbonItemRenderEventArgs e, RibbonButton button)
        {
            DrawButtonSelected(e.Graphics, button.ButtonFaceBounds, Corners.West, GetColorTable(button));
            DrawSplitButtonSelected(e, button);
        }

        protected virtual void DrawButtonSplitDropDownDropDownSelected(RibbonItemRenderEventArgs e, RibbonButton button)
        {
            DrawButtonSelected(e.Graphics, button.DropDownBounds, Corners.East, GetColorTable(button));
            DrawSplitButtonDropDownSelected(e, button);
        }

        /// <summary>
        /// The outline of the arrow part while the face of a split button is highlighted.
        /// </summary>
        protected void DrawSplitButtonSelected(RibbonItemRenderEventArgs e, RibbonButton button)
        {
            using (GraphicsPath path = RoundRectangle(Rectangle.FromLTRB(button.DropDownBounds.Left, button.DropDownBounds.Top, button.DropDownBounds.Right - 1, button.DropDownBounds.Bottom - 1), GetCornerSize(), Corners.East))
                Outline(e.Graphics, path, GetColorTable(button).ButtonSelected.BorderOut);
        }

        /// <summary>
        /// The outline of the face while the arrow part of a split button is highlighted.
        /// </summary>
        protected void DrawSplitButtonDropDownSelected(RibbonItemRenderEventArgs e, RibbonButton button)
        {
            using (GraphicsPath path = RoundRectangle(Rectangle.FromLTRB(button.ButtonFaceBounds.Left, button.ButtonFaceBounds.Top, button.ButtonFaceBounds.Right - 1, button.ButtonFaceBounds.Bottom - 1), GetCornerSize(), Corners.West))
                Outline(e.Graphics, path, GetColorTable(button).ButtonSelected.BorderOut);
        }

        private static void DrawCheckMark(Graphics g, Rectangle r, Color color)
        {
            using (Pen pen = new Pen(color, 2))
            {
                int x = r.Left + r.Width / 2, y = r.Top + r.Height / 2;
                g.DrawLines(pen, new[] { new Point(x - 4, y), new Point(x - 1, y + 3), new Point(x + 4, y - 3) });
            }
        }

        protected void DrawArrow(Graphics g, Rectangle r, Color color, ArrowDirection direction)
        {
            if (r.IsEmpty)
                return;
            Point[] points;
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            switch (direction)
            {
                case ArrowDirection.Up:
                    points = new[] { new Point(cx - 3, cy + 1), new Point(cx + 3, cy + 1), new Point(cx, cy - 2) };
                    break;
                case ArrowDirection.Left:
                    points = new[] { new Point(cx + 1, cy - 3), new Point(cx + 1, cy + 3), new Point(cx - 2, cy) };
                    break;
                case ArrowDirection.Right:
                    points = new[] { new Point(cx - 1, cy - 3), new Point(cx - 1, cy + 3), new Point(cx + 2, cy) };
                    break;
                default:
                    points = new[] { new Point(cx - 3, cy - 1), new Point(cx + 3, cy - 1), new Point(cx, cy + 2) };
                    break;
            }
            SmoothingMode mode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.None;
            using (SolidBrush brush = new SolidBrush(color))
                g.FillPolygon(brush, points);
            g.SmoothingMode = mode;
        }

        private void DrawSeparator(RibbonItemRenderEventArgs e, RibbonSeparator separator)
        {
            Graphics g = e.Graphics;
            Rectangle r = separator.Bounds;
            RibbonProfessionalRendererColorTable ct = GetColorTable(separator);
            if (separator.SizeMode == RibbonElementSizeMode.DropDown)
            {
                if (!string.IsNullOrEmpty(separator.Text))
                {
                    using (SolidBrush brush = new SolidBrush(ct.SeparatorBg))
                        g.FillRectangle(brush, r);
                    using (Pen pen = new Pen(ct.SeparatorLine))
                        g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                }
                else
                {
                    int x = r.Left + 30, y = r.Top + r.Height / 2;
                    using (Pen pen = new Pen(ct.DropDownImageSeparator))
                        g.DrawLine(pen, x, y, r.Right, y);
                }
                return;
            }
            int lx = r.Left + r.Width / 2;
            using (Pen dark = new Pen(ct.SeparatorDark))
                g.DrawLine(dark, lx, r.Top, lx, r.Bottom);
            using (Pen light = new Pen(ct.SeparatorLight))
                g.DrawLine(light, lx + 1, r.Top, lx + 1, r.Bottom);
        }

        /// <summary>
        /// The frame behind the buttons of an item group.
        /// </summary>
        public virtual void DrawItemGroup(RibbonItemRenderEventArgs e, RibbonItemGroup grp)
        {
            Rectangle r = Rectangle.FromLTRB(grp.Bounds.Left, grp.Bounds.Top, grp.Bounds.Right - 1, grp.Bounds.Bottom - 1);
            using (GraphicsPath path = RoundRectangle(r, GetCornerSize()))
                FillGradient(e.Graphics, path, r, ColorTable.ButtonNormal.GlossyNorth, ColorTable.ButtonNormal.BgOut);
        }

        public virtual void DrawItemGroupBorder(RibbonItemRenderEventArgs e, RibbonItemGroup grp)
        {
            Rectangle r = Rectangle.FromLTRB(grp.Bounds.Left, grp.Bounds.Top, grp.Bounds.Right - 1, grp.Bounds.Bottom - 1);
            using (GraphicsPath path = RoundRectangle(r, GetCornerSize()))
                Outline(e.Graphics, path, ColorTable.ButtonNormal.BorderOut);
            using (Pen pen = new Pen(ColorTable.ButtonNormal.BorderOut))
            {
                foreach (RibbonItem item in grp.Items.VisibleElements)
                {
                    if (item.Bounds.Right < r.Right - 1)
                        e.Graphics.DrawLine(pen, item.Bounds.Right, r.Top, item.Bounds.Right, r.Bottom);
                }
            }
        }

        private void DrawTextBox(RibbonItemRenderEventArgs e, RibbonTextBox textBox)
        {
            Rectangle r = textBox.TextBoxBounds;
            if (r.IsEmpty)
                return;
            RibbonProfessionalRendererColorTable ct = GetColorTable(textBox);
            Color back = textBox.Selected || textBox.Editing ? ct.TextBoxSelectedBackground : ct.TextBoxUnselectedBg;
            if (!textBox.Enabled)
                back = ct.RibbonBackground;
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, r);
            using (Pen pen = new Pen(ct.TextBoxBorder))
                e.Graphics.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
            RibbonComboBox combo = textBox as RibbonComboBox;
            if (combo != null)
            {
                Rectangle button = combo.DropDownButtonBounds;
                if (combo.Pressed || combo.DropDownVisible)
                    DrawButtonPressed(e.Graphics, button, Corners.None, ct);
                else if (combo.DropDownButtonSelected)
                    DrawButtonSelected(e.Graphics, button, Corners.None, ct);
                DrawArrow(e.Graphics, button, textBox.Enabled ? ct.Arrow : ct.ArrowDisabled, ArrowDirection.Down);
            }
        }

        private void DrawGallery(RibbonItemRenderEventArgs e, RibbonGallery gallery)
        {
            RibbonProfessionalRendererColorTable ct = GetColorTable(gallery);
            Rectangle r = gallery.Bounds;
            if (gallery.SizeMode != RibbonElementSizeMode.DropDown)
            {
                using (SolidBrush brush = new SolidBrush(gallery.Selected ? ct.GalleryBgSelected : ct.GalleryBg))
                    e.Graphics.FillRectangle(brush, r);
                using (Pen pen = new Pen(ct.GalleryBorder))
                    e.Graphics.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
            }
            if (!gallery.ButtonUpBounds.IsEmpty)
            {
                DrawGalleryButton(e.Graphics, gallery.ButtonUpBounds, gallery.ButtonUpSelected, gallery.ButtonUpEnabled, ArrowDirection.Up, ct);
                DrawGalleryButton(e.Graphics, gallery.ButtonDownBounds, gallery.ButtonDownSelected, gallery.ButtonDownEnabled, ArrowDirection.Down, ct);
                DrawGalleryButton(e.Graphics, gallery.ButtonDropDownBounds, gallery.ButtonDropDownSelected, true, ArrowDirection.Down, ct);
            }
        }

        private void DrawGalleryButton(Graphics g, Rectangle r, bool selected, bool enabled, ArrowDirection direction, RibbonProfessionalRendererColorTable ct)
        {
            if (r.IsEmpty)
                return;
            if (selected && enabled)
                DrawButtonSelected(g, r, Corners.None, ct);
            else
            {
                using (SolidBrush brush = new SolidBrush(ct.GalleryBg))
                    g.FillRectangle(brush, r);
                using (Pen pen = new Pen(ct.GalleryBorder))
                    g.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
            }
            DrawArrow(g, r, enabled ? ct.Arrow : ct.ArrowDisabled, direction);
        }

        public override void OnRenderRibbonItemText(RibbonTextEventArgs e)
        {
            RibbonItem item = e.Item;
            if (string.IsNullOrEmpty(e.Text) || e.Bounds.Width <= 0 || e.Bounds.Height <= 0)
                return;
            RibbonProfessionalRendererColorTable ct = GetColorTable(item);
            Color color = !e.Color.IsEmpty ? e.Color : item.Enabled ? ct.Text : ct.TextDisabled;
            bool embedded = false;
            if (item is RibbonContextualTabGroup)
                PrepareContextualTabGroupTextRender(e, ref color, ref embedded);

            Font font = item.FontToUse;
            Font styled = e.Style != FontStyle.Regular && e.Style != font.Style ? new Font(font, e.Style) : null;
            try
            {
                StringFormat format = e.Format ?? new StringFormat();
                using (SolidBrush brush = new SolidBrush(color))
                    e.Graphics.DrawString(e.Text, styled ?? font, brush, e.Bounds, format);
            }
            finally
            {
                if (styled != null)
                    styled.Dispose();
            }
        }

        public override void OnRenderRibbonItemBorder(RibbonItemRenderEventArgs e)
        {
            Rectangle r = e.Item.Bounds;
            using (Pen pen = new Pen(GetColorTable(e.Item).TextBoxBorder))
                e.Graphics.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
        }

        /// <summary>
        /// Draws the item's image into the bounds, greyed while the item is disabled.
        /// </summary>
        public override void OnRenderRibbonItemImage(RibbonItemBoundsEventArgs e)
        {
            RibbonButton button = e.Item as RibbonButton;
            Image image = button != null ? button.ImageToDraw : e.Item.Image;
            if (image == null || e.Bounds.Width <= 0 || e.Bounds.Height <= 0)
                return;
            Graphics g = e.Graphics;
            InterpolationMode mode = g.InterpolationMode;
            if (image.Size != e.Bounds.Size)
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            if (e.Item.Enabled)
                g.DrawImage(image, e.Bounds);
            else
            {
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(GrayMatrix);
                    g.DrawImage(image, e.Bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            g.InterpolationMode = mode;
        }

        private static readonly ColorMatrix GrayMatrix = new ColorMatrix(new[]
        {
            new[] { 0.3f, 0.3f, 0.3f, 0f, 0f },
            new[] { 0.59f, 0.59f, 0.59f, 0f, 0f },
            new[] { 0.11f, 0.11f, 0.11f, 0f, 0f },
            new[] { 0f, 0f, 0f, 0.5f, 0f },
            new[] { 0f, 0f, 0f, 0f, 1f }
        });

        #endregion

        #region Drop-downs and application menu

        public override void OnRenderDropDownBackground(RibbonCanvasEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            RibbonProfessionalRendererColorTable ct = ColorTable;
            g.Clear(ct.DropDownBg);
            IRibbonDropDown dropDown = e.Canvas as IRibbonDropDown;
            if (dropDown != null && dropDown.DrawIconsBar)
            {
                Rectangle bar = new Rectangle(r.Left + 1, r.Top + 1, 26, r.Height - 2);
                using (SolidBrush brush = new SolidBrush(ct.DropDownImageBg))
                    g.FillRectangle(brush, bar);
                using (Pen pen = new Pen(ct.DropDownImageSeparator))
                    g.DrawLine(pen, bar.Right, bar.Top, bar.Right, bar.Bottom);
            }
            if (dropDown != null && dropDown.ShowSizingGrip)
            {
                Rectangle grip = Rectangle.FromLTRB(r.Left + 1, r.Bottom - 1 - dropDown.SizingGripHeight, r.Right - 1, r.Bottom - 1);
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(grip.X, grip.Y - 1, grip.Width, grip.Height + 2), ct.DropDownGripNorth, ct.DropDownGripSouth, 90f))
                    g.FillRectangle(brush, grip);
            }
            using (Pen pen = new Pen(ct.DropDownBorder))
                g.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
        }

        public override void OnRenderRibbonApplicationMenu(RibbonApplicationMenu item, RibbonElementPaintEventArgs e)
        {
            DrawApplicationMenu(e.Graphics, item.Bounds, item);
        }

        /// <summary>
        /// The application button: the layout's images when it has them, else a drawn button with
        /// the menu's text or image.
        /// </summary>
        protected virtual void DrawApplicationMenu(Graphics g, Rectangle bounds, RibbonApplicationMenu item)
        {
            GalroNix.Windows.Visual.TriStateVisual visual = item.CurrentLayout.ApplicationMenuVisual;
            if (visual != null)
            {
                bool? state = item.Pressed ? (bool?)true : item.Selected ? (bool?)false : null;
                visual.Paint(g, bounds, state);
                return;
            }
            DrawApplicationMenuBack(g, bounds, item.Selected, item.Pressed, item.Owner);
            string text = item.VisualText;
            if (!string.IsNullOrEmpty(text))
                TextRenderer.DrawText(g, text, item.FontToUse, bounds, Color.White,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        protected virtual void DrawApplicationMenuBack(Graphics g, Rectangle r, bool selected, bool pressed, Ribbon ribbon)
        {
            RibbonButtonStateColorInfo cs = pressed ? ColorTable.ButtonPressed : selected ? ColorTable.ButtonSelected : ColorTable.ButtonNormal;
            DrawButtonState(g, r, Corners.All, cs);
        }

        public override void OnRenderApplicationMenuDropDownBackground(RibbonApplicationMenuDropDownEventArgs e)
        {
            Graphics g = e.Graphics;
            RibbonApplicationMenuDropDown dropDown = e.RibbonApplicationMenuDropDown;
            RibbonProfessionalRendererColorTable ct = ColorTable;
            Rectangle r = e.ClipRectangle;
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(r.X, r.Y - 1, r.Width, r.Height + 2), ct.ApplicationMenuDropDownNorthA, ct.ApplicationMenuDropDownSouthD, 90f))
                g.FillRectangle(brush, r);
            Rectangle menu = dropDown.MenuItemsBounds;
            if (!menu.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(ct.ApplicationMenuDropDownContentbg))
                    g.FillRectangle(brush, menu);
            }
            Rectangle recent = dropDown.RecentItemsBounds;
            if (!recent.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(ct.ApplicationMenuDropDownContentbglight))
                    g.FillRectangle(brush, recent);
                using (Pen pen = new Pen(ct.ApplicationMenuDropDownSeparatordark))
                    g.DrawLine(pen, recent.Left - 1, recent.Top, recent.Left - 1, recent.Bottom);
            }
            using (Pen pen = new Pen(ct.ApplicationMenuDropDownDarkBorder))
                g.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
        }

        #endregion

        #region Plain button backgrounds

        public override void RenderSelectedButtonBackground(Graphics g, Rectangle bounds)
        {
            DrawButtonSelected(g, bounds, Corners.All, ColorTable);
        }

        public override void RenderPressedButtonBackground(Graphics g, Rectangle bounds)
        {
            DrawButtonPressed(g, bounds, Corners.All, ColorTable);
        }

        public override void RenderCheckedButtonBackground(Graphics graphics, Rectangle rect)
        {
            DrawButtonChecked(graphics, rect, Corners.All);
        }

        #endregion
    }
}
