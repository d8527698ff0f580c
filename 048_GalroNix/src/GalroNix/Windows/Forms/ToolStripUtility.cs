using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public static class ToolStripUtility
    {
        /// <summary>
        /// Moves the tool strips of a view into a container's top panel; a menu strip is merged
        /// into mainMenu instead when one is given.
        /// </summary>
        public static void MoveToolStrips(Control source, ToolStripContainer target, MenuStrip mainMenu)
        {
            MoveToolStrips(source, target.TopToolStripPanel, mainMenu);
        }

        public static void MoveToolStrips(Control source, ToolStripPanel target, MenuStrip mainMenu)
        {
            foreach (ToolStrip strip in source.Controls.OfType<ToolStrip>().ToList())
            {
                if (MergeMenu(strip, mainMenu))
                    continue;
                target.Join(strip);
            }
        }

        /// <summary>
        /// Moves the child controls of type T of a view into target; a menu strip is merged into
        /// mainMenu instead when one is given.
        /// </summary>
        public static void MoveControls<T>(Control source, Control target, MenuStrip mainMenu) where T : Control
        {
            foreach (T control in source.Controls.OfType<T>().ToList())
            {
                if (MergeMenu(control as ToolStrip, mainMenu))
                    continue;
                target.Controls.Add(control);
            }
        }

        static bool MergeMenu(ToolStrip strip, MenuStrip mainMenu)
        {
            if (mainMenu == null || !(strip is MenuStrip))
                return false;
            ToolStripManager.Merge(strip, mainMenu);
            strip.Visible = false;
            return true;
        }

        /// <summary>
        /// Clears the selected (highlighted) look an item keeps after a drag or a click.
        /// </summary>
        public static void Unselect(ToolStripItem item)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            MethodInfo unselect = typeof(ToolStripItem).GetMethod("Unselect", flags, null, Type.EmptyTypes, null);
            if (unselect != null)
            {
                unselect.Invoke(item, null);
            }
            else
            {
                // Mono keeps the selection in a field instead of offering the method.
                FieldInfo selected = typeof(ToolStripItem).GetField("is_selected", flags);
                if (selected != null)
                    selected.SetValue(item, false);
            }
            item.Invalidate();
        }

        /// <summary>
        /// The item under the point, or else the visible item whose bounds are closest to it; null
        /// on a strip without visible items.
        /// </summary>
        public static ToolStripItem GetNearestItem(ToolStrip strip, Point clientPoint)
        {
            ToolStripItem nearest = null;
            double best = double.MaxValue;
            foreach (ToolStripItem item in strip.Items)
            {
                if (!item.Visible)
                    continue;
                Rectangle b = item.Bounds;
                if (b.Contains(clientPoint))
                    return item;
                int dx = Math.Max(Math.Max(b.Left - clientPoint.X, 0), clientPoint.X - b.Right);
                int dy = Math.Max(Math.Max(b.Top - clientPoint.Y, 0), clientPoint.Y - b.Bottom);
                double distance = Math.Sqrt(dx * dx + dy * dy);
                if (distance < best)
                {
                    best = distance;
                    nearest = item;
                }
            }
            return nearest;
        }
    }

    public static class ListViewUtils
    {
        /// <summary>
        /// The item after this one in its list view, or null for the last.
        /// </summary>
        public static ListViewItem NextNode(ListViewItem item)
        {
            ListView view = item.ListView;
            if (view == null || item.Index + 1 >= view.Items.Count)
                return null;
            return view.Items[item.Index + 1];
        }

        /// <summary>
        /// The data item a list item shows, kept in its Tag.
        /// </summary>
        public static object GetItemByViewItem(ListViewItem item)
        {
            return item == null ? null : item.Tag;
        }
    }

    internal static class Util
    {
        /// <summary>
        /// The high word of a message parameter as a signed number, such as a wheel delta.
        /// </summary>
        public static int SignedHIWORD(IntPtr n)
        {
            return (short)((n.ToInt64() >> 16) & 0xffff);
        }
    }
}
