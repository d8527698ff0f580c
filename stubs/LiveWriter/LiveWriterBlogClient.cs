// Stands in for Windows Live Writer's COM class (a host program, built into GalroNix.WeLive.Share):
// the class LiveWriterPlugin creates to hand a blog editor an image. Windows Live Writer is not
// installed here (no class key is registered for it), so the plug-in says so and creates none.
namespace GalroNix.WePaint.PublishPlugins
{
    internal class LiveWriterBlogClient
    {
    }
}
