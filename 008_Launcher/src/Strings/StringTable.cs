/*
 * Holds thirteen strings in one byte array that the static constructor transforms in place, and
 * hands them out lazily. Each GetStringN getter returns its cached entry or calls Decode with a
 * fixed index, byte offset and byte length. Decode turns that slice into a string with UTF-8 and
 * stores it in the cache. The static constructor runs before any getter reads the array, so every
 * slice is read only after the transform.
 */
namespace Strings {
    using System.Runtime.InteropServices;
    using System.Text;
    
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable {
        /// <summary>
        /// Stays in its transformed form after the static constructor, and Decode reads slices from
        /// it by byte position rather than by character position.
        /// </summary>
        internal static byte[] EncodedData;
        /// <summary>
        /// One slot per getter, and a null slot means the string has not been decoded yet, so the
        /// first call decodes it and later calls reuse the stored value.
        /// </summary>
        internal static string[] StringCache;

        /// <summary>
        /// Offset and length count bytes, so a slice boundary must not fall inside a multi-byte
        /// UTF-8 sequence.
        /// </summary>
        private static string Decode(int index, int offset, int length) {
            string value = Encoding.UTF8.GetString(EncodedData, offset, length);
            StringCache[index] = value;
            return value;
        }

        public static string GetString0() { return StringCache[0] ?? Decode(0, 0, 2); }
        
        /// <summary>
        /// Slices lie back to back: this one starts at 2, where GetString0's two bytes end, and
        /// runs 16 bytes to 18, where GetString2 begins.
        /// </summary>
        public static string GetString1() { return StringCache[1] ?? Decode(1, 2, 16); }
        
        public static string GetString2() { return StringCache[2] ?? Decode(2, 18, 22); }
        
        public static string GetString3() { return StringCache[3] ?? Decode(3, 40, 1); }
        
        public static string GetString4() { return StringCache[4] ?? Decode(4, 41, 7); }
        
        public static string GetString5() { return StringCache[5] ?? Decode(5, 48, 63); }
        
        public static string GetString6() { return StringCache[6] ?? Decode(6, 111, 13); }
        
        public static string GetString7() { return StringCache[7] ?? Decode(7, 124, 20); }
        
        public static string GetString8() { return StringCache[8] ?? Decode(8, 144, 56); }
        
        public static string GetString9() { return StringCache[9] ?? Decode(9, 200, 3); }
        
        /// <summary>
        /// The last three slices end at 203 + 260 = 463, 463 + 4 = 467 and 467 + 14 = 481, so the
        /// array must hold at least 481 bytes.
        /// </summary>
        public static string GetString10() { return StringCache[10] ?? Decode(10, 203, 260); }
        
        public static string GetString11() { return StringCache[11] ?? Decode(11, 463, 4); }
        
        public static string GetString12() { return StringCache[12] ?? Decode(12, 467, 14); }

        static StringTable() {
            StringCache = new string[13];
            EncodedData = new byte[] {155, 156, 218, 204, 201, 198, 223, 217, 208, 218, 141, 194, 202, 194, 197, 203, 223, 201, 245, 216, 217, 214, 223, 157, 224, 214, 215, 216, 197, 195, 198, 204, 170, 200, 228, 236, 239, 225, 233, 255, 179, 178, 174, 177, 168, 183, 170, 181, 205, 254, 250, 205, 241, 240, 247, 248, 224, 189, 199, 244, 196, 242, 243, 252, 153, 159, 154, 144, 173, 131, 137, 140, 140, 134, 146, 207, 181, 147, 133, 151, 142, 142, 136, 215, 174, 141, 147, 141, 151, 129, 132, 152, 147, 132, 218, 166, 190, 170, 186, 189, 187, 191, 158, 168, 177, 172, 181, 179, 165, 162, 183, 134, 168, 178, 172, 176, 189, 190, 176, 152, 160, 161, 191, 163, 149, 165, 189, 161, 67, 72, 73, 69, 107, 93, 94, 66, 80, 110, 69, 82, 85, 70, 67, 64, 109, 94, 90, 109, 81, 80, 87, 88, 64, 29, 103, 84, 100, 82, 83, 92, 121, 127, 122, 112, 77, 99, 105, 108, 108, 102, 114, 47, 85, 115, 101, 119, 110, 110, 104, 55, 78, 109, 115, 109, 119, 97, 100, 120, 115, 100, 58, 71, 15, 24, 7, 28, 28, 12, 9, 30, 3, 19, 16, 50, 9, 21, 22, 28, 84, 91, 47, 28, 94, 26, 18, 30, 29, 6, 30, 5, 19, 5, 17, 17, 106, 42, 104, 42, 60, 38, 56, 36, 33, 34, 44, 97, 35, 53, 54, 42, 40, 117, 120, 11, 59, 54, 50, 46, 38, 50, 60, 61, 63, 57, 51, 117, 222, 195, 205, 137, 207, 223, 220, 193, 203, 192, 193, 213, 207, 200, 202, 133, 215, 218, 193, 153, 216, 214, 196, 157, 198, 219, 217, 194, 150, 199, 198, 218, 232, 231, 237, 228, 160, 175, 197, 235, 162, 247, 232, 232, 245, 167, 244, 247, 245, 249, 244, 252, 243, 191, 239, 233, 251, 255, 252, 177, 243, 239, 253, 230, 158, 152, 196, 201, 151, 128, 153, 205, 129, 130, 142, 193, 133, 136, 138, 145, 155, 152, 140, 217, 139, 140, 220, 156, 134, 211, 131, 132, 134, 135, 155, 135, 190, 139, 161, 190, 171, 188, 163, 171, 182, 237, 163, 174, 171, 233, 201, 207, 215, 209, 157, 171, 172, 176, 174, 253, 150, 182, 164, 176, 191, 187, 167, 239, 39, 33, 5, 4, 3, 2, 1, 0, 15, 14, 13, 12, 11, 10, 9, 8, 23, 22, 21, 20, 19, 18, 17, 16, 31, 30, 29, 28, 27, 26, 25, 24, 39, 38, 37, 36, 35, 2, 6, 118, 50, 126, 13, 11, 43, 42, 41, 40, 55, 54, 53, 52, 51, 50, 49, 48, 63, 62, 61, 60, 59, 58, 57, 56, 71, 70, 69, 68, 67, 66, 65, 64, 79, 78, 77, 76, 75, 74, 73, 104, 112, 118, 114, 58, 12, 22, 8, 20, 17, 18, 28, 81, 51, 5, 6, 26, 56};
            int position = 0;
            while (position < EncodedData.Length) {
                // Each byte is XORed with its own index and with 170, and the cast keeps only the
                // low eight bits, so index 300 contributes 300 & 255 = 44; running the loop a
                // second time would undo the transform.
                EncodedData[position] = (byte)(EncodedData[position] ^ position ^ 170);
                position++;
            }
        }
    }
}
