/*
 * Contract for anything that can produce a Bitmap on demand through GenerateBitmap.
 */
using System.Drawing;

namespace GalroNix.Windows.Forms.VisualCursors
{
    public interface IVisualProvider
    {
        Bitmap GenerateBitmap();
    }
}
