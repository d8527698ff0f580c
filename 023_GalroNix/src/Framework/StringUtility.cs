using System;
using System.Collections.Generic;
using System.Text;

namespace GalroNix.Framework
{
    public static class StringUtility
    {
        /// <summary>
        /// Compares ignoring case; two nulls are equal.
        /// </summary>
        public static bool IsEqual(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        public static bool Contains(string text, string value, bool ignoreCase)
        {
            if (text == null)
                return false;
            return text.IndexOf(value, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) >= 0;
        }

        public static string Join(string separator, IEnumerable<string> values)
        {
            if (values == null)
                return string.Empty;
            return string.Join(separator, values);
        }

        public static int GetLength(string text)
        {
            return text == null ? 0 : text.Length;
        }

        /// <summary>
        /// Number of times separator occurs in text.
        /// </summary>
        public static int CountWords(string text, string separator)
        {
            int count = 0;
            int index = text.IndexOf(separator, StringComparison.Ordinal);
            while (index >= 0)
            {
                count++;
                index = text.IndexOf(separator, index + separator.Length, StringComparison.Ordinal);
            }
            return count;
        }

        /// <summary>
        /// Index of the occurrence-th occurrence (1 = first) of value at or after startIndex, or -1.
        /// </summary>
        public static int IndexOf(string text, string value, int startIndex, int occurrence)
        {
            int index = startIndex - 1;
            for (int i = 0; i < occurrence; i++)
            {
                index = text.IndexOf(value, index + 1, StringComparison.Ordinal);
                if (index < 0)
                    return -1;
            }
            return index;
        }

        public static string RemoveWhitespace(string text)
        {
            if (text == null)
                return null;
            var builder = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (!char.IsWhiteSpace(c))
                    builder.Append(c);
            }
            return builder.ToString();
        }

        /// <summary>
        /// The text without the given prefix; text that does not start with it is returned as is.
        /// </summary>
        public static string SubstringByPrefix(string text, string prefix)
        {
            if (text != null && text.StartsWith(prefix, StringComparison.Ordinal))
                return text.Substring(prefix.Length);
            return text;
        }
    }
}
