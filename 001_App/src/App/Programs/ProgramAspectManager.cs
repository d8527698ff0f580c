/*
 * Registers six named aspects for installed-program FileEntry items, each pairing a name read from
 * the string table with a selector for one property of the entry. The registrations happen in the
 * InitAspects override, after the base class's own setup, and one shared instance is exposed
 * through Default.
 */
using bg;

using GalroNix.Windows;

namespace App.Programs
{
    /// <summary>
    /// Aspect manager for installed program entries.
    /// </summary>
    public class ProgramAspectManager :
        ItemAspectManager<FileEntry>
    {
        /// <summary>
        /// Helps to initialize the aspects.
        /// </summary>
        protected override void InitAspects()
        {
            // The base setup runs before the six registrations below, so whatever it adds stays in
            // place.
            base.InitAspects();

            // The one local is reused, and each name is read just before its AddAspect call.
            string aspectName = App.Text.StringTable.DecodedString152();
            {
                base.AddAspect(aspectName, e => e.DisplayName);
            }

            aspectName = App.Text.StringTable.DecodedString388();
            {
                base.AddAspect(aspectName, e => e.Key);
            }

            aspectName = App.Text.StringTable.DecodedString153();
            {
                base.AddAspect(aspectName, e => e.PublisherText);
            }

            aspectName = App.Text.StringTable.DecodedString389();
            {
                base.AddAspect(aspectName, e => e.DisplayVersion);
            }

            aspectName = App.Text.StringTable.DecodedString390();
            {
                base.AddAspect(aspectName, e => e.InstallLocation);
            }

            aspectName = App.Text.StringTable.DecodedString391();
            {
                base.AddAspect(aspectName, e => e.Contact);
            }
        }

        /// <summary>
        /// This field is not readonly, so code that can reach it can replace the shared instance.
        /// </summary>
        public static ProgramAspectManager Default;
        static ProgramAspectManager()
        {
            // The static constructor runs once, before the type is first used, so Default is set
            // before any caller reads it.
            Default = new ProgramAspectManager();
        }
    }
}
