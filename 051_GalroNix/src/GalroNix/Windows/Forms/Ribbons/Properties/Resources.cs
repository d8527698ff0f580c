using System.Collections.Generic;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons.Properties
{
    /// <summary>
    /// Texts and images of the ribbon library. The images are blank placeholders embedded beside
    /// this class (Properties/*.png), read once each.
    /// </summary>
    internal static class Resources
    {
        private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

        private static Bitmap GetImage(string name)
        {
            Bitmap image;
            lock (images)
            {
                if (!images.TryGetValue(name, out image))
                {
                    using (System.IO.Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("GalroNix.Windows.Forms.Ribbons.Properties." + name + ".png"))
                        image = new Bitmap(stream);
                    images.Add(name, image);
                }
            }
            return image;
        }
        internal static Bitmap BlankStartButtonHot { get { return GetImage("BlankStartButtonHot"); } }
        internal static Bitmap BlankStartButtonNormal { get { return GetImage("BlankStartButtonNormal"); } }
        internal static Bitmap BlankStartButtonPressed { get { return GetImage("BlankStartButtonPressed"); } }
        internal static Bitmap Blue_CheckBox13 { get { return GetImage("Blue_CheckBox13"); } }
        internal static Bitmap Checkbox_Check_32 { get { return GetImage("Checkbox_Check_32"); } }
        internal static Bitmap Checkbox_Check_Selected_32 { get { return GetImage("Checkbox_Check_Selected_32"); } }
        internal static Bitmap Checkbox_Uncheck_32 { get { return GetImage("Checkbox_Uncheck_32"); } }
        internal static Bitmap Checkbox_Uncheck_Selected_32 { get { return GetImage("Checkbox_Uncheck_Selected_32"); } }
        internal static Bitmap Error_48 { get { return GetImage("Error_48"); } }
        internal static Bitmap Exit_16 { get { return GetImage("Exit_16"); } }
        internal static Bitmap Exit_32 { get { return GetImage("Exit_32"); } }
        internal static Bitmap Font32 { get { return GetImage("Font32"); } }
        internal static Bitmap Font_16 { get { return GetImage("Font_16"); } }
        internal static Bitmap HelpSmall { get { return GetImage("HelpSmall"); } }
        internal static Bitmap KeepOnTop_16 { get { return GetImage("KeepOnTop_16"); } }
        internal static Bitmap KeepOnTop_32 { get { return GetImage("KeepOnTop_32"); } }
        internal static Bitmap More_32 { get { return GetImage("More_32"); } }
        internal static Bitmap Office2007_FrameCaptionClose13 { get { return GetImage("Office2007_FrameCaptionClose13"); } }
        internal static Bitmap Office2007_FrameCaptionClose17 { get { return GetImage("Office2007_FrameCaptionClose17"); } }
        internal static Bitmap Office2007_FrameCaptionMaximize17 { get { return GetImage("Office2007_FrameCaptionMaximize17"); } }
        internal static Bitmap Office2007_FrameCaptionMinimize13 { get { return GetImage("Office2007_FrameCaptionMinimize13"); } }
        internal static Bitmap Office2007_FrameCaptionRestore13 { get { return GetImage("Office2007_FrameCaptionRestore13"); } }
        internal static Bitmap Office2007_FrameCaptionRestore17 { get { return GetImage("Office2007_FrameCaptionRestore17"); } }
        internal static Bitmap PlaceHolder_32 { get { return GetImage("PlaceHolder_32"); } }
        internal static Bitmap Remove_16 { get { return GetImage("Remove_16"); } }
        internal static Bitmap RibbonCollapse { get { return GetImage("RibbonCollapse"); } }
        internal static Bitmap RibbonExpand { get { return GetImage("RibbonExpand"); } }
        internal static Bitmap RibbonPin { get { return GetImage("RibbonPin"); } }
        internal static Bitmap Search { get { return GetImage("Search"); } }
        internal static Bitmap Touch_16 { get { return GetImage("Touch_16"); } }
        internal static Bitmap Touch_32 { get { return GetImage("Touch_32"); } }
        internal static Bitmap TrueType { get { return GetImage("TrueType"); } }
        internal static Bitmap loading2 { get { return GetImage("loading2"); } }
        internal static Bitmap wait { get { return GetImage("wait"); } }

        internal static string AddGroup { get { return "Add Group"; } }
        internal static string AddGroupForControl { get { return "Add group to "; } }
        internal static string AddTemplateGroup { get { return "Add Group from Template"; } }
        internal static string CollapseTheGroup { get { return "Collapse the group \"{0}\"."; } }
        internal static string CreateComponentError { get { return "The component could not be created."; } }
        internal static string CreateComponentError2 { get { return "The component could not be created from the template."; } }
        internal static string CreateComponentFromTemplate { get { return "Create components from template for "; } }
        internal static string DesktopModeToolTipDescription { get { return "Switch back to desktop mode, with smaller controls for mouse and keyboard."; } }
        internal static string Error { get { return "Error"; } }
        internal static string ErrorTitle { get { return "An error has occurred"; } }
        internal static string ExpandTheGroup { get { return "Expand the group \"{0}\"."; } }
        internal static string ExpandTheRibbon { get { return "Expand the Ribbon"; } }
        internal static string File { get { return "File"; } }
        internal static string GenerateStandardNames { get { return "Generate Standard Names"; } }
        internal static string GenerateStandardNamesForControl { get { return "Generate standard names for "; } }
        internal static string HintToEnableFormat { get { return "To enable this command: {0}"; } }
        internal static string MinimizeSwitchButtonToolTipDescription { get { return "Show the Ribbon, so that it is always expanded even after you click a command."; } }
        internal static string MinimizeSwitchButtonToolTipDescriptionMinimze { get { return "Show only the tab names on the Ribbon."; } }
        internal static string MinimizeTheRibbon { get { return "Minimize the Ribbon"; } }
        internal static string MoreFeaturesComing { get { return "More features are coming soon."; } }
        internal static string PressF1ForMoreHelp { get { return "Press F1 for more help."; } }
        internal static string ReGenerateStandardNamesForControl { get { return "Regenerate standard names for "; } }
        internal static string RegenerateStandardNames { get { return "Regenerate Standard Names"; } }
        internal static string ShowGroupFormat { get { return "Show the group \"{0}\" only."; } }
        internal static string SwitchToDesktopMode { get { return "Switch to Desktop Mode"; } }
        internal static string SwitchToTouchMode { get { return "Switch to Touch Mode"; } }
        internal static string TabsText { get { return "Groups"; } }
        internal static string TopMost { get { return "Always on Top"; } }
        internal static string TouchMode { get { return "Touch Mode"; } }
        internal static string TouchModeToolTipDescription { get { return "Switch to touch mode, with larger controls that are easier to use with your fingers."; } }
        internal static string TurnOffTopMostToolTipTitle { get { return "Turn Off Always on Top"; } }
        internal static string TurnOffTopmostToolTipDescription { get { return "Let other windows cover this window again."; } }
        internal static string TurnOnTopMostToolTipTitle { get { return "Turn On Always on Top"; } }
        internal static string TurnOnTopmostToolTipDescription { get { return "Keep this window above all other windows."; } }
    }
}
