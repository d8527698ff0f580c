/*
 * Holds caption and command ArrayLists, and declares an event delegate that takes IOEventArgs.
 */
namespace GalroNix.Framework.IO
{
    public struct CommandList
    {
        public System.Collections.ArrayList Captions;
        public System.Collections.ArrayList Commands;
    }

    public delegate void IOEventHandler(object sender, IOEventArgs e);
}
