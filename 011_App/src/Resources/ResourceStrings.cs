/*
 * Supplies thirty fixed strings from one byte table. The static constructor rewrites the table in
 * place before any accessor can run. Each GetResourceStringNN accessor decodes its own UTF-8 slice
 * on first call, stores it in cache, and returns the stored string afterwards. OAuthSigner draws
 * all its parameter keys, separators and header pieces from these accessors.
 */
using System.Text;

namespace Resources
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    static class ResourceStrings
    {
        /// <summary>
        /// The thirty slices lie end to end: each accessor's offset is the previous offset plus its
        /// length, covering offsets 0 through 413. The field is mutable and internal, so a write to
        /// it after the static constructor changes every string not yet cached.
        /// </summary>
        internal static byte[] encodedBytes = new byte[] {203, 201, 203, 205, 203, 201, 203, 197, 203, 201, 203, 205, 203, 201, 203,
213, 203, 201, 203, 205, 203, 201, 203, 197, 203, 201, 241, 243, 245, 243, 241, 243,
205, 195, 193, 195, 197, 195, 193, 195, 205, 211, 209, 211, 213, 211, 209, 211, 205,
195, 193, 195, 174, 174, 174, 174, 166, 166, 166, 166, 174, 174, 185, 202, 196, 149,
147, 217, 212, 183, 222, 144, 199, 187, 210, 179, 131, 148, 148, 138, 148, 136, 157,
217, 151, 140, 220, 179, 135, 159, 156, 176, 131, 131, 156, 154, 184, 162, 178, 168,
186, 166, 163, 163, 253, 172, 161, 180, 178, 175, 155, 177, 181, 176, 189, 183, 227, 176,
189, 168, 166, 187, 143, 165, 185, 188, 177, 187, 69, 74, 93, 93, 70, 112, 88, 66, 73,
70, 78, 126, 85, 66, 71, 87, 95, 79, 123, 88, 80, 31, 82, 82, 70, 19, 126, 68, 90, 91,
20, 118, 101, 101, 123, 124, 99, 106, 126, 45, 99, 109, 100, 33, 71, 100, 103, 96,
105, 104, 76, 118, 117, 122, 114, 68, 125, 102, 48, 114, 119, 121, 52, 123, 5, 31, 72,
26, 11, 27, 76, 56, 12, 40, 14, 14, 17, 9, 74, 40, 15, 8, 12, 89, 61, 30, 16, 17, 82,
32, 21, 5, 35, 5, 24, 85, 43, 37, 44, 105, 29, 42, 56, 5, 54, 55, 48, 12, 35, 51, 44,
42, 62, 122, 103, 127, 25, 26, 8, 13, 29, 0, 4, 48, 38, 39, 56, 60, 201, 202, 220, 192,
193, 193, 131, 213, 143, 212, 215, 214, 139, 193, 203, 215, 215, 150, 205, 203, 210, 218,
210, 222, 221, 215, 213, 213, 139, 216, 213, 192, 254, 227, 215, 234, 225, 225, 255, 248,
239, 230, 242, 222, 237, 226, 253, 234, 251, 238, 236, 241, 193, 236, 245, 250, 252, 242,
228, 228, 228, 242, 203, 248, 143, 159, 128, 134, 138, 167, 161, 172, 161, 206, 179, 169,
167, 214, 139, 132, 143, 143, 144, 166, 138, 150, 145, 152, 129, 135, 145, 156, 134, 152,
149, 128, 190, 163, 151, 167, 161, 161, 175, 168, 173, 162, 181, 181, 174, 152, 178, 160,
168, 178, 190, 176, 187, 173, 147, 156, 167, 167, 184, 241, 164, 178, 181, 185, 71, 22,
10, 82, 30, 82, 14, 1, 14, 15, 79, 64, 83, 83, 76, 122, 73, 82, 95, 87, 95, 75, 73, 79,
87, 14, 18, 19, 11, 21 };


        /// <summary>
        /// One slot per accessor, indexed 0 to 29; null means not yet decoded. Concurrent first
        /// calls may each decode and store an equal string.
        /// </summary>
        internal static string[] cache = new string[30];

        /// <summary>
        /// Offset and length count bytes, not characters, so a slice holding multi-byte UTF-8
        /// sequences gives a shorter string.
        /// </summary>
        private static string DecodeString(int index, int offset, int length)
        {
            string result = Encoding.UTF8.GetString(encodedBytes, offset, length);
            cache[index] = result;
            return result;
        }
        /// <summary>
        /// Through null-coalescing, each slot is decoded once and then served from cache; for
        /// example, GetResourceString01 reads the 6 bytes at offsets 66 to 71.
        /// </summary>
        public static string GetResourceString00() { return cache[0] ?? DecodeString(0, 0, 66); }
        public static string GetResourceString01() { return cache[1] ?? DecodeString(1, 66, 6); }
        public static string GetResourceString02() { return cache[2] ?? DecodeString(2, 72, 1); }
        public static string GetResourceString03() { return cache[3] ?? DecodeString(3, 73, 2); }
        public static string GetResourceString04() { return cache[4] ?? DecodeString(4, 75, 16); }
        public static string GetResourceString05() { return cache[5] ?? DecodeString(5, 91, 13); }
        public static string GetResourceString06() { return cache[6] ?? DecodeString(6, 104, 13); }
        public static string GetResourceString07() { return cache[7] ?? DecodeString(7, 117, 11); }
        public static string GetResourceString08() { return cache[8] ?? DecodeString(8, 128, 18); }
        public static string GetResourceString09() { return cache[9] ?? DecodeString(9, 146, 37); }
        public static string GetResourceString10() { return cache[10] ?? DecodeString(10, 183, 24); }
        public static string GetResourceString11() { return cache[11] ?? DecodeString(11, 207, 35); }
        public static string GetResourceString12() { return cache[12] ?? DecodeString(12, 242, 1); }
        /// <summary>
        /// Single-byte separator that OAuthSigner uses to join the signing key halves, the
        /// signature base parts and the sorted parameters.
        /// </summary>
        public static string GetResourceString13() { return cache[13] ?? DecodeString(13, 243, 1); }
        /// <summary>
        /// OAuthSigner uses this and GetResourceString15 as the method text for Get and Post.
        /// </summary>
        public static string GetResourceString14() { return cache[14] ?? DecodeString(14, 244, 3); }
        public static string GetResourceString15() { return cache[15] ?? DecodeString(15, 247, 4); }
        public static string GetResourceString16() { return cache[16] ?? DecodeString(16, 251, 33); }
        public static string GetResourceString17() { return cache[17] ?? DecodeString(17, 284, 1); }
        /// <summary>
        /// Accessors 18 to 23 supply the protocol parameter keys and the one fixed value that
        /// OAuthSigner writes into the header.
        /// </summary>
        public static string GetResourceString18() { return cache[18] ?? DecodeString(18, 285, 18); }
        public static string GetResourceString19() { return cache[19] ?? DecodeString(19, 303, 22); }
        public static string GetResourceString20() { return cache[20] ?? DecodeString(20, 325, 9); }
        public static string GetResourceString21() { return cache[21] ?? DecodeString(21, 334, 15); }
        public static string GetResourceString22() { return cache[22] ?? DecodeString(22, 349, 11); }
        public static string GetResourceString23() { return cache[23] ?? DecodeString(23, 360, 14); }
        /// <summary>
        /// Accessors 24 to 29 supply the prefix, realm format, pair separators and signature
        /// wrapper pieces used to assemble the header.
        /// </summary>
        public static string GetResourceString24() { return cache[24] ?? DecodeString(24, 374, 6); }
        public static string GetResourceString25() { return cache[25] ?? DecodeString(25, 380, 12); }
        public static string GetResourceString26() { return cache[26] ?? DecodeString(26, 392, 1); }
        public static string GetResourceString27() { return cache[27] ?? DecodeString(27, 393, 18); }
        public static string GetResourceString28() { return cache[28] ?? DecodeString(28, 411, 1); }
        public static string GetResourceString29() { return cache[29] ?? DecodeString(29, 412, 2); }


        /// <summary>
        /// Field initializers run before this body, so the table exists when it is transformed.
        /// Each byte is XORed with its index and 170, and the byte cast keeps only the low 8 bits,
        /// so the index pattern repeats every 256 bytes. Running it twice would restore the stored
        /// bytes; the runtime runs it once.
        /// </summary>
        static ResourceStrings()
        {
            for (int i = 0; i < encodedBytes.Length; i++)
                encodedBytes[i] = (byte)(encodedBytes[i] ^ i ^ 170);
        }
    }
}
