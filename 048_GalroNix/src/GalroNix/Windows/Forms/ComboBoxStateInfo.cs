/*
 * Saves and restores a ComboBox's drop-down width, height, item count and font, on top of whatever
 * the base ComponentStateInfo keeps. DoSave copies these from the control into the public fields,
 * and DoRestore writes them back; both call the base first.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class ComboBoxStateInfo : ComponentStateInfo<ComboBox>
    {
        public ComboBoxStateInfo(ComboBox target)
            : base(target)
        {
        }

        public int DropDownWidth;

        public int DropDownHeight;

        public Font Font;

        public int MaxDropDownItems;

        protected override void DoSave(ComboBox item)
        {
            base.DoSave(item);
            this.MaxDropDownItems = item.MaxDropDownItems;
            this.DropDownHeight = item.DropDownHeight;
            this.DropDownWidth = item.DropDownWidth;
            // Only the Font reference is kept, so a restore gives back that same Font object.
            this.Font = item.Font;
        }

        protected override void DoRestore(ComboBox item)
        {
            base.DoRestore(item);
            item.MaxDropDownItems = this.MaxDropDownItems;
            item.DropDownHeight = this.DropDownHeight;
            item.DropDownWidth = this.DropDownWidth;
            item.Font = this.Font;
        }
    }
}
