using System.Windows.Forms;
using GalroNix.WePaint;

namespace App.Views
{
    /// <summary>
    /// The name, icon and shortcut of the configurable effect the Layers menu offers (Rotate /
    /// Zoom); the command runs the effect the effects menu hands the view model for it.
    /// </summary>
    internal static class ResourceKeys
    {
        public static string StaticName
        {
            get { return GalroNix.WePaint.Strings.RotateZoomEffect_Name; }
        }

        public static ImageResource StaticConfigurableEffectIcon
        {
            get { return PdnResources.GetImageResource("Icons.MenuLayersRotateZoomIcon.png"); }
        }

        public static Keys StaticConfigurableEffectShortcut
        {
            get { return Keys.Control | Keys.Shift | Keys.Z; }
        }
    }
}
