/*
 * Extension and static helpers shared by ribbon elements. They cover repainting a control,
 * stepping an element size mode one level down, picking the visible element under a point, and
 * finding the tab an element belongs to. Invalidation for an element goes through its Bounds, and
 * rectangle invalidation goes to IElementCanvas when the control implements it.
 */
using System;

using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class ElementUtils
    {
        public  static void InvalidateCanvas(this Control control)
        {
            control.Invalidate();
        }
        /// <summary>
        /// Steps one level down the chain Large, Medium, Compact, Overflow. Overflow or any other
        /// mode comes back unchanged, so repeated calls settle at Overflow.
        /// </summary>
        public static RibbonElementSizeMode Downgrade(RibbonElementSizeMode sizeMode)
        {
            if (sizeMode == RibbonElementSizeMode.Large)
            {
                return RibbonElementSizeMode.Medium;
            }
            else if (sizeMode == RibbonElementSizeMode.Medium)
            {
                return RibbonElementSizeMode.Compact;
            }
            else if (sizeMode == RibbonElementSizeMode.Compact)
            {
                return RibbonElementSizeMode.Overflow;
            }
            
            return sizeMode;
        }
        public static void InvalidateCanvas(this Control control, Rectangle bounds)
        {
            // A control that implements IElementCanvas gets its own Invalidate(Rectangle) instead
            // of the plain Control one.
            if (control is IElementCanvas)
                ((IElementCanvas)control).Invalidate(bounds);
            else
                control.Invalidate(bounds);
        }
        public static void InvalidateCanvas(this Control control,IVisualElement element)
        {
            InvalidateCanvas(control, element.Bounds);
        }
        public static T HitTest<T>(IEnumerable<T> items, int x, int y) where T:RibbonElement
        {
            return HitTest<T>(items, new Point(x, y));
        }
        /// <summary>
        /// Items are scanned in enumeration order, and the first visible one whose Bounds contains
        /// the point wins. Hidden elements are skipped, and the result is null when nothing
        /// matches. For example, with overlapping bounds, the earlier item is returned.
        /// </summary>
        public static T HitTest<T>(IEnumerable<T> items, Point location) where T : RibbonElement
        {
            foreach (T el in items)
            {
                if (el.Visible)
                {
                    Rectangle r=el.Bounds;
                    if (r.Contains(location))
                        return el;
                }
            }
            return default(T);
        }
        /// <summary>
        /// A tab returns itself, and groups and items return their OwnerTab. Any other element type
        /// yields null.
        /// </summary>
        public static RibbonTab GetOwnerTab(RibbonElement element)
        {
            if (element is RibbonTab)
                return element as RibbonTab;
            if (element is RibbonGroup)
                return ((RibbonGroup)element).OwnerTab;
            if (element is RibbonItem)
                return ((RibbonItem)element).OwnerTab;
            return null;
        }
    }

}
