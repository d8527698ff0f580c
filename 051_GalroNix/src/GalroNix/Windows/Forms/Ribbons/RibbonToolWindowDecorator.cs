/*
 * Draws a custom title strip, title buttons and a border for borderless tool windows. It does so
 * in two forms: a decorator attached to an existing Form through its events, and a Form subclass
 * that overrides the same handlers. Both reserve a 2-pixel border plus a title height as
 * ContentPadding and hit-test the buttons with a RibbonMouseSensor. Mouse-downs that hit no button
 * go to a FormResizer. Buttons are placed right to left from the title's right edge on each size
 * change. A double-click outside the buttons toggles a collapsed state that shrinks the window to
 * its padding height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Drawing;
using GalroNix.Windows.Visual;
using System.Drawing.Drawing2D;
using GalroNix.Windows.Forms.Ribbons.Design;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonToolWindowDecorator : IRibbonToolWindow
    {
        /// <summary>
        /// The decorator takes over the target's frame: it removes the native border and, through
        /// the four event handlers hooked below, draws its own.
        /// </summary>
        public RibbonToolWindowDecorator(Form target)
        {
            this.target = target;
            this.target.FormBorderStyle = FormBorderStyle.None;
            BorderPadding = new Padding(2);
            // BorderPadding must already be set here. With a border of 2 and titleHeight 18,
            // ContentPadding becomes left 2, top 20, right 2 and bottom 2.
            ContentPadding = new Padding(BorderPadding.Left, BorderPadding.Top + titleHeight, 
                BorderPadding.Right, BorderPadding.Bottom);

            sensor = new RibbonMouseSensor(this.target, null, items);

            // The close button is added first, so target_SizeChanged places it rightmost, with the
            // collapse button to its left.
            items.Add(new RibbonFormCloseButton() { ParentForm = this.target});

            collapseButton = new RibbonToolWindowMinimizeSwitchButton() { ToolWindow = this };
            // Collapsible is true at this point, so the collapse button is added; the property
            // setter adds or removes it afterwards.
            if (Collapsible)
            {
                items.AddSingle(collapseButton);
            }

            resizer = new FormResizer(this.target);
            resizer.ResizePadding = new PaddingF(2);
            // Automatic mouse-down handling is turned off, so target_MouseDown calls
            // ProcessMouseDown only when the sensor reports no item under the cursor.
            resizer.EnabledAutoMouseDownProcess = false;

            target.MouseDown += target_MouseDown;
            target.SizeChanged += target_SizeChanged;
            target.Paint += target_Paint;
            target.MouseDoubleClick += target_MouseDoubleClick;
        }


        private bool m_Collapsible = true;
        [DefaultValue(true)]
        public bool Collapsible
        {
            get { return m_Collapsible; }
            set
            {
                if (m_Collapsible == value) return;
                m_Collapsible = value;
                // The button list changes at once, but button positions are recomputed only on the
                // next SizeChanged.
                if (value)
                {
                    items.AddSingle(collapseButton);
                }
                else
                {
                    items.Remove(collapseButton);
                }
            }
        }

        private Form target;
        /// <summary>
        /// Border plus title height at the top; DisplayRectangle, GetSizeFromClient and
        /// MinimizeHeight all derive from it.
        /// </summary>
        public Padding ContentPadding;
        private RibbonToolWindowMinimizeSwitchButton collapseButton;

        public Rectangle DisplayRectangle
        {
            get { return PaddingUtils.GetInnerBounds(target.ClientRectangle, ContentPadding); }
        }

        private void target_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on a title button is left to that button, while a double-click
            // anywhere else toggles Collapsed.
            if (sensor.HittedItem == null)
            {
                Collapsed = !Collapsed;
            }
        }

        /// <summary>
        /// Paints in layers: clear to the form background, fill the title strip (with a
        /// north-to-south gradient when the table is an Office 2010 one), draw the caption, draw
        /// the visible buttons, and draw the border last so it sits on top.
        /// </summary>
        void target_Paint(object sender, PaintEventArgs e)
        {            
            e.Graphics.Clear(ColorTable.FormBackground);
            Rectangle bounds = target.ClientRectangle;
            Rectangle rect = titleBounds;
            if (ColorTable is RibbonOffice2010ColorTable)
            {
                RibbonOffice2010ColorTable ot = ColorTable as RibbonOffice2010ColorTable;

                e.Graphics.FillRectangle(ot.RibbonBackgroundSouth, rect);

                LinearGradientVisual.Paint(e.Graphics, rect, ot.RibbonBackgroundNorth, ot.RibbonBackgroundSouth);
            }

            // captionTextBounds only decides whether the caption is drawn; the text goes into the
            // full title rectangle, and the buttons painted afterwards lie over its right end.
            if (captionTextBounds.Width > 0)
            {
                Font font = new Font(SystemFonts.CaptionFont, FontStyle.Regular);
                
                TextRenderer.DrawText(e.Graphics, target.Text, font, rect, ColorTable.TabNormal.Text,
                    TextFormatUtils.Convert(ContentAlignment.MiddleLeft));
            }

            foreach (RibbonItem item in items)
            {
                if (item.Visible)
                    item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, RibbonElementSizeMode.Compact));
            }

            // Inset alignment keeps the 2-pixel stroke inside the client area. Width and height
            // are reduced by one because GDI+ DrawRectangle covers one pixel beyond the given
            // size.
            using (Pen p = new Pen(ColorTable.TabActive.Border))
            {
                p.Width = BorderPadding.Left;
                p.Alignment = PenAlignment.Inset;
                bounds.Width -= 1; bounds.Height -= 1;
                e.Graphics.DrawRectangle(p, bounds);
            }
        }
        /// <summary>
        /// Left edge of the last title button that fit, set by target_SizeChanged and read by
        /// captionTextBounds; 0 means no button has been placed yet.
        /// </summary>
        int TitleRight;
        /// <summary>
        /// Places buttons right to left: each 14 by 12 box sits 2 pixels left of the previous box
        /// and is centred vertically in the title. Example: a client width of 200 puts the title's
        /// right edge at 198, so the first button's left edge is 198 - 14 - 2 = 182 and the
        /// second's is 182 - 16 = 166.
        /// </summary>
        void target_SizeChanged(object sender, EventArgs e)
        {
            Rectangle titleRect = titleBounds;

            int x = titleRect.Right;
            Size s = new Size(14, 12);
            int spacing = 2;

            foreach (RibbonItem item in items)
            {
                // Title buttons are forced to a 12 by 12 image so it fits inside the 14 by 12
                // slot.
                if (item is RibbonButton)
                {
                    (item as RibbonButton).ForceImageSize = true;
                    (item as RibbonButton).CustomSmallImageSize = new Size(12, 12);    
                }

                item.SetCanvas(target);
                item.SetSizeMode(RibbonElementSizeMode.Compact);
                item.SetBounds(new Rectangle(new Point(x - s.Width - spacing, 
                    titleRect.GetBounds(s, ContentAlignment.MiddleRight).Top), s));
                // A button that would start inside the left border is hidden rather than drawn
                // over it, and TitleRight keeps the left edge of the last button that fit.
                if (item.Left < BorderPadding.Left)
                {
                    item.Visible = false;
                }
                else
                {
                    item.Visible = true;
                    TitleRight = item.Left;
                }

                // x moves on from the bounds just assigned even when the button is hidden, so
                // later buttons keep their spacing.
                x = item.Left;
            }

            // Relayout lets the target's children follow the new content area, and Update paints
            // any area that is already invalidated straight away.
            target.PerformLayout();
            target.Update();
        }

        void target_MouseDown(object sender, MouseEventArgs e)
        {
            if (sensor.HittedItem == null)
            {
                resizer.ProcessMouseDown(e);
            }
        }

        #region HELPER METHODS

        /// <summary>
        /// Adds the padding around a content size to get the window size. For example, content of
        /// 300 by 200 becomes 304 by 222 with the default paddings.
        /// </summary>
        public Size GetSizeFromClient(Size contentSize)
        {
            Size dec = contentSize;
            dec.Width += ContentPadding.Horizontal;
            dec.Height += ContentPadding.Vertical;
            return dec;
        }
        #endregion

        #region Drawing

        /// <summary>
        /// A strip inside the border: x and y are 2, the width is the client width minus 4 and the
        /// height is titleHeight.
        /// </summary>
        Rectangle titleBounds
        {
            get
            {
                Rectangle bounds = target.ClientRectangle;
                bounds = new Rectangle(BorderPadding.Left, BorderPadding.Top, 
                    bounds.Width - BorderPadding.Horizontal, titleHeight);
                return bounds;
            }
        }

        /// <summary>
        /// Ends the title where the leftmost visible button starts, with the width clamped at 0.
        /// Before any layout (TitleRight 0) it is the whole title strip.
        /// </summary>
        Rectangle captionTextBounds
        {
            get
            {
                Rectangle bounds = titleBounds;
                if (TitleRight > 0)
                {
                    bounds.Width = Math.Max(0, TitleRight - bounds.Left);
                }
                return bounds;
            }
        }
                
        RibbonSkin CurrentSkin
        {
            get
            {
                return RibbonLayoutManager.DefaultSkin;                
            }
        }

        /// <summary>
        /// The table is read from the layout manager on every access, so a change made there shows
        /// on the next paint.
        /// </summary>
        RibbonProfessionalRendererColorTable ColorTable
        {
            get { return RibbonLayoutManager.ColorTable; }
        }

        #endregion

        #region Collapse

        private bool m_Collapsed;

        [DefaultValue(false)]
        public bool Collapsed
        {
            get { return m_Collapsed; }
            set
            {
                // Collapsing saves the current height and MinimumSize, clears the minimum so the
                // form can shrink to MinimizeHeight (22 with the defaults), and then sets the
                // height. Expanding restores the minimum first and then the saved height.
                if (m_Collapsed == value) return;
                m_Collapsed = value;
                if (value)
                {
                    FullHeight = target.Height;
                    OriginalMinimumSize = target.MinimumSize;
                    target.MinimumSize = new Size(0, 0);

                    target.Height = MinimizeHeight;
                }
                else
                {
                    target.MinimumSize = OriginalMinimumSize;
                    target.Height = FullHeight;
                }

            }
        }

        public Size OriginalMinimumSize;
        public int FullHeight;

        /// <summary>
        /// Covers only the title and the border padding: 20 + 2 = 22 with the defaults, which
        /// leaves just the title strip visible.
        /// </summary>
        public int MinimizeHeight
        {
            get
            {
                return ContentPadding.Vertical;
            }
        }

        #endregion

        #region IRibbonToolWindow 成员
        private int titleHeight = 18;
        public FormResizer resizer;
        ExList<RibbonItem> items = new ExList<RibbonItem>();
        public Padding BorderPadding;
        RibbonMouseSensor sensor;
        #endregion
    }

    /// <summary>
    /// Form-based variant of the same title bar. It uses a 20-pixel title and 16 by 16 buttons at a
    /// fixed 2-pixel top offset, and both buttons are always present. It neither forces image sizes
    /// nor hides buttons that run past the left border, and collapsing leaves MinimumSize alone.
    /// </summary>
    public class RibbonToolWindow : Form, IRibbonToolWindow
    {
        Padding ContentPadding;
        public Padding BorderPadding;
        FormResizer resizer;
        RibbonMouseSensor sensor;
        private List<RibbonItem> items = new List<RibbonItem>();
        private int titleHeight = 20;
        public RibbonToolWindow()
        {
            // ResizeRedraw repaints the whole form on every resize, so the border and the title
            // follow the new size.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            FormBorderStyle = FormBorderStyle.None;
            BorderPadding = new Padding(2);
            ContentPadding = new Padding(BorderPadding.Left, BorderPadding.Top + titleHeight,
                BorderPadding.Right, BorderPadding.Bottom);
            this.DoubleBuffered = true;

            sensor = new RibbonMouseSensor(this, null, items);

            items.Add(new RibbonFormCloseButton() { ParentForm = this });
            items.Add(new RibbonToolWindowMinimizeSwitchButton() { ToolWindow = this });

            resizer = new FormResizer(this);
            resizer.ResizePadding = new PaddingF(2);
            resizer.EnabledAutoMouseDownProcess = false;
        }

        public override Rectangle DisplayRectangle
        {
            get { return PaddingUtils.GetInnerBounds(this.ClientRectangle, this.ContentPadding); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (sensor.HittedItem == null)
            {
                resizer.ProcessMouseDown(e);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // MaximizedBounds is refreshed on every size change to the working area of the screen
            // that holds the form.
            MaximizedBounds = Screen.FromControl(this).WorkingArea;

            Rectangle titleRect = titleBounds;            

            int x = titleRect.Right;
            Size s = new Size(16, 16);
            int spacing = 2;

            foreach (RibbonItem item in items)
            {
                item.SetCanvas(this);
                item.SetSizeMode(RibbonElementSizeMode.Compact);
                // Each 16 by 16 button sits 2 pixels below the client top and 2 pixels left of the
                // previous one; with a width of 200, the first starts at 180 and the second at
                // 162.
                item.SetBounds(new Rectangle(new Point(x - s.Width - spacing, spacing), s));
                x = item.Left;
            }
        }

        Rectangle titleBounds
        {
            get
            {
                Rectangle bounds = this.ClientRectangle;                
                return new Rectangle(BorderPadding.Left, BorderPadding.Top,
                    bounds.Width - BorderPadding.Horizontal, titleHeight);
            }
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.Clear(ColorTable.FormBackground);
            Rectangle bounds = this.ClientRectangle;
            Rectangle rect = titleBounds;
                       
            if (ColorTable is RibbonOffice2010ColorTable)
            {
                RibbonOffice2010ColorTable ot = ColorTable as RibbonOffice2010ColorTable;

                e.Graphics.FillRectangle(ot.RibbonBackgroundSouth, rect);

                LinearGradientVisual.Paint(e.Graphics, rect, ot.RibbonBackgroundNorth, ot.RibbonBackgroundSouth);
            }

            // Here the caption is always drawn over the full title width, and the buttons painted
            // next lie over its right end.
            Font font = new Font(SystemFonts.CaptionFont, FontStyle.Regular);
            TextRenderer.DrawText(e.Graphics, this.Text, font, rect, ColorTable.TabNormal.Text,
                TextFormatUtils.Convert(ContentAlignment.MiddleLeft));

            foreach (RibbonItem item in items)
            {
                item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, RibbonElementSizeMode.Compact));
            }

            // BorderVisual draws a 2-pixel border last, over the title and the buttons.
            BorderVisual.Paint(e.Graphics, bounds, ColorTable.TabActive.Border, 2);
        }

        RibbonSkin CurrentSkin
        {
            get
            {
                return RibbonLayoutManager.DefaultSkin;
            }
        }

        RibbonProfessionalRendererColorTable ColorTable
        {
            get { return RibbonLayoutManager.ColorTable; }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (sensor.HittedItem == null)
            {
                Collapsed = !Collapsed;
            }
        }

        private bool m_Collapsed;
        [DefaultValue(false)]
        public bool Collapsed
        {
            get { return m_Collapsed; }
            set
            {
                if (m_Collapsed == value) return;
                m_Collapsed = value;
                if (value)
                {
                    FullHeight = this.Height;                    

                    this.Height = MinimizeHeight;
                }
                else
                {
                    this.Height = FullHeight;
                }

            }
        }

        public int FullHeight;

        public int MinimizeHeight
        {
            get
            {
                return ContentPadding.Vertical;
            }
        }
    }
}
