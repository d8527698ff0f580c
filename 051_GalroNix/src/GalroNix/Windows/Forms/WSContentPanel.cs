/*
 * Content panel that follows the ribbon skin. It registers UpdateSkin with RibbonLayoutManager and
 * sets its back color from the current color table and Theme. In metro style it paints a 20-pixel
 * header gradient, an optional top line and an optional mirrored bottom gradient before normal
 * painting. It can also create a LayoutManager that attaches to the panel once it becomes visible,
 * and it passes glow animation switches to its animated decorator.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System;
using GalroNix.Drawing;
using GalroNix.Windows.Visual;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms
{
    public class WSContentPanel : GalroNix.Windows.Forms.ContentGlowPanel
    {
        public WSContentPanel()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);

            Ribbons.RibbonLayoutManager.AddStyleable(this, UpdateSkin);
        }

        /// <summary>
        /// Creating an AnimateContentGlowDecorator is what lets the two glow animation setters at
        /// the end of this class take effect.
        /// </summary>
        protected override ContentGlowDecorator CreateDecorator()
        {
            return new AnimateContentGlowDecorator(this);
        }

        public bool Skinned = true;

        /// <summary>
        /// Static and shared by every panel, and also used by the static PaintMetroBackground, so
        /// changing one changes all panels at once.
        /// </summary>
        public static Color HeaderBorder = Color.FromArgb(217, 217, 217);
        public static Color HeaderContentNorth = Color.FromArgb(244, 244, 244);
        public static Color HeaderContentSouth = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// Hidden from designer serialization because UpdateSkin derives the value from the skin
        /// and Theme.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The metro background is painted first, so the base painting and any Paint handlers
            // draw on top of it.
            this.PaintMetroBackground(e);
            base.OnPaint(e);
        }

        private void PaintMetroBackground(PaintEventArgs e)
        {
            PaintMetroBackground(e.Graphics, this.ClientRectangle, PaintMetroLine, BottomGradientVisible);
        }

        /// <summary>
        /// Static so that other controls can paint the same metro background. It paints nothing
        /// unless metro style is active. For a client rectangle 0,0,300,200, the top strip is
        /// 0,0,300,20, shaded north to south, and the bottom strip is 0,180,300,20, shaded south to
        /// north so it mirrors the top.
        /// </summary>
        public static void PaintMetroBackground(Graphics graphics, Rectangle ClientRectangle, bool PaintMetroLine, bool BottomGradientVisible)
        {
            if (RibbonLayoutManager.IsMetroStyle)
            {
                Rectangle rect = ClientRectangle;
                // The strip height is fixed at 20. A client area shorter than 40 makes the top and
                // bottom strips overlap.
                rect.Height = 20;
                LinearGradientVisual.Paint(graphics, rect, HeaderContentNorth, HeaderContentSouth);

                if (PaintMetroLine)
                {
                    using (Pen headerBorderBrush = new Pen(HeaderBorder))
                    {
                        graphics.DrawLine(headerBorderBrush, rect.TopLeft(), rect.TopRight());
                    }
                }

                if (BottomGradientVisible)
                {
                    rect.Y = ClientRectangle.Bottom - rect.Height;
                    LinearGradientVisual.Paint(graphics, rect, HeaderContentSouth, HeaderContentNorth);
                }
            }
        }

        private bool m_PaintMetroLine = true;
        /// <summary>
        /// 是否绘制内容的头部金属线。
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(true)]
        public bool PaintMetroLine
        {
            get { return m_PaintMetroLine; }
            set
            {
                if (m_PaintMetroLine == value)
                    return;

                m_PaintMetroLine = value;
                this.Invalidate();
            }
        }

        private bool m_BottomGradientVisible;
        /// <summary>
        /// 指示是否显示底部渐变
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(false)]
        public bool BottomGradientVisible
        {
            get { return m_BottomGradientVisible; }
            set
            {
                if (m_BottomGradientVisible == value)
                    return;

                m_BottomGradientVisible = value;
                this.Invalidate();
            }
        }

        private ContentPanelTheme m_Theme;
        /// <summary>
        /// 指示面板的外观。
        /// </summary>
        [DefaultValue(typeof(ContentPanelTheme), "Dark")]
        public ContentPanelTheme Theme
        {
            get { return m_Theme; }
            set
            {
                if (m_Theme == value)
                    return;

                m_Theme = value;

                // A theme change reapplies the skin at once rather than waiting for the next skin
                // notification.
                UpdateSkin();
            }
        }
        private void UpdateSkin()
        {
            // In metro style, Theme is ignored and FormBackground is always used.
            if (RibbonLayoutManager.IsMetroStyle)
            {
                this.BackColor = RibbonLayoutManager.ColorTable.FormBackground;
                return;
            }

            switch (Theme)
            {
                case ContentPanelTheme.Dark:
                    this.BackColor = RibbonLayoutManager.ColorTable.FormBackground;
                    break;
                case ContentPanelTheme.Light:
                    this.BackColor = RibbonLayoutManager.ColorTable.TabNormal.ContentNorth;
                    break;
                case ContentPanelTheme.White:
                    this.BackColor = Color.White;
                    break;
            }
            // A Theme value outside the three cases leaves BackColor as it was, but the panel
            // still repaints.
            this.Invalidate();
        }

        private bool m_EnabledLayout;
        [DefaultValue(false)]
        public bool EnabledLayout
        {
            get { return m_EnabledLayout; }
            set
            {
                if (m_EnabledLayout == value)
                    return;

                // Enabling creates a new LayoutManager each time but does not attach it.
                // OnVisibleChanged attaches it. Disabling turns it off, detaches its container and
                // discards it.
                m_EnabledLayout = value;

                if (value)
                {
                    LayoutManager = new LayoutManager();
                    LayoutManager.Enabled = value;
                }
                else
                {
                    if (LayoutManager != null)
                    {
                        LayoutManager.Enabled = false;
                        LayoutManager.ContainerControl = null;
                        LayoutManager = null;
                    }
                }
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // The container is attached only when the panel becomes visible, EnabledLayout is on
            // and it is not design time, so the designer never runs the layout manager.
            if (Visible && EnabledLayout && !DesignMode)
            {
                LayoutManager.ContainerControl = this;
            }
        }

        private LayoutManager m_LayoutManager;
        /// <summary>
        /// Content serialization makes the designer write out the layout manager's own properties
        /// rather than a reference.
        /// </summary>
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutManager LayoutManager
        {
            get { return m_LayoutManager; }
            set
            {
                if (m_LayoutManager == value)
                    return;

                m_LayoutManager = value;
                this.Invalidate();
            }
        }

        public bool EnabledGlowAnimation
        {
            set
            {
                // Write-only. It has an effect only when the decorator is the
                // AnimateContentGlowDecorator that CreateDecorator returns. Otherwise the value is
                // dropped.
                if (decorator is AnimateContentGlowDecorator)
                {
                    ((AnimateContentGlowDecorator)decorator).CustomEnableAnimation = value;
                }
            }
        }

        public bool EnabledDescendantGlowAnimation
        {
            set
            {
                // Passes the setting for descendant glow animation to the decorator, under the
                // same type check as EnabledGlowAnimation.
                if (decorator is AnimateContentGlowDecorator)
                {
                    ((AnimateContentGlowDecorator)decorator).EnabledDescendantGlowAnimation = value;
                }
            }
        }
    }
}
