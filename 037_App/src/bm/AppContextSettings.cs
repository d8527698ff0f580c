using System.IO;
using GalroNix.AppFramework;
using GalroNix.Windows.RecentItemManagement;

namespace bm
{
    /// <summary>
    /// WePaint's application context: the framework's licence, trial, update and help handling,
    /// and the list of recently opened or saved images.
    /// </summary>
    public class AppContextSettings : AppContextCommonGeneric<AppContextSettings>
    {
        public RecentImageItemManager RecentImages { get; private set; }

        /// <summary>
        /// Reads the recent images kept in the program's local folder.
        /// </summary>
        public void LoadRecentImages()
        {
            if (RecentImages == null)
            {
                RecentImages = new RecentImageItemManager(Path.Combine(LocalApplicationFolder, "RecentImages.txt"));
            }
        }
    }
}
