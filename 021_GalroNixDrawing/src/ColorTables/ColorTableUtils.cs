using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using GalroNix.Framework.Reflection;

namespace GalroNix.Drawing.ColorTables
{
    public static class ColorTableUtils
    {
        /// <summary>
        /// The public instance fields and writable properties of type Color.
        /// </summary>
        public static IEnumerable<MemberInfo> EnumerateColorMember(Type type)
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (field.FieldType == typeof(Color))
                    yield return field;
            }
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (property.PropertyType == typeof(Color) && property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    yield return property;
            }
        }

        /// <summary>
        /// Turns the hue of every color of the table by the angle from oldBaseColor to
        /// newBaseColor; alpha, saturation and brightness stay.
        /// </summary>
        public static void ApplyBaseColor(object table, Color oldBaseColor, Color newBaseColor)
        {
            float shift = newBaseColor.GetHue() - oldBaseColor.GetHue();
            foreach (MemberInfo member in EnumerateColorMember(table.GetType()))
            {
                var color = (Color)table.GetMemberValue(member);
                if (color.IsEmpty)
                    continue;
                table.SetMemberValue(member, ShiftHue(color, shift));
            }
        }

        public static Color ShiftHue(Color color, float degrees)
        {
            float hue = (color.GetHue() + degrees) % 360;
            if (hue < 0)
                hue += 360;
            return FromHsl(color.A, hue, color.GetSaturation(), color.GetBrightness());
        }

        /// <summary>
        /// A color from hue (0-360), saturation and lightness (0-1), as Color.GetHue,
        /// GetSaturation and GetBrightness give them.
        /// </summary>
        public static Color FromHsl(int alpha, float hue, float saturation, float lightness)
        {
            float c = (1 - Math.Abs(2 * lightness - 1)) * saturation;
            float x = c * (1 - Math.Abs(hue / 60 % 2 - 1));
            float m = lightness - c / 2;
            float r, g, b;
            if (hue < 60) { r = c; g = x; b = 0; }
            else if (hue < 120) { r = x; g = c; b = 0; }
            else if (hue < 180) { r = 0; g = c; b = x; }
            else if (hue < 240) { r = 0; g = x; b = c; }
            else if (hue < 300) { r = x; g = 0; b = c; }
            else { r = c; g = 0; b = x; }
            return Color.FromArgb(alpha, ToByte(r + m), ToByte(g + m), ToByte(b + m));
        }

        private static int ToByte(float value)
        {
            return Math.Max(0, Math.Min(255, (int)Math.Round(value * 255)));
        }
    }
}
