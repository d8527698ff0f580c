/*
 * A recent-image list whose entries are matched by file, optionally stored in a text-file
 * repository.
 */
using GalroNix.Framework.IO;

namespace GalroNix.Windows.RecentItemManagement
{
    public class RecentImageItemManager : RecentItemManager<RecentImageItem>
    {

        public RecentImageItemManager()
        {
        }

        public RecentImageItemManager(string textFilePath)
        {
            Repository = new MruTextImageRepository(textFilePath);
        }

        protected override bool IsSameTarget(RecentImageItem a, RecentImageItem b)
        {
            // Two entries count as the same when FileSystemUtility.IsTheSameFile reports their
            // FileName values as the same file.
            return FileSystemUtility.IsTheSameFile(a.FileName, b.FileName);
        }

        public void Touch(string file)
        {
            // Wraps the path in a new RecentImageItem before touching it.
            Touch(new RecentImageItem(file));
        }
    }
}
