/*
 * Supplies the menu's items as the controller's visual elements by passing the owner's Items
 * through AsElements each time CurrentElements is read.
 */
using GalroNix.Framework.ComponentModel;
using System.Collections.Generic;

namespace GalroNix.Windows.Forms
{
    public class VistaMenuControlVisualElementController : ControlVisualElementController<VistaMenuControl>
    {
        public VistaMenuControlVisualElementController(VistaMenuControl owner) : base(owner) { }

        public override IEnumerable<IVisualElement> CurrentElements
        {
            get { return VisualElementController.AsElements(Owner.Items); }
        }
    }
}
