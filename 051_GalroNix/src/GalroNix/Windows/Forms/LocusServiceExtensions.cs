/*
 * Extension methods that show a named on-screen highlight effect over a ribbon element or a
 * control area. The element and plain-control overloads forward to the Control-plus-Rectangle
 * overload. That overload maps the LocusEffects value to an effect id, converts the bounds to
 * screen coordinates and hands them with the control to GlobalLocusService.Default.Show.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms
{
    public static class LocusServiceExtensions
    {
        public static void Locus(this RibbonElement item, LocusEffects effect = LocusEffects.Laundry)
        {
            // Uses the element's Canvas as the control, so Bounds is treated as that canvas's
            // client coordinates.
            Locus(item.Canvas, item.Bounds, effect);
        }

        public static void Locus(this Control item, LocusEffects effect = LocusEffects.Laundry)
        {
            Locus(item, item.ClientRectangle, effect);
        }

        public static void Locus(this Control item, Rectangle bounds, LocusEffects effect = LocusEffects.Laundry)
        {
            if (item == null)
            {
                return;
            }

            var effectId = GetEffectId(effect);
            // Effect values without a mapping yield an empty id and show nothing.
            if (string.IsNullOrEmpty(effectId))
            {
                return;
            }

            bounds = item.RectangleToScreen(bounds);
            GlobalLocusService.Default.Show(bounds, item, effectId);
        }

        public static string GetEffectId(LocusEffects effect)
        {
            switch (effect)
            {
                case LocusEffects.Laundry:
                    return "CustomBeacon2";
                case LocusEffects.HeartBeat:
                    return "CustomBeacon3";
                case LocusEffects.Bulb:
                    return "CustomArrow_Bulb";
                case LocusEffects.Shrinking:
                    return "CustomBeacon_Shrinking";
                default:
                    return "";
            }
        }
    }
}
