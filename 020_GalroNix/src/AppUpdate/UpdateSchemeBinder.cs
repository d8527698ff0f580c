/*
 * Keeps an update manager's automatic update interval in sync with a radio group of menu items,
 * seeding the selection from the manager and writing each new selection back.
 */
using System.Resources;
using GalroNix.Framework;
using AppLimit.NetSparkle;

namespace AppUpdate
{
    public partial class UpdateSchemeBinder : DefaultObject<UpdateSchemeBinder>
    {
        public void BindAutoUpdateScheme(UpdateManager updateManager,
            RibbonMenuItem menu_AutoUpdateScheme)
        {
            autoUpdateBinder.CurrentValue = updateManager.AutoUpdateScheme;
            autoUpdateBinder.TargetItems = menu_AutoUpdateScheme.DropDownItems;
            // Each selection change is cast to UpdateIntervalScheme, so every item value must be
            // of that type.
            autoUpdateBinder.CurrentValueChanged += (o, e) =>
                {
                    updateManager.AutoUpdateScheme = (UpdateIntervalScheme)autoUpdateBinder.CurrentValue;
                };
        }

        public UpdateSchemeBinder()
        {
            autoUpdateBinder = new RadioGroupBinder();
        }
    }
}
