/*
 * Builds proxy ribbon buttons that copy the text, small image, tooltip description and a given tag
 * from a source button and forward their clicks to it. The static helpers wrap each item of a
 * collection this way and add the proxies to another button's drop-down, so one set of buttons can
 * appear in several menus while each click still runs the source's handler.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    using System;
    using System.Windows.Forms;

    using GalroNix.Framework;

    public class RibbonDelegateButton : RibbonButton
    {
        public RibbonButton DelegateButton;

        public RibbonDelegateButton()
        {
        }

        public RibbonDelegateButton(RibbonButton button, object tag)
        {
            this.DelegateButton = button;
            this.Text = button.Text;
            this.SmallImage = button.SmallImage;
            this.ToolTipDescription = button.ToolTipDescription;
            this.Tag = tag;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (this.DelegateButton != null)
            {
                // The source's Tag is overwritten just before the forwarded click, so its handler
                // sees the tag of whichever proxy was clicked.
                this.DelegateButton.Tag = this.Tag;
                DelegateButton.PerformClick();
            }
        }

        public static RibbonButton CloneButton(RibbonButton button, object tag)
        {            
            RibbonButton ret = new RibbonDelegateButton(button, tag);
            
            return ret;
        }

        public static void CloneDropDownItems(RibbonItemCollection items, RibbonButton button)
        {
            CloneDropDownItems(items, button, button.Tag);
        }

        public static void CloneDropDownItems(RibbonItemCollection items, RibbonButton button, object tag)
        {
            // The foreach casts every element to RibbonButton, so the collection must hold only
            // buttons.
            foreach (RibbonButton item in items)
            {
                RibbonButton newitem = CloneButton(item, tag);
                button.DropDownItems.Add(newitem);
            }
        }
    }
}
