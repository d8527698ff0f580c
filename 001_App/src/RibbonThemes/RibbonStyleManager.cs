using System;
using GalroNix.Windows.Forms.Ribbons;

namespace RibbonThemes
{
    public static class RibbonStyleManager
    {
        private static bool WatchForFormMenuInBackground;
        public static void ApplyCurrentStyle()
        {
            ApplyStyle(Program.Instance.GlobalSettings.SelectedRibbonStyle);
        }
        public static void ApplyStyle(RibbonStyle style)
        {
            switch (style)
            {
                case RibbonStyle.Office2007Black:
                case RibbonStyle.Office2007Blue:
                case RibbonStyle.Office2007Silver:
                case RibbonStyle.Office2010Black:
                    RibbonUtilities.Current.DefaultEngine = FormMenuRenderEngines.Office2007;
                    FormMenuRenderEngines.Office2007.ApplyStyle(new FormMenuStyle_Office2010Black());
                    break;
                case RibbonStyle.Default:
                case RibbonStyle.Office2010Blue:
                case RibbonStyle.Office2010Silver:
                case RibbonStyle.Office11:
                case RibbonStyle.GalroNix:
                case RibbonStyle.GalroNix2010:
                case RibbonStyle.GalroNix2012:
                    RibbonUtilities.Current.DefaultEngine = FormMenuRenderEngines.Office2007;
                    FormMenuRenderEngines.Office2007.ApplyStyle(new FormMenuStyle_Office2010Blue());
                    break;

                // These styles switch the engine but apply no FormMenuStyle; styles not listed
                // leave the engine as it was.
                case RibbonStyle.ExpressionBlend32:
                case RibbonStyle.ExpressionBlend2:
                case RibbonStyle.VisualStudio2012:
                    RibbonUtilities.Current.DefaultEngine = FormMenuRenderEngines.VisualStudio2012;
                    break;
            }
        }
        public static void EnsureInitialized()
        {
            // The flag is set before the style is queued, so repeated calls queue
            // ApplyCurrentStyle only once per process; nothing resets it.
            if (WatchForFormMenuInBackground) { return; }
            WatchForFormMenuInBackground = true;
            Program.Instance.RunMethodAtMainThread(new Action(ApplyCurrentStyle));
        }
    }    
}
