/*
 * Connects ribbon groups to commands: while a group is a bound target, clicking its more button
 * invokes the command tied to that group.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Ribbons
{
    [CommandBinderSupport(typeof(RibbonGroup))]
    public class RibbonGroupCommandBinder : GenericVisualCommandBinderBase<RibbonGroup>
    {
        protected override void AddTargetHandler(Object target) {
            base.AddTargetHandler(target);
            ((RibbonGroup)target).ButtonMoreClick += new EventHandler(elemen_Click);
        }

        private void elemen_Click(Object sender, EventArgs e) {
            this.InvokeObjectCommand(sender);
        }

        protected override void RemoveTargetHandler(Object target) {
            base.RemoveTargetHandler(target);
            ((RibbonGroup)target).ButtonMoreClick -= new EventHandler(elemen_Click);
        }
    }
}
