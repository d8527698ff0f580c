/*
 * Designer for the collapsible splitter that hides the IsCollapsed, BorderStyle and Size
 * properties from the design-time property grid by removing their entries from the property
 * dictionary.
 */
using System.Windows.Forms.Design;
using System.Collections.Generic;


namespace GalroNix.Windows.Forms
{
    public class CollapsibleSplitterDesigner : ControlDesigner
    {
        public CollapsibleSplitterDesigner() { }

        protected override void PreFilterProperties(System.Collections.IDictionary properties)
        {
            properties.Remove("IsCollapsed");
            properties.Remove("BorderStyle");
            properties.Remove("Size");
        }
    }
}
