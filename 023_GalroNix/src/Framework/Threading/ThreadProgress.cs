/*
 * Delegate signalling progress; it carries only the sender and no progress value.
 */
namespace GalroNix.Framework.Threading
{
    public delegate void ThreadProgress(object sender);
}
