/*
 * Adapts the generic ItemRadioGrouper to ribbon items by mapping its tag, checked-state and
 * checked-changed hooks onto RibbonItem.Tag, Checked and CheckedChanged. Each registered
 * RibbonButton is also set to CheckOnClick, so a click changes its checked state and the grouper
 * observes it through CheckedChanged.
 */
using System;
using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonItemRadioGrouper : ItemRadioGrouper<RibbonItem>
    {
        protected override object GetTag(RibbonItem item)
        {
            return item.Tag;
        }
        protected override void SetCheckValue(RibbonItem item, bool checkValue)
        {
            item.Checked = checkValue;
        }
        protected override bool GetCheckValue(RibbonItem item)
        {
            return item.Checked;
        }
        protected override void AddCheckedChanged(RibbonItem item, EventHandler handler)
        {
            item.CheckedChanged += handler;
        }
        protected override void RemoveCheckedChanged(RibbonItem item, EventHandler handler)
        {
            item.CheckedChanged -= handler;
        }
        protected override void OnRegisterItem(RibbonItem item)
        {
            base.OnRegisterItem(item);
            if (item is RibbonButton)
            {
                (item as RibbonButton).CheckOnClick = true;
            }
        }
    }
}
