/*
 * Supplies a fixed silver palette for tool strip, menu and status strip painting by overriding
 * ProfessionalColorTable color properties with constant RGB triples. Each getter builds a new
 * opaque Color through Color.FromArgb on every read, and the class holds no state. Properties not
 * overridden here return the base class colors. Many surfaces reuse the same values, so related
 * parts of a strip paint with matching gradients.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms.ColorTables
{
    /// <summary>
    /// Can be handed to a ToolStripProfessionalRenderer, which reads these properties when
    /// painting.
    /// </summary>
    public class Office2003SilverColorTable : ProfessionalColorTable
    {
        #region Constructor

        /// <summary>
        /// Does nothing beyond the implicit base constructor call; all colors come from the getters
        /// below.
        /// </summary>
        public Office2003SilverColorTable()
        {

        }

        #endregion

        /// <summary>
        /// The checked button gradient runs from light to deeper orange, with the middle value
        /// between begin and end in each channel.
        /// </summary>
        public override Color ButtonCheckedGradientBegin { get { return Color.FromArgb(255, 223, 154); } }
        public override Color ButtonCheckedGradientEnd { get { return Color.FromArgb(255, 166, 76); } }
        public override Color ButtonCheckedGradientMiddle { get { return Color.FromArgb(255, 195, 116); } }
        /// <summary>
        /// Same RGB as ButtonSelectedHighlight; the highlight border below matches
        /// ButtonPressedHighlightBorder.
        /// </summary>
        public override Color ButtonCheckedHighlight { get { return Color.FromArgb(231, 232, 235); } }
        public override Color ButtonCheckedHighlightBorder { get { return Color.FromArgb(178, 180, 191); } }
        /// <summary>
        /// One dark blue-gray value serves as the pressed and selected button borders,
        /// ButtonSelectedHighlightBorder and MenuItemBorder.
        /// </summary>
        public override Color ButtonPressedBorder { get { return Color.FromArgb(75, 75, 111); } }
        /// <summary>
        /// The pressed gradient reverses the checked one: it starts deep orange and ends at the
        /// same RGB as ButtonCheckedGradientBegin.
        /// </summary>
        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(254, 128, 62); } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 223, 154); } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(255, 177, 109); } }
        public override Color ButtonPressedHighlight { get { return Color.FromArgb(215, 216, 222); } }
        public override Color ButtonPressedHighlightBorder { get { return Color.FromArgb(178, 180, 191); } }
        public override Color ButtonSelectedBorder { get { return Color.FromArgb(75, 75, 111); } }
        /// <summary>
        /// These begin and end values are reused by MenuItemSelectedGradientBegin and
        /// MenuItemSelectedGradientEnd.
        /// </summary>
        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 255, 222); } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(255, 203, 136); } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(255, 225, 172); } }
        public override Color ButtonSelectedHighlight { get { return Color.FromArgb(231, 232, 235); } }
        public override Color ButtonSelectedHighlightBorder { get { return Color.FromArgb(75, 75, 111); } }
        public override Color CheckBackground { get { return Color.FromArgb(255, 192, 111); } }
        /// <summary>
        /// Pressed and selected check backgrounds both equal ButtonPressedGradientBegin.
        /// </summary>
        public override Color CheckPressedBackground { get { return Color.FromArgb(254, 128, 62); } }
        public override Color CheckSelectedBackground { get { return Color.FromArgb(254, 128, 62); } }
        /// <summary>
        /// Grip and separator pairs each combine a dark shade with pure white.
        /// </summary>
        public override Color GripDark { get { return Color.FromArgb(84, 84, 117); } }
        public override Color GripLight { get { return Color.FromArgb(255, 255, 255); } }
        /// <summary>
        /// Same begin, middle and end as the ToolStripGradient properties, so the image margin
        /// matches the strip background.
        /// </summary>
        public override Color ImageMarginGradientBegin { get { return Color.FromArgb(249, 249, 255); } }
        public override Color ImageMarginGradientEnd { get { return Color.FromArgb(147, 145, 176); } }
        public override Color ImageMarginGradientMiddle { get { return Color.FromArgb(225, 226, 236); } }
        /// <summary>
        /// The revealed margin is a darker version of the plain image margin gradient in every
        /// stop.
        /// </summary>
        public override Color ImageMarginRevealedGradientBegin { get { return Color.FromArgb(215, 215, 226); } }
        public override Color ImageMarginRevealedGradientEnd { get { return Color.FromArgb(118, 116, 151); } }
        public override Color ImageMarginRevealedGradientMiddle { get { return Color.FromArgb(184, 185, 202); } }
        /// <summary>
        /// MenuBorder and ToolStripBorder share one value.
        /// </summary>
        public override Color MenuBorder { get { return Color.FromArgb(124, 124, 148); } }
        public override Color MenuItemBorder { get { return Color.FromArgb(75, 75, 111); } }
        /// <summary>
        /// The pressed menu item middle equals ImageMarginRevealedGradientMiddle.
        /// </summary>
        public override Color MenuItemPressedGradientBegin { get { return Color.FromArgb(232, 233, 242); } }
        public override Color MenuItemPressedGradientEnd { get { return Color.FromArgb(172, 170, 194); } }
        public override Color MenuItemPressedGradientMiddle { get { return Color.FromArgb(184, 185, 202); } }
        public override Color MenuItemSelected { get { return Color.FromArgb(255, 238, 194); } }
        public override Color MenuItemSelectedGradientBegin { get { return Color.FromArgb(255, 255, 222); } }
        public override Color MenuItemSelectedGradientEnd { get { return Color.FromArgb(255, 203, 136); } }
        /// <summary>
        /// This 215,215,229 to 243,243,247 pair is repeated for MenuStrip, RaftingContainer,
        /// StatusStrip, ToolStripContentPanel and ToolStripPanel.
        /// </summary>
        public override Color MenuStripGradientBegin { get { return Color.FromArgb(215, 215, 229); } }
        public override Color MenuStripGradientEnd { get { return Color.FromArgb(243, 243, 247); } }
        /// <summary>
        /// The overflow button gradient darkens from begin to end, with the middle between them in
        /// each channel.
        /// </summary>
        public override Color OverflowButtonGradientBegin { get { return Color.FromArgb(186, 185, 206); } }
        public override Color OverflowButtonGradientEnd { get { return Color.FromArgb(118, 116, 146); } }
        public override Color OverflowButtonGradientMiddle { get { return Color.FromArgb(156, 155, 180); } }
        public override Color RaftingContainerGradientBegin { get { return Color.FromArgb(215, 215, 229); } }
        public override Color RaftingContainerGradientEnd { get { return Color.FromArgb(243, 243, 247); } }
        public override Color SeparatorDark { get { return Color.FromArgb(110, 109, 143); } }
        public override Color SeparatorLight { get { return Color.FromArgb(255, 255, 255); } }
        public override Color StatusStripGradientBegin { get { return Color.FromArgb(215, 215, 229); } }
        public override Color StatusStripGradientEnd { get { return Color.FromArgb(243, 243, 247); } }
        public override Color ToolStripBorder { get { return Color.FromArgb(124, 124, 148); } }
        public override Color ToolStripContentPanelGradientBegin { get { return Color.FromArgb(215, 215, 229); } }
        public override Color ToolStripContentPanelGradientEnd { get { return Color.FromArgb(243, 243, 247); } }
        /// <summary>
        /// The drop-down background is a single color, not a gradient.
        /// </summary>
        public override Color ToolStripDropDownBackground { get { return Color.FromArgb(253, 250, 255); } }
        public override Color ToolStripGradientBegin { get { return Color.FromArgb(249, 249, 255); } }
        public override Color ToolStripGradientEnd { get { return Color.FromArgb(147, 145, 176); } }
        public override Color ToolStripGradientMiddle { get { return Color.FromArgb(225, 226, 236); } }
        public override Color ToolStripPanelGradientBegin { get { return Color.FromArgb(215, 215, 229); } }
        public override Color ToolStripPanelGradientEnd { get { return Color.FromArgb(243, 243, 247); } }

    }
}
