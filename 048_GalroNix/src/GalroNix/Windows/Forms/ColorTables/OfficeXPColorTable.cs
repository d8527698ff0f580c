/*
 * Supplies a fixed palette to the Windows Forms professional tool strip renderer by overriding
 * ProfessionalColorTable colors; each getter builds a new Color from red, green and blue parts on
 * every call and keeps no state. Many gradient groups return one value for Begin, Middle and End,
 * so the renderer paints those areas as a flat fill. The value 51, 94, 168 is shared by the button
 * and menu item borders and the pressed and selected check backgrounds, so changing that look
 * means editing each of those getters. Any color not overridden here comes from the base table.
 */
namespace GalroNix.Windows.Forms.ColorTables {
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Color.FromArgb with three arguments sets alpha to 255, so every color here is fully opaque
    /// and nothing behind a strip shows through.
    /// </summary>
    public class OfficeXPColorTable : ProfessionalColorTable {
        /// <summary>
        /// Checked buttons use 226, 229, 238 for all three gradient stops, giving a flat
        /// background; CheckBackground reuses the same value.
        /// </summary>
        public override Color ButtonCheckedGradientBegin {
            get { return Color.FromArgb(226, 229, 238); }
        }

        public override Color ButtonCheckedGradientEnd {
            get { return Color.FromArgb(226, 229, 238); }
        }

        public override Color ButtonCheckedGradientMiddle {
            get { return Color.FromArgb(226, 229, 238); }
        }

        /// <summary>
        /// The checked highlight equals ButtonSelectedHighlight, 196, 208, 229, so both states
        /// share one highlight.
        /// </summary>
        public override Color ButtonCheckedHighlight {
            get { return Color.FromArgb(196, 208, 229); }
        }

        public override Color ButtonCheckedHighlightBorder {
            get { return Color.FromArgb(51, 94, 168); }
        }

        public override Color ButtonPressedBorder {
            get { return Color.FromArgb(51, 94, 168); }
        }

        /// <summary>
        /// Pressed buttons are a flat 153, 175, 212, darker than the selected fill of 194, 207,
        /// 229.
        /// </summary>
        public override Color ButtonPressedGradientBegin {
            get { return Color.FromArgb(153, 175, 212); }
        }

        public override Color ButtonPressedGradientEnd {
            get { return Color.FromArgb(153, 175, 212); }
        }

        public override Color ButtonPressedGradientMiddle {
            get { return Color.FromArgb(153, 175, 212); }
        }

        /// <summary>
        /// The pressed highlight differs from the pressed fill by only one or two per channel.
        /// </summary>
        public override Color ButtonPressedHighlight {
            get { return Color.FromArgb(152, 173, 210); }
        }

        public override Color ButtonPressedHighlightBorder {
            get { return Color.FromArgb(51, 94, 168); }
        }

        public override Color ButtonSelectedBorder {
            get { return Color.FromArgb(51, 94, 168); }
        }

        /// <summary>
        /// Selected buttons and selected menu items, both MenuItemSelected and its gradient, all
        /// use 194, 207, 229, so buttons and menus highlight alike.
        /// </summary>
        public override Color ButtonSelectedGradientBegin {
            get { return Color.FromArgb(194, 207, 229); }
        }

        public override Color ButtonSelectedGradientEnd {
            get { return Color.FromArgb(194, 207, 229); }
        }

        public override Color ButtonSelectedGradientMiddle {
            get { return Color.FromArgb(194, 207, 229); }
        }

        public override Color ButtonSelectedHighlight {
            get { return Color.FromArgb(196, 208, 229); }
        }

        public override Color ButtonSelectedHighlightBorder {
            get { return Color.FromArgb(51, 94, 168); }
        }

        public override Color CheckBackground {
            get { return Color.FromArgb(226, 229, 238); }
        }

        /// <summary>
        /// Pressed and selected check backgrounds take the border color rather than the lighter
        /// CheckBackground.
        /// </summary>
        public override Color CheckPressedBackground {
            get { return Color.FromArgb(51, 94, 168); }
        }

        public override Color CheckSelectedBackground {
            get { return Color.FromArgb(51, 94, 168); }
        }

        /// <summary>
        /// The grip pairs a grey dark part with pure white; SeparatorDark and SeparatorLight follow
        /// the same grey plus white pattern.
        /// </summary>
        public override Color GripDark {
            get { return Color.FromArgb(189, 188, 191); }
        }

        public override Color GripLight {
            get { return Color.FromArgb(255, 255, 255); }
        }

        /// <summary>
        /// The image margin steps from 252 through the middle 245, 244, 246 to 235, 233, 237; the
        /// revealed variant below runs the same direction a few steps darker.
        /// </summary>
        public override Color ImageMarginGradientBegin {
            get { return Color.FromArgb(252, 252, 252); }
        }

        public override Color ImageMarginGradientEnd {
            get { return Color.FromArgb(235, 233, 237); }
        }

        public override Color ImageMarginGradientMiddle {
            get { return Color.FromArgb(245, 244, 246); }
        }

        public override Color ImageMarginRevealedGradientBegin {
            get { return Color.FromArgb(247, 246, 248); }
        }

        public override Color ImageMarginRevealedGradientEnd {
            get { return Color.FromArgb(228, 226, 230); }
        }

        public override Color ImageMarginRevealedGradientMiddle {
            get { return Color.FromArgb(241, 240, 242); }
        }

        /// <summary>
        /// Apart from ToolStripBorder, this is the only border here that does not use 51, 94, 168.
        /// </summary>
        public override Color MenuBorder {
            get { return Color.FromArgb(134, 133, 136); }
        }

        public override Color MenuItemBorder {
            get { return Color.FromArgb(51, 94, 168); }
        }

        /// <summary>
        /// Pressed menu items go from 252 to 241 in the middle and back up to 245 at the end, so
        /// the darkest point of this gradient is its middle, not an end.
        /// </summary>
        public override Color MenuItemPressedGradientBegin {
            get { return Color.FromArgb(252, 252, 252); }
        }

        public override Color MenuItemPressedGradientEnd {
            get { return Color.FromArgb(245, 244, 246); }
        }

        public override Color MenuItemPressedGradientMiddle {
            get { return Color.FromArgb(241, 240, 242); }
        }

        public override Color MenuItemSelected {
            get { return Color.FromArgb(194, 207, 229); }
        }

        public override Color MenuItemSelectedGradientBegin {
            get { return Color.FromArgb(194, 207, 229); }
        }

        public override Color MenuItemSelectedGradientEnd {
            get { return Color.FromArgb(194, 207, 229); }
        }

        /// <summary>
        /// Menu strip, rafting container, status strip, tool strip panel and content panel all
        /// share 235, 233, 237 to 251, 250, 251, so these backgrounds match when placed together.
        /// </summary>
        public override Color MenuStripGradientBegin {
            get { return Color.FromArgb(235, 233, 237); }
        }

        public override Color MenuStripGradientEnd {
            get { return Color.FromArgb(251, 250, 251); }
        }

        /// <summary>
        /// The overflow button runs from 242 down to 167, a much steeper gradient than any other in
        /// this table.
        /// </summary>
        public override Color OverflowButtonGradientBegin {
            get { return Color.FromArgb(242, 242, 242); }
        }

        public override Color OverflowButtonGradientEnd {
            get { return Color.FromArgb(167, 166, 170); }
        }

        public override Color OverflowButtonGradientMiddle {
            get { return Color.FromArgb(224, 224, 225); }
        }

        public override Color RaftingContainerGradientBegin {
            get { return Color.FromArgb(235, 233, 237); }
        }

        public override Color RaftingContainerGradientEnd {
            get { return Color.FromArgb(251, 250, 251); }
        }

        public override Color SeparatorDark {
            get { return Color.FromArgb(193, 193, 196); }
        }

        public override Color SeparatorLight {
            get { return Color.FromArgb(255, 255, 255); }
        }

        public override Color StatusStripGradientBegin {
            get { return Color.FromArgb(235, 233, 237); }
        }

        public override Color StatusStripGradientEnd {
            get { return Color.FromArgb(251, 250, 251); }
        }

        /// <summary>
        /// The border is close to the panel colors, so the strip edge stays faint.
        /// </summary>
        public override Color ToolStripBorder {
            get { return Color.FromArgb(238, 237, 240); }
        }

        public override Color ToolStripContentPanelGradientBegin {
            get { return Color.FromArgb(235, 233, 237); }
        }

        public override Color ToolStripContentPanelGradientEnd {
            get { return Color.FromArgb(251, 250, 251); }
        }

        /// <summary>
        /// Equal to ToolStripGradientBegin and MenuItemPressedGradientBegin, 252, 252, 252.
        /// </summary>
        public override Color ToolStripDropDownBackground {
            get { return Color.FromArgb(252, 252, 252); }
        }

        /// <summary>
        /// The tool strip reverses the panel direction: it starts at 252 and ends at 235, 233, 237,
        /// the color the panels begin with.
        /// </summary>
        public override Color ToolStripGradientBegin {
            get { return Color.FromArgb(252, 252, 252); }
        }

        public override Color ToolStripGradientEnd {
            get { return Color.FromArgb(235, 233, 237); }
        }

        public override Color ToolStripGradientMiddle {
            get { return Color.FromArgb(245, 244, 246); }
        }

        public override Color ToolStripPanelGradientBegin {
            get { return Color.FromArgb(235, 233, 237); }
        }

        public override Color ToolStripPanelGradientEnd {
            get { return Color.FromArgb(251, 250, 251); }
        }
    }
}
