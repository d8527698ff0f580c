/*
 * Holds one shared static ItemRegistry of ExToolStrip instances.
 */
namespace GalroNix.Windows.Forms
{
    public static class ExToolStripManager
    {
        public static ItemRegistry<ExToolStrip> Registy = new ItemRegistry<ExToolStrip>();
    }
}
