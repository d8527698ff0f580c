/*
 * Holds one byte table of encoded UTF-8 text and hands out four strings cut from it, each decoded
 * on first request and then cached. The static constructor rewrites the whole table in place
 * before any getter can read it. Each getter checks its own cache slot and otherwise calls
 * DecodeString with a fixed slot, offset and length.
 */
using System.Runtime.InteropServices;

namespace Localization
{
	/// <summary>
	/// This class provides access to encoded strings.
	/// </summary>
	[StructLayoutAttribute(LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	internal class StringTable
	{
        /// <summary>
        /// One slot per getter, indexed 0 to 3; null means that string has not been decoded yet.
        /// </summary>
        private static string[] cachedStrings = new string[4];
        
        internal static byte[] encodedBytes = new byte[] {
            132,
            219,
            198,
            206,
            246,
            206,
            193,
            193,
            130,
            229,
            201,
            205,
            195,
            137,
            220,
            196,
            215,
            215,
            239,
            220,
            220,
            235,
            211,
            210,
            217,
            214,
            194,
            159,
            225,
            210,
            228,
            212,
            227,
            229,
            252,
            167,
            214,
            238,
            225,
            225,
            196,
            236,
            242,
            236,
            231,
            243,
            240,
            224,
            232,
            232,
            182,
            201,
            236,
            240,
            236,
            248,
            224,
            231,
            249,
            244,
            229,
            185,
            198,
            240,
            153,
            132,
            157,
            155,
            141,
            138,
            159};
        
        static StringTable() {
            for (int i = 0; (i < encodedBytes.Length); i = (i + 1)) {
                // The byte at index i becomes its value XORed with i and then with 170, so equal
                // input bytes at different positions yield different output.
                encodedBytes[i] = ((byte)((encodedBytes[i] ^ i) ^ 170));
            }
        }

        /// <summary>
        /// Decodes count bytes from offset and fills the cache slot before returning. The getters
        /// use bytes 0–3, 4–12, 13–17 and 18–70, which together cover all 71 bytes without overlap.
        /// </summary>
        private static string DecodeString(int index, int offset, int count) {
            string value = System.Text.Encoding.UTF8.GetString(encodedBytes, offset, count);
            cachedStrings[index] = value;
            return value;
        }

        public static string GetExtensionString() {
            return cachedStrings[0] ?? DecodeString(0, 0, 4);
        }

        public static string GetFileTypeName() {
            return cachedStrings[1] ?? DecodeString(1, 4, 9);
        }

        /// <summary>
        /// The XamlFileType constructor uses this value, while XamlRenderer passes
        /// GetExtensionString to Path.ChangeExtension.
        /// </summary>
        public static string GetFileExtensionString() {
            return cachedStrings[2] ?? DecodeString(2, 13, 5);
        }

        public static string GetResourceBaseName() {
            return cachedStrings[3] ?? DecodeString(3, 18, 53);
        }
	}
}
