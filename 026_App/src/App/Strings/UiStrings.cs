/*
 * Holds one table of encoded UTF-8 bytes and serves 134 numbered strings from it, each built only
 * on its first request. The static constructor rewrites the table in place once, XOR-ing every
 * byte with its own position and 170. Each GetStringN getter checks its slot in CachedStrings. On
 * a miss it calls DecodeString with a fixed offset and byte count, which turns that slice into a
 * string and stores it. All getters share the table and the cache, and they depend on the
 * constructor having run first, which the runtime ensures before any static member is touched.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace App.Strings
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class UiStrings
    {
        /// <summary>
        /// Text for every getter, laid out back to back: each getter's offset equals the previous
        /// getter's offset plus its count, and together they use positions 0 to 1694. The bytes are
        /// stored XOR-ed with their position and 170, and the static constructor replaces them with
        /// plain UTF-8. After type initialisation the array no longer holds the stored form. Any
        /// edit must re-encode each byte with its absolute position, so inserting or removing a
        /// byte changes the key of every byte after it.
        /// </summary>
        internal static byte[] EncodedBytes = { 238, 217, 201, 222, 218, 192, 195,
193, 241, 215, 210, 200, 214, 229, 209, 209, 206, 212, 214, 235, 219, 220,
200, 220, 220, 212, 197, 221, 215, 197, 192, 218, 229, 231, 219, 253, 252,
230, 252, 207, 247, 247, 244, 238, 232, 194, 232, 233, 243, 235, 235, 252,
234, 240, 243, 241, 193, 231, 226, 248, 230, 213, 225, 225, 158, 132, 134,
189, 139, 151, 152, 153, 141, 140, 140, 178, 146, 149, 141, 149, 184, 142,
140, 141, 145, 145, 189, 143, 128, 156, 135, 133, 153, 152, 152, 166, 190,
185, 161, 185, 140, 186, 184, 185, 173, 173, 140, 168, 168, 162, 176, 170,
181, 183, 139, 173, 172, 182, 172, 159, 167, 167, 164, 190, 184, 133, 177,
177, 69, 95, 71, 70, 66, 124, 88, 95, 75, 83, 98, 84, 82, 83, 75, 75, 105,
90, 78, 92, 74, 80, 83, 81, 97, 71, 66, 88, 70, 117, 65, 65, 126, 100, 102,
76, 118, 102, 120, 121, 109, 108, 108, 82, 114, 117, 109, 117, 88, 110, 108,
109, 113, 113, 93, 126, 113, 118, 96, 101, 36, 99, 123, 122, 6, 56, 28, 27,
7, 31, 24, 2, 13, 15, 51, 21, 20, 14, 20, 84, 40, 30, 27, 13, 31, 17, 27,
8, 30, 18, 2, 52, 26, 27, 29, 5, 57, 46, 28, 44, 54, 59, 13, 63, 48, 44,
55, 13, 47, 41, 33, 116, 105, 111, 109, 111, 105, 103, 101, 108, 98, 98,
98, 96, 98, 102, 98, 100, 146, 153, 152, 155, 156, 157, 152, 158, 146, 144,
150, 149, 158, 144, 150, 209, 213, 212, 212, 234, 202, 205, 213, 205, 241,
220, 221, 211, 217, 245, 219, 205, 200, 249, 253, 250, 230, 220, 229, 247,
231, 247, 239, 238, 234, 212, 240, 247, 243, 235, 203, 252, 238, 254, 238,
252, 230, 252, 226, 160, 195, 249, 240, 250, 185, 138, 158, 140, 154, 128,
131, 129, 177, 151, 146, 136, 150, 180, 129, 149, 155, 137, 153, 141, 145,
141, 206, 184, 138, 154, 132, 176, 149, 148, 145, 133, 190, 143, 186, 168,
185, 155, 163, 162, 174, 176, 131, 174, 168, 179, 182, 170, 182, 185, 181,
169, 156, 146, 140, 253, 148, 186, 188, 180, 254, 253, 250, 183, 71, 91, 1,
85, 4, 1, 78, 64, 82, 95, 106, 113, 99, 96, 4, 99, 83, 87, 93, 17, 20, 17,
86, 77, 85, 31, 26, 31, 92, 71, 81, 82, 35, 119, 34, 39, 100, 127, 107, 33,
40, 45, 106, 113, 99, 96, 120, 85, 84, 92, 56, 95, 119, 115, 121, 53, 56,
61, 96, 127, 113, 62, 104, 63, 68, 27, 6, 14, 18, 40, 37, 43, 66, 37, 9,
13, 3, 79, 78, 75, 29, 18, 30, 80, 2, 85, 82, 26, 27, 21, 4, 20, 14, 3, 54,
26, 50, 40, 39, 39, 58, 42, 52, 57, 15, 38, 46, 52, 21, 51, 54, 44, 42, 54,
61, 55, 43, 22, 40, 56, 63, 1, 53, 53, 57, 58, 49, 59, 223, 226, 220, 204,
195, 253, 201, 222, 199, 207, 197, 194, 210, 245, 193, 214, 223, 215, 221,
218, 202, 159, 255, 209, 219, 195, 221, 212, 216, 194, 253, 193, 239, 230,
201, 234, 237, 234, 252, 249, 195, 224, 227, 228, 246, 243, 164, 228, 244,
255, 184, 220, 230, 246, 232, 240, 247, 253, 229, 216, 226, 242, 249, 198,
139, 157, 141, 186, 143, 153, 137, 205, 163, 144, 206, 207, 200, 138, 129,
139, 143, 178, 140, 156, 147, 186, 132, 148, 134, 182, 136, 152, 130, 215,
167, 150, 184, 174, 173, 167, 141, 163, 165, 189, 161, 172, 172, 174, 180,
148, 161, 169, 191, 184, 172, 182, 172, 187, 174, 188, 165, 135, 191, 190,
186, 164, 151, 186, 68, 95, 90, 70, 66, 108, 77, 93, 86, 86, 82, 68, 111,
74, 69, 66, 95, 111, 87, 86, 82, 125, 83, 72, 92, 87, 67, 74, 6, 74, 76,
78, 59, 118, 38, 99, 126, 104, 34, 103, 114, 102, 103, 47, 118, 105, 99,
43, 125, 114, 126, 77, 119, 114, 121, 110, 50, 93, 117, 102, 54, 69, 123,
120, 11, 5, 56, 27, 1, 27, 30, 12, 1, 23, 15, 19, 50, 8, 11, 9, 10, 26, 22,
28, 18, 51, 25, 27, 6, 66, 65, 18, 25, 26, 22, 26, 8, 36, 48, 15, 33, 33,
56, 30, 43, 57, 37, 45, 39, 37, 33, 41, 28, 52, 54, 45, 46, 62, 50, 56, 62,
21, 57, 61, 58, 52, 59, 57, 197, 217, 228, 200, 204, 202, 192, 156, 148,
192, 207, 205, 201, 213, 232, 196, 216, 222, 212, 136, 142, 220, 211, 209,
221, 193, 252, 208, 212, 210, 216, 141, 233, 228, 228, 230, 252, 195, 237,
239, 231, 239, 177, 176, 229, 232, 232, 234, 232, 215, 249, 251, 251, 243,
173, 168, 241, 252, 252, 254, 228, 219, 245, 247, 143, 135, 217, 219, 141,
128, 128, 130, 144, 175, 129, 131, 131, 139, 211, 134, 149, 151, 151, 139,
178, 158, 158, 152, 158, 194, 195, 146, 153, 155, 155, 135, 134, 170, 170,
172, 162, 254, 248, 174, 173, 175, 175, 179, 138, 166, 166, 160, 182, 237,
187, 182, 178, 176, 174, 145, 179, 177, 181, 189, 227, 180, 187, 185, 69,
89, 100, 72, 76, 74, 64, 28, 21, 64, 79, 77, 73, 85, 104, 68, 88, 94, 84,
13, 93, 80, 80, 82, 64, 127, 81, 83, 83, 91, 7, 86, 101, 103, 103, 123, 66,
110, 110, 104, 110, 58, 99, 110, 106, 104, 118, 73, 123, 121, 125, 117, 44,
124, 115, 113, 125, 97, 92, 112, 116, 114, 120, 70, 15, 7, 13, 10, 26, 10,
8, 14, 13, 15, 15, 19, 42, 6, 6, 0, 22, 74, 59, 22, 18, 16, 14, 46, 23, 31,
21, 18, 2, 24, 6, 34, 47, 41, 28, 38, 33, 36, 41, 63, 108, 20, 37, 2, 42,
46, 52, 107, 10, 41, 61, 42, 59, 49, 40, 60, 38, 58, 63, 63, 21, 56, 38,
48, 132, 251, 218, 198, 222, 202, 222, 217, 203, 198, 211, 143, 244, 194,
215, 202, 207, 201, 219, 220, 205, 249, 213, 211, 214, 214, 194, 247, 223,
217, 208, 208, 248, 204, 231, 231, 235, 201, 229, 227, 230, 230, 242, 201,
233, 234, 225, 215, 255, 255, 247, 202, 253, 237, 249, 248, 252, 208, 241,
225, 226, 226, 230, 240, 185, 136, 154, 140, 139, 129, 175, 129, 139, 147,
179, 132, 138, 130, 135, 145, 179, 150, 153, 158, 155, 185, 149, 143, 129,
135, 164, 158, 153, 155, 160, 156, 186, 152, 188, 168, 188, 187, 143, 172,
178, 183, 181, 179, 163, 147, 171, 170, 182, 143, 177, 169, 141, 171, 189,
175, 166, 131, 162, 190, 162, 165, 181, 182, 94, 68, 90, 125, 65, 64, 64,
121, 75, 83, 115, 85, 71, 85, 80, 114, 82, 82, 76, 92, 92, 80, 93, 79, 86,
100, 88, 88, 66, 82, 86, 90, 107, 121, 108, 91, 107, 124, 105, 121, 85,
107, 105, 117, 99, 101, 107, 100, 104, 127, 76, 118, 113, 115, 110, 116,
113, 123, 68, 116, 110, 99, 86, 122, 18, 90, 98, 91, 100, 92, 102, 89, 104,
86, 106, 87, 108, 80, 110, 93, 112, 66, 114, 72, 78, 117, 77, 76, 120, 66,
66, 123, 71, 68, 126, 68, 126, 65, 121, 124, 68, 126, 122, 71, 115, 116,
74, 112, 126, 77, 117, 124, 80, 105, 104, 83, 108, 110, 86, 111, 96, 89,
98, 98, 92, 101, 96, 95, 152, 158, 162, 155, 152, 165, 158, 154, 168, 145,
152, 171, 148, 158, 174, 150, 138, 177, 139, 136, 180, 140, 142, 183, 129,
128, 186, 130, 130, 189, 135, 128, 128, 184, 190, 131, 189, 184, 134, 190,
186, 137, 179, 184, 140, 179, 180, 143, 174, 170, 146, 173, 172, 149, 168,
174, 152, 167, 164, 155, 162, 162, 158, 161, 220, 225, 220, 222, 228, 219,
212, 231, 214, 218, 234, 212, 214, 161, 139, 151, 151, 202, 175, 144, 144,
204, 206, 211, 162, 146, 132, 153, 181, 152, 153, 133, 171, 168, 188, 153,
175, 187, 164, 136, 186, 227, 166, 160, 175, 171, 161, 161, 250, 175, 183,
249, 189, 176, 177, 173, 179, 176, 164, 241, 162, 191, 177, 245, 90, 74,
92, 65, 14, 8, 11, 13, 70, 76, 87, 79, 6, 83, 75, 5, 29, 28, 24, 90, 86,
94, 78, 92, 81, 71, 85, 67, 69, 25, 107, 87, 127, 127, 124, 102, 96, 76,
109, 99, 97, 102, 108, 66, 103, 105, 103, 96, 118, 68, 122, 108, 106, 107,
115, 115, 81, 114, 96, 101, 99, 101, 113, 86, 11, 27, 28, 28, 28, 10, 51,
29, 11, 0, 20, 20, 20, 2, 38, 10, 2, 23, 25, 27, 27, 19, 75, 59, 27, 29,
20, 20, 4, 87, 32, 26, 37, 39, 114, 37, 47, 45, 41, 33, 116, 7, 50, 32, 33,
103, 48, 45, 63, 123, 30, 48, 48, 59, 57, 47, 114, 7, 63, 62, 58, 119, 59,
35, 207, 217, 136, 200, 142, 216, 197, 195, 198, 204, 215, 129, 210, 200,
132, 214, 223, 215, 221, 218, 202, 159, 213, 201, 158, 147, 196, 217, 211,
217, 148, 199, 239, 231, 237, 232, 253, 234, 172, 249, 234, 230, 160, 236,
233, 242, 247, 224, 186, 249, 237, 237, 234, 240, 242, 179, 178, 204, 228,
244, 238, 227, 214, 250, 146, 185, 141, 138, 154, 131, 141, 143, 135, 143,
213, 179, 131, 132, 144, 223, 150, 154, 154, 156, 146, 204, 191, 156, 130,
135, 153, 158, 152, 205, 171, 129, 175, 179, 188, 139, 161, 183, 152, 168,
186, 183, 147, 177, 191, 144, 173, 171, 190, 180, 175, 159, 183, 177, 184,
253, 133, 186, 190, 181, 185, 160, 143, 174, 26, 86, 8, 81, 14, 84, 29, 80,
127, 15, 0, 9, 93, 21, 89, 9, 65, 8, 69, 16, 19, 23, 71, 9, 79, 31, 75, 4,
75, 30, 83};
        /// <summary>
        /// One slot per getter, indexed by the number in the getter's name; a null slot means that
        /// string has not been decoded yet. The size of 134 matches GetString0 through
        /// GetString133, so adding a getter also needs a larger array.
        /// </summary>
        internal static String[] CachedStrings = new String[134];

        /// <summary>
        /// Runs once, before any static member is first used, so every getter reads decoded bytes.
        /// XOR with the same key undoes itself, so running the loop a second time would bring back
        /// the stored form.
        /// </summary>
        static UiStrings()
        {
            for (int i = 0; i < EncodedBytes.Length; i++)
            {
                // The key is the position XOR 170, cut to a byte by the cast, so only the low
                // eight bits of i count. Position 0 uses 170, and positions 44 and 300 both use 44
                // ^ 170 = 134.
                EncodedBytes[i] = (byte)(EncodedBytes[i] ^ i ^ 170);
            }
        }

        /// <summary>
        /// Turns count bytes starting at offset into text and stores the result in slot index
        /// before returning it, so the caller's null test succeeds on the next call. It never reads
        /// the cache itself; only the getters' ?? test guards it.
        /// </summary>
        private static String DecodeString(int index, int offset, int count)
        {
            // count is a number of bytes, not characters: multi-byte UTF-8 sequences give fewer
            // characters than count. If offset plus count runs past the end of the table,
            // GetString throws ArgumentOutOfRangeException, and because nothing is cached it
            // throws again on every call.
            String result = Encoding.UTF8.GetString(EncodedBytes, offset, count);
            // The write is not synchronised. Two threads that miss at the same time both decode
            // and both store, but the table does not change after the static constructor, so the
            // strings they store are equal.
            CachedStrings[index] = result;
            return result;
        }
        /// <summary>
        /// Reads bytes 0 to 3; the first of them was stored under key 0 ^ 170 = 170. After the
        /// first call the cached object is returned, so repeated calls give the same string
        /// instance.
        /// </summary>
        public static String GetString0()
        {
            return CachedStrings[0] ?? DecodeString(0, 0, 4);
        }
        /// <summary>
        /// Starts at 4, right where GetString0's four bytes end, and spans 26 bytes to position 29.
        /// Its first key is 4 ^ 170 = 174.
        /// </summary>
        public static String GetString1()
        {
            return CachedStrings[1] ?? DecodeString(1, 4, 26);
        }
        /// <summary>
        /// Starts at 30, which is 4 + 26, and runs 22 bytes to position 51. The first key is 30 ^
        /// 170 = 180.
        /// </summary>
        public static String GetString2()
        {
            return CachedStrings[2] ?? DecodeString(2, 30, 22);
        }
        public static String GetString3()
        {
            // Covers positions 52 to 70; the first key is 52 ^ 170 = 158.
            return CachedStrings[3] ?? DecodeString(3, 52, 19);
        }
        public static String GetString4()
        {
            // Covers positions 71 to 90, 20 bytes; the first key is 71 ^ 170 = 237.
            return CachedStrings[4] ?? DecodeString(4, 71, 20);
        }
        public static String GetString5()
        {
            return CachedStrings[5] ?? DecodeString(5, 91, 19);
        }
        public static String GetString6()
        {
            return CachedStrings[6] ?? DecodeString(6, 110, 19);
        }
        public static String GetString7()
        {
            return CachedStrings[7] ?? DecodeString(7, 129, 19);
        }
        public static String GetString8()
        {
            return CachedStrings[8] ?? DecodeString(8, 148, 19);
        }
        public static String GetString9()
        {
            // Covers 21 bytes from 167 to 187; the first key is 167 ^ 170 = 13.
            return CachedStrings[9] ?? DecodeString(9, 167, 21);
        }
        public static String GetString10()
        {
            // A single byte at 188, keyed 188 ^ 170 = 22. A one-byte slice always decodes to
            // exactly one character.
            return CachedStrings[10] ?? DecodeString(10, 188, 1);
        }
        public static String GetString11()
        {
            // Nine bytes from 189 to 197, starting right after GetString10's single byte.
            return CachedStrings[11] ?? DecodeString(11, 189, 9);
        }
        public static String GetString12()
        {
            return CachedStrings[12] ?? DecodeString(12, 198, 10);
        }
        public static String GetString13()
        {
            return CachedStrings[13] ?? DecodeString(13, 208, 11);
        }
        public static String GetString14()
        {
            return CachedStrings[14] ?? DecodeString(14, 219, 7);
        }
        public static String GetString15()
        {
            // Four bytes, 226 to 229, so at most four characters.
            return CachedStrings[15] ?? DecodeString(15, 226, 4);
        }
        public static String GetString16()
        {
            return CachedStrings[16] ?? DecodeString(16, 230, 5);
        }
        public static String GetString17()
        {
            return CachedStrings[17] ?? DecodeString(17, 235, 4);
        }
        public static String GetString18()
        {
            // First of eight consecutive one-byte getters, GetString18 through GetString25, which
            // cover positions 239 to 246.
            return CachedStrings[18] ?? DecodeString(18, 239, 1);
        }
        public static String GetString19()
        {
            return CachedStrings[19] ?? DecodeString(19, 240, 1);
        }
        public static String GetString20()
        {
            return CachedStrings[20] ?? DecodeString(20, 241, 1);
        }
        public static String GetString21()
        {
            return CachedStrings[21] ?? DecodeString(21, 242, 1);
        }
        public static String GetString22()
        {
            return CachedStrings[22] ?? DecodeString(22, 243, 1);
        }
        public static String GetString23()
        {
            return CachedStrings[23] ?? DecodeString(23, 244, 1);
        }
        public static String GetString24()
        {
            return CachedStrings[24] ?? DecodeString(24, 245, 1);
        }
        public static String GetString25()
        {
            return CachedStrings[25] ?? DecodeString(25, 246, 1);
        }
        public static String GetString26()
        {
            // First of twelve two-byte getters, GetString26 through GetString37, which cover
            // positions 247 to 270.
            return CachedStrings[26] ?? DecodeString(26, 247, 2);
        }
        public static String GetString27()
        {
            return CachedStrings[27] ?? DecodeString(27, 249, 2);
        }
        public static String GetString28()
        {
            return CachedStrings[28] ?? DecodeString(28, 251, 2);
        }
        public static String GetString29()
        {
            return CachedStrings[29] ?? DecodeString(29, 253, 2);
        }
        public static String GetString30()
        {
            // Its two bytes straddle the wrap of the byte-cast key. Position 255 uses 255 ^ 170 =
            // 85, and position 256 wraps to low byte 0 and key 170.
            return CachedStrings[30] ?? DecodeString(30, 255, 2);
        }
        public static String GetString31()
        {
            // Position 257 has low byte 1, so its key is 1 ^ 170 = 171.
            return CachedStrings[31] ?? DecodeString(31, 257, 2);
        }
        public static String GetString32()
        {
            return CachedStrings[32] ?? DecodeString(32, 259, 2);
        }
        public static String GetString33()
        {
            return CachedStrings[33] ?? DecodeString(33, 261, 2);
        }
        public static String GetString34()
        {
            return CachedStrings[34] ?? DecodeString(34, 263, 2);
        }
        public static String GetString35()
        {
            return CachedStrings[35] ?? DecodeString(35, 265, 2);
        }
        public static String GetString36()
        {
            return CachedStrings[36] ?? DecodeString(36, 267, 2);
        }
        public static String GetString37()
        {
            return CachedStrings[37] ?? DecodeString(37, 269, 2);
        }
        public static String GetString38()
        {
            // 26 bytes from 271 to 296. Position 271 has low byte 15, so the first key is 15 ^ 170
            // = 165.
            return CachedStrings[38] ?? DecodeString(38, 271, 26);
        }
        public static String GetString39()
        {
            return CachedStrings[39] ?? DecodeString(39, 297, 19);
        }
        public static String GetString40()
        {
            return CachedStrings[40] ?? DecodeString(40, 316, 4);
        }
        public static String GetString41()
        {
            return CachedStrings[41] ?? DecodeString(41, 320, 4);
        }
        public static String GetString42()
        {
            // 19 bytes from 324 to 342. Position 324 has low byte 68, so the first key is 68 ^ 170
            // = 238.
            return CachedStrings[42] ?? DecodeString(42, 324, 19);
        }
        public static String GetString43()
        {
            return CachedStrings[43] ?? DecodeString(43, 343, 4);
        }
        public static String GetString44()
        {
            return CachedStrings[44] ?? DecodeString(44, 347, 6);
        }
        public static String GetString45()
        {
            return CachedStrings[45] ?? DecodeString(45, 353, 16);
        }
        public static String GetString46()
        {
            return CachedStrings[46] ?? DecodeString(46, 369, 3);
        }
        public static String GetString47()
        {
            // The longest slice before GetString110: 102 bytes from 372 to 473, which may decode
            // to fewer than 102 characters. Position 372 has low byte 116, so its key is 116 ^ 170
            // = 222.
            return CachedStrings[47] ?? DecodeString(47, 372, 102);
        }
        public static String GetString48()
        {
            // Seven bytes from 474, starting right after GetString47's 102-byte slice.
            return CachedStrings[48] ?? DecodeString(48, 474, 7);
        }
        public static String GetString49()
        {
            return CachedStrings[49] ?? DecodeString(49, 481, 16);
        }
        public static String GetString50()
        {
            return CachedStrings[50] ?? DecodeString(50, 497, 12);
        }
        public static String GetString51()
        {
            return CachedStrings[51] ?? DecodeString(51, 509, 16);
        }
        public static String GetString52()
        {
            return CachedStrings[52] ?? DecodeString(52, 525, 13);
        }
        public static String GetString53()
        {
            return CachedStrings[53] ?? DecodeString(53, 538, 14);
        }
        public static String GetString54()
        {
            return CachedStrings[54] ?? DecodeString(54, 552, 15);
        }
        public static String GetString55()
        {
            return CachedStrings[55] ?? DecodeString(55, 567, 12);
        }
        public static String GetString56()
        {
            return CachedStrings[56] ?? DecodeString(56, 579, 10);
        }
        public static String GetString57()
        {
            return CachedStrings[57] ?? DecodeString(57, 589, 12);
        }
        public static String GetString58()
        {
            return CachedStrings[58] ?? DecodeString(58, 601, 15);
        }
        public static String GetString59()
        {
            return CachedStrings[59] ?? DecodeString(59, 616, 13);
        }
        public static String GetString60()
        {
            return CachedStrings[60] ?? DecodeString(60, 629, 16);
        }
        public static String GetString61()
        {
            return CachedStrings[61] ?? DecodeString(61, 645, 16);
        }
        public static String GetString62()
        {
            return CachedStrings[62] ?? DecodeString(62, 661, 6);
        }
        public static String GetString63()
        {
            return CachedStrings[63] ?? DecodeString(63, 667, 7);
        }
        public static String GetString64()
        {
            return CachedStrings[64] ?? DecodeString(64, 674, 4);
        }
        public static String GetString65()
        {
            return CachedStrings[65] ?? DecodeString(65, 678, 5);
        }
        public static String GetString66()
        {
            return CachedStrings[66] ?? DecodeString(66, 683, 4);
        }
        public static String GetString67()
        {
            return CachedStrings[67] ?? DecodeString(67, 687, 4);
        }
        public static String GetString68()
        {
            return CachedStrings[68] ?? DecodeString(68, 691, 0);
        }
        public static String GetString69()
        {
            // Starts at 691, the same offset as GetString68, because that getter's count is 0. Its
            // 15 bytes run to 705. Position 691 has low byte 179, so the first key is 179 ^ 170 =
            // 25.
            return CachedStrings[69] ?? DecodeString(69, 691, 15);
        }
        public static String GetString70()
        {
            return CachedStrings[70] ?? DecodeString(70, 706, 14);
        }
        public static String GetString71()
        {
            return CachedStrings[71] ?? DecodeString(71, 720, 9);
        }
        public static String GetString72()
        {
            return CachedStrings[72] ?? DecodeString(72, 729, 2);
        }
        public static String GetString73()
        {
            return CachedStrings[73] ?? DecodeString(73, 731, 16);
        }
        public static String GetString74()
        {
            return CachedStrings[74] ?? DecodeString(74, 747, 9);
        }
        public static String GetString75()
        {
            return CachedStrings[75] ?? DecodeString(75, 756, 9);
        }
        public static String GetString76()
        {
            return CachedStrings[76] ?? DecodeString(76, 765, 12);
        }
        public static String GetString77()
        {
            return CachedStrings[77] ?? DecodeString(77, 777, 12);
        }
        public static String GetString78()
        {
            return CachedStrings[78] ?? DecodeString(78, 789, 11);
        }
        public static String GetString79()
        {
            return CachedStrings[79] ?? DecodeString(79, 800, 12);
        }
        public static String GetString80()
        {
            return CachedStrings[80] ?? DecodeString(80, 812, 12);
        }
        public static String GetString81()
        {
            return CachedStrings[81] ?? DecodeString(81, 824, 12);
        }
        public static String GetString82()
        {
            return CachedStrings[82] ?? DecodeString(82, 836, 11);
        }
        public static String GetString83()
        {
            return CachedStrings[83] ?? DecodeString(83, 847, 12);
        }
        public static String GetString84()
        {
            return CachedStrings[84] ?? DecodeString(84, 859, 12);
        }
        public static String GetString85()
        {
            return CachedStrings[85] ?? DecodeString(85, 871, 11);
        }
        public static String GetString86()
        {
            return CachedStrings[86] ?? DecodeString(86, 882, 11);
        }
        public static String GetString87()
        {
            return CachedStrings[87] ?? DecodeString(87, 893, 12);
        }
        public static String GetString88()
        {
            return CachedStrings[88] ?? DecodeString(88, 905, 11);
        }
        public static String GetString89()
        {
            return CachedStrings[89] ?? DecodeString(89, 916, 11);
        }
        public static String GetString90()
        {
            return CachedStrings[90] ?? DecodeString(90, 927, 11);
        }
        public static String GetString91()
        {
            return CachedStrings[91] ?? DecodeString(91, 938, 11);
        }
        public static String GetString92()
        {
            // 18 bytes from 949 to 966, one of the longer slices in this part of the table.
            return CachedStrings[92] ?? DecodeString(92, 949, 18);
        }
        public static String GetString93()
        {
            return CachedStrings[93] ?? DecodeString(93, 967, 11);
        }
        public static String GetString94()
        {
            return CachedStrings[94] ?? DecodeString(94, 978, 13);
        }
        public static String GetString95()
        {
            // 54 bytes from 991 to 1044. Position 991 has low byte 223, so the first key is 223 ^
            // 170 = 117.
            return CachedStrings[95] ?? DecodeString(95, 991, 54);
        }
        public static String GetString96()
        {
            return CachedStrings[96] ?? DecodeString(96, 1045, 6);
        }
        public static String GetString97()
        {
            return CachedStrings[97] ?? DecodeString(97, 1051, 10);
        }
        public static String GetString98()
        {
            return CachedStrings[98] ?? DecodeString(98, 1061, 10);
        }
        public static String GetString99()
        {
            return CachedStrings[99] ?? DecodeString(99, 1071, 4);
        }
        public static String GetString100()
        {
            return CachedStrings[100] ?? DecodeString(100, 1075, 13);
        }
        public static String GetString101()
        {
            return CachedStrings[101] ?? DecodeString(101, 1088, 10);
        }
        public static String GetString102()
        {
            return CachedStrings[102] ?? DecodeString(102, 1098, 16);
        }
        public static String GetString103()
        {
            return CachedStrings[103] ?? DecodeString(103, 1114, 19);
        }
        public static String GetString104()
        {
            // 22 bytes from 1133 to 1154. GetString105 has the same count and starts right at
            // 1155.
            return CachedStrings[104] ?? DecodeString(104, 1133, 22);
        }
        public static String GetString105()
        {
            return CachedStrings[105] ?? DecodeString(105, 1155, 22);
        }
        public static String GetString106()
        {
            return CachedStrings[106] ?? DecodeString(106, 1177, 10);
        }
        public static String GetString107()
        {
            return CachedStrings[107] ?? DecodeString(107, 1187, 5);
        }
        public static String GetString108()
        {
            return CachedStrings[108] ?? DecodeString(108, 1192, 14);
        }
        public static String GetString109()
        {
            return CachedStrings[109] ?? DecodeString(109, 1206, 11);
        }
        public static String GetString110()
        {
            // The longest slice in the table: 140 bytes from 1217 to 1356. Position 1217 has low
            // byte 193, so the first key is 193 ^ 170 = 107.
            return CachedStrings[110] ?? DecodeString(110, 1217, 140);
        }
        public static String GetString111()
        {
            return CachedStrings[111] ?? DecodeString(111, 1357, 5);
        }
        public static String GetString112()
        {
            // 52 bytes from 1362 to 1413. Position 1362 has low byte 82, so the first key is 82 ^
            // 170 = 248.
            return CachedStrings[112] ?? DecodeString(112, 1362, 52);
        }
        public static String GetString113()
        {
            return CachedStrings[113] ?? DecodeString(113, 1414, 11);
        }
        public static String GetString114()
        {
            return CachedStrings[114] ?? DecodeString(114, 1425, 13);
        }
        public static String GetString115()
        {
            return CachedStrings[115] ?? DecodeString(115, 1438, 13);
        }
        public static String GetString116()
        {
            return CachedStrings[116] ?? DecodeString(116, 1451, 6);
        }
        public static String GetString117()
        {
            return CachedStrings[117] ?? DecodeString(117, 1457, 14);
        }
        public static String GetString118()
        {
            return CachedStrings[118] ?? DecodeString(118, 1471, 7);
        }
        public static String GetString119()
        {
            return CachedStrings[119] ?? DecodeString(119, 1478, 11);
        }
        public static String GetString120()
        {
            return CachedStrings[120] ?? DecodeString(120, 1489, 6);
        }
        public static String GetString121()
        {
            return CachedStrings[121] ?? DecodeString(121, 1495, 12);
        }
        public static String GetString122()
        {
            return CachedStrings[122] ?? DecodeString(122, 1507, 6);
        }
        public static String GetString123()
        {
            // 80 bytes from 1513 to 1592. Position 1513 has low byte 233, so the first key is 233
            // ^ 170 = 67.
            return CachedStrings[123] ?? DecodeString(123, 1513, 80);
        }
        public static String GetString124()
        {
            return CachedStrings[124] ?? DecodeString(124, 1593, 12);
        }
        public static String GetString125()
        {
            return CachedStrings[125] ?? DecodeString(125, 1605, 6);
        }
        public static String GetString126()
        {
            return CachedStrings[126] ?? DecodeString(126, 1611, 5);
        }
        public static String GetString127()
        {
            return CachedStrings[127] ?? DecodeString(127, 1616, 6);
        }
        public static String GetString128()
        {
            return CachedStrings[128] ?? DecodeString(128, 1622, 8);
        }
        public static String GetString129()
        {
            // Twelve bytes from 1630 to 1641, followed directly by GetString130's nine.
            return CachedStrings[129] ?? DecodeString(129, 1630, 12);
        }
        public static String GetString130()
        {
            return CachedStrings[130] ?? DecodeString(130, 1642, 9);
        }
        public static String GetString131()
        {
            return CachedStrings[131] ?? DecodeString(131, 1651, 11);
        }
        public static String GetString132()
        {
            // 32 bytes from 1662 to 1693. Position 1662 has low byte 126, so the first key is 126
            // ^ 170 = 212.
            return CachedStrings[132] ?? DecodeString(132, 1662, 32);
        }
        public static String GetString133()
        {
            // The last slice: one byte at 1694, keyed 158 ^ 170 = 52, so the table must hold at
            // least 1695 bytes for every getter to stay in range. DrawBackgroundImage passes this
            // string as the ParamName of the ArgumentNullException it throws for a null Graphics.
            return CachedStrings[133] ?? DecodeString(133, 1694, 1);
        }
    }
}
