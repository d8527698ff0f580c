/*
 * Makes names unique by adding a rising counter to a base name until a test accepts it.
 */
namespace GalroNix.Text {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using GalroNix.Framework;

    public static class NameGenerator {
        /// <summary>
        /// A name counts as taken when any item equals it by StringUtility.IsEqual.
        /// </summary>
        public static String GenerateUnqiueName<T>(String baseName, IEnumerable<String> items) {
            return GenerateUnqiueName(baseName, n => !items.Any(p => StringUtility.IsEqual(p, n)), "{0}({1})");
        }

        /// <summary>
        /// Tries baseName first, then "Name(1)", "Name(2)" and so on; the loop never ends if the
        /// predicate never accepts.
        /// </summary>
        public static String GenerateUnqiueName(String baseName, Predicate<String> predicate, String format = "{0}({1})") {
            String s = baseName;
            int number = 1;

            while (!predicate(s)) {
                s = String.Format(format, baseName, number);
                number++;
            }

            return s;
        }
    }
}
