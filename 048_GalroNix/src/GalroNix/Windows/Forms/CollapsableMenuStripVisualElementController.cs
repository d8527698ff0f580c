/*
 * Ties the base visual element controller to a CollapsableMenuStrip owner without adding behaviour
 * of its own.
 */
namespace GalroNix.Windows.Forms
{
    public class CollapsableMenuStripVisualElementController : ControlVisualElementController<CollapsableMenuStrip>
    {
        public CollapsableMenuStripVisualElementController(CollapsableMenuStrip owner)
            : base(owner)
        {
        }
    }
}
