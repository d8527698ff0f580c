/*
 * Binds a ribbon button's drop-down items, acting as a radio group, to an update manager's
 * automatic update interval.
 */
using AppLimit.NetSparkle;
using GalroNix.Framework;
using GalroNix.Windows.Data;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.AppFramework.Presentation
{
    public class AutoUpdateRibbonViewManager : DefaultObject<AutoUpdateRibbonViewManager>
    {
        /// <summary>
        /// The item for the current scheme is selected first, and each later selection is written
        /// back to updateManager as an UpdateIntervalScheme.
        /// </summary>
        public void Init(UpdateManager updateManager, RibbonButton parentButton)
        {
            autoUpdateIntervalGrouper.CurrentValue = updateManager.AutoUpdateScheme;
            autoUpdateIntervalGrouper.TargetItems = parentButton.DropDownItems;
            autoUpdateIntervalGrouper.CurrentValueChanged += (s, e) =>
            {
                updateManager.AutoUpdateScheme = (UpdateIntervalScheme)this.autoUpdateIntervalGrouper.CurrentValue;
            };
        }

        private RibbonItemRadioGrouper autoUpdateIntervalGrouper = new RibbonItemRadioGrouper();
    }
}
