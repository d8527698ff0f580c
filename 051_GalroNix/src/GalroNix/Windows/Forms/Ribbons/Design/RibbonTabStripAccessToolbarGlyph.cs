/*
 * Design-time glyph that draws a translucent circle with a "+" just to the right of the ribbon's
 * tab-strip access toolbar. The paired behaviour, handed to the base Glyph constructor, asks the
 * ribbon designer to add a new RibbonButton to that toolbar when the mouse is released on the
 * glyph. Bounds is recomputed on every read from the toolbar's current bounds, so hit testing and
 * painting follow the toolbar as it moves or resizes.
 */
using System;
using System.Windows.Forms.Design.Behavior;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    /// <summary>
    /// 表示RibbonTabStripAccessToolbar左侧的添加按钮。
    /// </summary>
    /// <remarks>
    /// 派生自<see cref="Glyph"/>，显示一个可单击的按钮，用于向<see cref="Ribbon"/>添加一个项。
    /// </remarks>
    /// <seealso cref="Glyph"/>
    /// <seealso cref="RibbonTabStripAccessToolbar"/>
    /// <seealso cref="Ribbon"/>
    public class RibbonTabStripAccessToolbarGlyph : Glyph
    {
        private BehaviorService _behaviorService;
        private Ribbon _ribbon;
        private RibbonDesigner _componentDesigner;

        /// <summary>
        /// 初始化<see cref="RibbonTabStripAccessToolbarGlyph"/>的新实例。
        /// </summary>
        /// <param name="behaviorService">与此 <see cref="RibbonTabStripAccessToolbarGlyph"/>关联的 <see cref="BehaviorService"/>。 </param>
        /// <param name="designer">此<see cref="RibbonTabStripAccessToolbarGlyph"/>的<see cref="RibbonDesigner"/>。</param>
        /// <param name="ribbon">此<see cref="RibbonTabStripAccessToolbarGlyph"/>的<see cref="Ribbon"/>。</param>
        public RibbonTabStripAccessToolbarGlyph(BehaviorService behaviorService, RibbonDesigner designer, Ribbon ribbon)
            : base(new RibbonTabStripAccessGlyphBehavior(designer, ribbon))
        {
            _behaviorService = behaviorService;
            _componentDesigner = designer;
            _ribbon = ribbon;
        }
        /// <summary>
        /// 获取此<see cref="RibbonTabStripAccessToolbarGlyph"/>的边界。
        /// </summary>
        public override Rectangle Bounds
        {
            get
            {
                // The ribbon's origin is converted to adorner-window coordinates, because glyphs
                // paint and hit-test in that coordinate space rather than in the ribbon's client
                // space.
                Point p = _behaviorService.ControlToAdornerWindow(_ribbon);
                // The square is as tall as the toolbar and sits half a toolbar height plus 4 px
                // past its right edge. Example: ribbon at adorner point (10,30) with toolbar Right
                // 100, Top 5, Height 20 gives X = 10+100+10+4 = 124, Y = 35, size 20×20.
                Rectangle arrowRect = new Rectangle(p.X + _ribbon.TabStripAccessToolbar.Bounds.Right + _ribbon.TabStripAccessToolbar.Bounds.Height / 2 + 4, p.Y + _ribbon.TabStripAccessToolbar.Bounds.Top,
                    _ribbon.TabStripAccessToolbar.Bounds.Height, _ribbon.TabStripAccessToolbar.Bounds.Height);

                return arrowRect;
            }
        }
        /// <summary>
        /// 检索鼠标光标将采用的形状。
        /// </summary>
        /// <param name="p">位置，指定鼠标的坐标。</param>
        /// <returns>位置<paramref name="p"/>处的<see cref="Cursor"/>。</returns>
        public override Cursor GetHitTest(Point p)
        {
            // Returning null outside the bounds tells the BehaviorService that this glyph was not
            // hit, so other glyphs and the designer can handle the point.
            if (Bounds.Contains(p))
                return Cursors.Hand;

            return null;
        }
        /// <summary>
        /// 绘制此Glyph。
        /// </summary>
        /// <param name="pe">包含绘制此Glyph所需的信息。</param>
        public override void Paint(PaintEventArgs pe)
        {
            // The Graphics is shared with the rest of the adorner painting, so the smoothing mode
            // is saved here and restored at the end.
            SmoothingMode mode = pe.Graphics.SmoothingMode;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // A blue fill at alpha 50 leaves the ribbon visible beneath the circle. The brush is
            // disposed when the block ends.
            using (SolidBrush b = new SolidBrush(Color.FromArgb(50, Color.Blue)))
            {
                pe.Graphics.FillEllipse(b, Bounds);
            }

            // Centering on both axes places the "+" in the middle of the same rectangle the
            // ellipse fills.
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            pe.Graphics.DrawString("+", SystemFonts.DefaultFont, Brushes.White, Bounds, format);

            pe.Graphics.SmoothingMode = mode;
        }
    }
    /// <summary>
    /// 包含鼠标在<see cref="RibbonTabStripAccessToolbarGlyph"/>上的单击时要做的操作。
    /// </summary>
    /// <seealso cref="RibbonTabStripAccessToolbarGlyph"/>
    public class RibbonTabStripAccessGlyphBehavior : Behavior
    {
        private Ribbon _ribbon;
        private RibbonDesigner _designer;

        /// <summary>
        /// 初始化<see cref="RibbonTabStripAccessGlyphBehavior"/>的新实例。
        /// </summary>
        /// <param name="designer">此<see cref="RibbonTabStripAccessGlyphBehavior"/>的<see cref="RibbonDesigner"/>。</param>
        /// <param name="ribbon">此<see cref="RibbonTabStripAccessGlyphBehavior"/>的<see cref="Ribbon"/>。</param>
        public RibbonTabStripAccessGlyphBehavior(RibbonDesigner designer, Ribbon ribbon)
        {
            _designer = designer;
            _ribbon = ribbon;
        }
        /// <summary>
        /// 鼠标松开时触发的方法。
        /// </summary>
        /// <param name="g">单击发生时的<see cref="Glyph"/>，如果没有请传入 null。</param>
        /// <param name="button">按下的鼠标按钮。</param>
        /// <returns>成功返回 true；否则，返回 false。</returns>
        public override bool OnMouseUp(Glyph g, MouseButtons button)
        {
            // The button argument is not checked, so every mouse-up on the glyph adds one
            // RibbonButton to the toolbar's Items. The return value comes from the base behaviour.
            _designer.CreateItem(_ribbon, _ribbon.TabStripAccessToolbar.Items, typeof(RibbonButton));

            return base.OnMouseUp(g, button);
        }
    }
}
