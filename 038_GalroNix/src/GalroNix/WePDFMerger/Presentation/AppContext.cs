/*
 * Sets up the application's shared context at construction by turning off the trial form and
 * enabling touch-mode support on the default TouchModeManager.
 */
using System;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Windows;

namespace GalroNix.WePDFMerger.Presentation
{
    public class AppContext : AppContextCommonGeneric<AppContext>
    {
        public AppContext()
            : base()
        {

            this.ShowTrialForm = false;
            DefaultObject<TouchModeManager>.Default.EnabledTouchModeSupport = true;
        }
    }
}
