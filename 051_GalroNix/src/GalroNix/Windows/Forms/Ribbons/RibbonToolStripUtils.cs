/*
 * Converts ribbon buttons and separators into WinForms ToolStrip items, copying text, small image,
 * tag and tooltip, and carrying over any command binding held by a ComponentCommandManager.
 * CreateParentItem builds the top item through CreateStripItem and fills its drop-down with
 * entries from CreateStripMenuItem. Every non-separator path ends in InitStripItem.
 */
using System.Windows.Forms;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonToolStripUtils
    {
        public static ToolStripItem CreateParentItem(RibbonButton item, ComponentCommandManager commandManager = null)
        {
            var parentItem = CreateStripItem(item);
            // Set after CreateStripItem because InitStripItem has already set ImageAndText; this
            // overrides it so the parent shows only its image.
            parentItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            parentItem.Alignment = ToolStripItemAlignment.Right;

            // Children are added only when the created item derives from ToolStripDropDownItem;
            // otherwise item.DropDownItems is not used.
            if (parentItem is ToolStripDropDownItem)
            {
                // Each child becomes a separator or a menu item through CreateStripMenuItem and
                // receives the same command manager.
                foreach (RibbonItem dropDownItem in item.DropDownItems)
                {
                    ((ToolStripDropDownItem)parentItem).DropDownItems.Add(CreateStripMenuItem(dropDownItem, commandManager));
                }
            }

            return parentItem;
        }

        public static ToolStripItem CreateStripItem(RibbonItem itemObject, ToolStripItem stripItem = null, ComponentCommandManager commandManager = null)
        {
            if (itemObject is IRibbonSeparator)
            {
                return new ToolStripSeparator();
            }

            var item = itemObject as RibbonButton;
            // A supplied stripItem is reused as is and only initialized, so the button style is
            // not consulted.
            if (stripItem == null)
            {
                if (item.Style == RibbonButtonStyle.Button)
                {
                    stripItem = new WToolStripButton();
                }
                else if (item.Style == RibbonButtonStyle.DropDown)
                {
                    stripItem = new WToolStripDropDownButton();
                }
                else if (item.Style == RibbonButtonStyle.SplitDropDown)
                {
                    stripItem = new WToolStripSplitButton();
                }
            }

            InitStripItem(stripItem, item, commandManager);
            return stripItem;
        }

        public static ToolStripItem CreateStripMenuItem(RibbonItem itemObject, ComponentCommandManager commandManager = null)
        {
            if (itemObject is IRibbonSeparator)
            {
                return new ToolStripSeparator();
            }

            var item = itemObject as RibbonButton;
            var stripItem = new WToolStripMenuItem();

            InitStripItem(stripItem, item, commandManager);
            return stripItem;
        }

        public static void InitStripItem(ToolStripItem stripItem, RibbonButton item, ComponentCommandManager commandManager)
        {
            stripItem.Text = item.Text;
            stripItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            stripItem.Image = item.SmallImage;
            stripItem.Tag = item.Tag;
            stripItem.ToolTipText = item.ToolTipDescription;
            
            // With no description, AutoToolTip lets the item show its own text as the tooltip.
            if (string.IsNullOrEmpty(stripItem.ToolTipText))
            {
                stripItem.AutoToolTip = true;
            }

            // Bind command
            if (commandManager != null)
            {
                // The command bound to the ribbon button is attached to the strip item as well.
                // When the button has no binding, nothing is attached.
                var binding = commandManager.GetCommandBinding(item);
                if (binding != null)
                    commandManager.SetCommandBinding(stripItem, binding);
            }
        }
    }
}
