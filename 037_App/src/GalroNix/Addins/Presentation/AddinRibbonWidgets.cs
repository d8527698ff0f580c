extern alias addins;

using System;
using GalroNix.Windows.Forms.Ribbons;
using AddinDirectoryManagerForm = addins::GalroNix.Addins.Presentation.AddinDirectoryManagerForm;

namespace GalroNix.Addins.Presentation
{
    /// <summary>
    /// The ribbon items a program offers to manage its add-ins (019's add-in manager, referenced
    /// under an alias: its top-level Resources namespace would hide WePaint's Resources classes).
    /// </summary>
    public static class AddinRibbonWidgets
    {
        /// <summary>
        /// A button that opens the add-in manager.
        /// </summary>
        public static RibbonItem[] CreatePluginManageItems()
        {
            RibbonButton manage = new RibbonButton();
            manage.Text = GalroNix.WePaint.Strings.Menu_Help_Plugins_Text;
            manage.Click += (s, e) =>
            {
                using (AddinDirectoryManagerForm form = new AddinDirectoryManagerForm())
                {
                    form.ShowDialog();
                }
            };
            return new RibbonItem[] { manage };
        }
    }
}
