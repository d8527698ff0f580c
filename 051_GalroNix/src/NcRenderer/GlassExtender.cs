using System.Windows.Forms;

namespace NcRenderer
{
    /// <summary>
    /// Extends a form's glass frame into its client area.
    /// </summary>
    public class GlassExtender
    {
        private RibbonHelpers.WinApi.MARGINS margins;

        public Form TargetForm { get; set; }

        /// <summary>
        /// Sets the glass margins; with extend, they are applied to the target form now.
        /// </summary>
        public void ExtendMargins(int left, int top, int right, int bottom, bool sheetOfGlass, bool extend)
        {
            margins = sheetOfGlass
                ? new RibbonHelpers.WinApi.MARGINS(-1, -1, -1, -1)
                : new RibbonHelpers.WinApi.MARGINS(left, right, top, bottom);
            if (TargetForm == null || !RibbonHelpers.WinApi.IsGlassEnabled)
                return;
            if (!extend)
                margins = new RibbonHelpers.WinApi.MARGINS(0, 0, 0, 0);
            RibbonHelpers.WinApi.DwmExtendFrameIntoClientArea(TargetForm.Handle, ref margins);
        }
    }
}
