/*
 * Names ribbon elements after their design-time sites, recursing through element owners. The
 * element overload can first have ComponentDesignUtils rename the site from the element's Text,
 * then copies the site name into Name and Key. The owner and collection overloads pass each child
 * element back to it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Design;
using System.Windows.Forms.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class RibbonDesignerUtils
    {
        public static void GenerateStandardName(RibbonElement element, bool generateFieldName = true, bool force = false)
        {
            // An element with no designer site is left untouched, and so are its children.
            if (element.Site == null) return;

            if (generateFieldName)
            {
                GalroNix.ComponentModel.Design.ComponentDesignUtils.StandardComponentName(element, element.Text, force, null);
            }

            // Name and Key both follow the site name, so after renaming they match the designer's
            // field name.
            element.Name = element.Site.Name;
            element.Key = element.Site.Name;

            if (element is IRibbonElementsOwner)
            {
                GenerateStandardName((IRibbonElementsOwner)element, generateFieldName, force);
            }
        }

        public static void GenerateStandardName(IRibbonElementsOwner owner, bool generateFieldName = true, bool force = false)
        {
            GenerateStandardName(owner.Elements, generateFieldName, force);
        }

        public static void GenerateStandardName(IEnumerable elements, bool generateFieldName = true, bool force = false)
        {
            foreach (var obj in elements)
            {
                GenerateStandardName(obj as RibbonElement, generateFieldName, force);
            }
        }
    }
}
