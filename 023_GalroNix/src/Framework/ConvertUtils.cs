/*
 * Parses text into numbers and returns the caller's default, not an exception, when the text is
 * null or doesn't parse in the current culture's number format.
 */
namespace GalroNix.Framework {
    using System;

    public static class ConvertUtils {
        /// <summary>
        /// Behaves the same as ToInt32.
        /// </summary>
        public static Int32 ConvertValue(String stringValue, Int32 defaultValue) {
            Int32 value;
            if (Int32.TryParse(stringValue, out value)) {
                return value;
            }
            return defaultValue;
        }

        public static int ToInt32(String text, int defaultValue) {
            Int32 value;
            if (Int32.TryParse(text, out value)) {
                return value;
            }
            return defaultValue;
        }
        
        /// <summary>
        /// Accepts decimal points and exponents, such as "1.5e3".
        /// </summary>
        public static float ToFloat(String text, float defaultValue) {
            Single value;
            if (Single.TryParse(text, out value)) {
                return value;
            }
            return defaultValue;
        }
    }
}
