using System;

namespace GalroNix.Framework
{
    public static class MathUtility
    {
        public static int Round(double value)
        {
            return (int)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        public static double Round(double value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        public static T Clamp<T>(this T value, T minimum, T maximum) where T : IComparable<T>
        {
            if (value.CompareTo(minimum) < 0)
                return minimum;
            if (value.CompareTo(maximum) > 0)
                return maximum;
            return value;
        }

        public static T GetValueInRange<T>(this T value, T minimum, T maximum) where T : IComparable<T>
        {
            return Clamp(value, minimum, maximum);
        }

        /// <summary>
        /// The value that lies factor (0..1) of the way from start to end.
        /// </summary>
        public static int GetFactorIntValue(int start, int end, float factor)
        {
            return Round(start + (end - start) * (double)factor);
        }
    }
}
