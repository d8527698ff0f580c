/*
 * Mirrors a RibbonButton inside the application menu: the constructor copies its text, tooltip
 * description and image once, and a click is forwarded to that button.
 */
using System;

namespace GalroNix.Windows.Forms.Ribbons
{
    using ComponectModel = System.ComponentModel;

    public class RibbonApplicationDelegateMenuItem : RibbonApplicationMenuItem
    {
        /// <summary>
        /// item must be non-null, and later changes to the button are not reflected here.
        /// </summary>
        public RibbonApplicationDelegateMenuItem(RibbonButton item)
        {
            this.DelegateItem = item;
            this.Text = item.Text;
            this.ToolTipDescription = item.ToolTipDescription;
            this.Image = item.Image;
        }

        public RibbonButton DelegateItem;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DelegateItem!=null)
            {
                this.DelegateItem.PerformClick();
            }
        }

    }
}
