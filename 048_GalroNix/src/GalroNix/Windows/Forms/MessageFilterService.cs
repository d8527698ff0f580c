/*
 * Holds one shared mouse-wheel filter and one shared mouse-move filter as static, process-wide
 * instances.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public static class MessageFilterService
    {
        public static MouseWheelFilter MouseWheel = new MouseWheelFilter();
        public static MouseMoveEventFilter MouseMove = new MouseMoveEventFilter();
    }
}
