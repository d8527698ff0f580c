/*
 * Implements IPublishProgressCallback as a no-op. Canceled always returns false, and progress
 * updates and disposal do nothing.
 */
using GalroNix.WeLive;
using GalroNix.WeLive.PublishPlugins;

namespace GalroNix.WePaint.PublishPlugins
{
    public class PublishProgressCallback : IPublishProgressCallback
    {
        public bool Canceled()
        {
            return false;
        }

        public void SetPublishProgress(int percentComplete)
        {
        }

        public void Dispose()
        {
        }
    }
}
