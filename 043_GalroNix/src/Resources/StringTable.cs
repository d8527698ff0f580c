/*
 * Holds 112 strings in one byte array that is scrambled at type load and handed out on demand. The
 * static constructor unscrambles the whole array once. Each GetStringN then returns its cached
 * string or, on first use, decodes a fixed byte range as UTF-8 and stores it in the cache slot
 * with the same number. The ranges are laid end to end: each offset is the previous offset plus
 * the previous length, from 0 up to the array's 1449 bytes, so no byte is shared or skipped. The
 * effect classes take their names and parameter labels from GetString11 to 13 and 95 to 111.
 */
namespace Resources
{
    using System.Runtime.InteropServices;
    using System.Text;

    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// Starts scrambled; once the static constructor has run it holds the UTF-8 bytes that
        /// every getter slices.
        /// </summary>
        internal static byte[] encodedBytes;
        /// <summary>
        /// One slot per getter, indexed by the getter's number; a null slot means that string has
        /// not been decoded yet.
        /// </summary>
        internal static string[] stringCache;

        static StringTable()
        {
            // The 112 slots match GetString0 through GetString111.
            stringCache = new string[112];
            // The 1449 literal bytes are stored scrambled, and the loop below restores them in
            // place.
            encodedBytes = new byte[] { 
                254, 195, 218, 204, 221, 199, 195, 193, 198, 131, 136, 197, 228, 142, 230, 204,
                219, 200, 245, 216, 213, 218, 201, 205, 146, 212, 209, 216, 216, 246, 243, 246,
                198, 238, 238, 253, 161, 221, 229, 234, 234, 247, 204, 224, 242, 168, 210, 224,
                232, 239, 204, 240, 243, 250, 188, 222, 253, 253, 227, 229, 247, 249, 224, 217,
                143, 157, 141, 133, 206, 139, 137, 153, 135, 128, 148, 142, 148, 199, 182, 168,
                169, 219, 143, 144, 144, 155, 147, 138, 180, 146, 153, 131, 154, 142, 183, 157,
                163, 167, 172, 160, 189, 167, 236, 174, 173, 174, 176, 179, 163, 180, 183, 170,
                168, 244, 180, 176, 179, 182, 168, 184, 160, 191, 181, 191, 177, 163, 188, 245,
                2, 70, 91, 0, 72, 74, 73, 73, 64, 66, 67, 74, 6, 15, 64, 103,
                19, 76, 93, 77, 30, 82, 85, 69, 18, 27, 84, 115, 31, 83, 70, 76,
                42, 102, 97, 113, 46, 39, 104, 79, 43, 113, 97, 117, 99, 39, 44, 109,
                96, 50, 94, 117, 127, 113, 123, 120, 96, 103, 98, 112, 117, 124, 86, 116,
                24, 90, 28, 12, 22, 27, 46, 2, 26, 53, 1, 13, 19, 2, 8, 4,
                24, 30, 20, 61, 27, 12, 31, 15, 27, 3, 4, 24, 25, 25, 39, 25,
                35, 47, 45, 59, 110, 11, 41, 62, 33, 49, 41, 49, 50, 46, 43, 43,
                31, 61, 62, 60, 61, 43, 15, 49, 59, 55, 53, 35, 6, 54, 58, 48,
                198, 207, 205, 197, 207, 214, 140, 133, 207, 208, 137, 204, 207, 223, 132, 204,
                212, 155, 144, 221, 252, 150, 211, 200, 198, 195, 197, 197, 150, 192, 209, 193,
                170, 163, 236, 203, 167, 224, 249, 249, 242, 246, 244, 161, 226, 245, 253, 165,
                178, 255, 218, 176, 236, 250, 239, 252, 255, 227, 252, 244, 182, 248, 250, 181,
                134, 142, 134, 142, 154, 135, 204, 142, 138, 130, 142, 134, 131, 136, 130, 131,
                149, 149, 188, 156, 146, 158, 133, 187, 158, 146, 158, 150, 147, 215, 220, 177,
                175, 167, 169, 176, 231, 139, 169, 189, 182, 171, 134, 164, 163, 163, 166, 164,
                185, 176, 139, 169, 187, 186, 184, 253, 250, 155, 170, 253, 246, 231, 233, 161,
                79, 70, 88, 70, 7, 98, 69, 85, 97, 75, 65, 79, 72, 66, 72, 5,
                117, 93, 94, 74, 91, 75, 94, 88, 83, 71, 67, 72, 88, 84, 20, 24,
                42, 109, 122, 104, 109, 123, 101, 98, 108, 35, 111, 103, 38, 112, 108, 106,
                118, 126, 56, 119, 113, 107, 121, 81, 84, 92, 48, 70, 119, 97, 113, 115,
                5, 25, 5, 61, 28, 6, 13, 3, 5, 15, 5, 50, 15, 9, 1, 35,
                22, 26, 22, 30, 27, 61, 29, 31, 11, 33, 17, 5, 31, 24, 51, 20,
                35, 37, 9, 61, 58, 46, 47, 38, 98, 55, 41, 44, 35, 103, 108, 48,
                41, 62, 59, 119, 119, 13, 57, 49, 55, 50, 35, 52, 118, 35, 61, 56,
                207, 139, 128, 196, 221, 202, 207, 131, 139, 238, 201, 217, 131, 147, 156, 148,
                136, 137, 136, 248, 210, 211, 250, 220, 193, 199, 144, 240, 194, 195, 213, 214,
                225, 171, 203, 230, 227, 255, 254, 232, 241, 240, 239, 243, 166, 182, 181, 178,
                175, 255, 253, 245, 255, 230, 188, 181, 255, 224, 185, 177, 187, 183, 164, 181,
                140, 132, 154, 201, 140, 138, 141, 153, 145, 154, 142, 130, 150, 142, 138, 130,
                215, 139, 151, 151, 153, 223, 139, 148, 150, 135, 152, 212, 178, 146, 152, 148,
                179, 155, 167, 167, 169, 163, 163, 237, 166, 177, 169, 183, 163, 226, 168, 170,
                250, 188, 185, 176, 176, 178, 181, 185, 242, 183, 162, 184, 160, 178, 241, 184,
                67, 79, 8, 78, 79, 70, 66, 69, 75, 3, 68, 83, 79, 81, 65, 0,
                82, 82, 24, 94, 95, 86, 82, 81, 93, 68, 29, 92, 95, 83, 20, 83,
                120, 110, 121, 100, 103, 107, 33, 101, 107, 100, 104, 33, 96, 117, 97, 116,
                41, 59, 90, 120, 112, 123, 60, 88, 67, 127, 127, 102, 59, 122, 125, 113,
                74, 19, 7, 31, 11, 29, 76, 11, 13, 17, 64, 12, 19, 11, 16, 12,
                24, 26, 22, 29, 19, 22, 24, 80, 26, 26, 23, 25, 86, 15, 27, 3,
                47, 57, 104, 47, 33, 61, 108, 32, 55, 47, 52, 40, 36, 38, 42, 33,
                105, 123, 26, 56, 48, 59, 124, 24, 3, 115, 39, 56, 34, 63, 116, 54,
                216, 196, 219, 218, 193, 217, 201, 223, 246, 203, 197, 129, 213, 215, 193, 198,
                211, 221, 209, 220, 218, 159, 217, 219, 212, 214, 211, 197, 150, 222, 199, 149,
                228, 228, 252, 169, 254, 238, 254, 249, 162, 236, 230, 161, 242, 239, 237, 246,
                186, 254, 254, 255, 251, 252, 232, 189, 241, 251, 241, 248, 248, 246, 240, 255,
                159, 152, 156, 132, 139, 129, 152, 205, 202, 135, 162, 200, 139, 134, 156, 197,
                140, 148, 148, 140, 147, 154, 220, 213, 150, 177, 217, 167, 153, 155, 129, 152,
                175, 235, 169, 173, 164, 186, 191, 185, 175, 166, 174, 181, 160, 181, 161, 180,
                175, 190, 182, 186, 167, 255, 244, 149, 168, 250, 177, 188, 185, 162, 186, 161,
                10, 3, 76, 107, 7, 92, 88, 72, 80, 70, 79, 1, 85, 66, 84, 68,
                72, 90, 76, 80, 81, 81, 28, 21, 2, 29, 30, 0, 31, 99, 70, 80,
                103, 100, 100, 102, 94, 102, 120, 110, 106, 35, 97, 101, 108, 114, 119, 113,
                58, 51, 123, 124, 112, 107, 111, 52, 66, 122, 100, 114, 126, 55, 117, 113,
                0, 30, 27, 29, 78, 71, 31, 8, 15, 10, 20, 14, 8, 2, 23, 76,
                42, 18, 12, 26, 22, 95, 29, 25, 24, 6, 3, 5, 86, 95, 27, 22,
                62, 42, 62, 44, 61, 102, 27, 36, 44, 39, 47, 54, 102, 52, 45, 63,
                63, 123, 112, 52, 45, 118, 19, 43, 55, 33, 60, 48, 38, 119, 39, 60,
                208, 206, 136, 129, 195, 220, 133, 250, 199, 215, 128, 204, 207, 223, 132, 141,
                222, 249, 145, 253, 204, 198, 156, 208, 219, 203, 144, 153, 210, 245, 157, 243,
                227, 231, 252, 236, 252, 192, 234, 235, 205, 237, 211, 244, 246, 226, 246, 213,
                243, 239, 251, 241, 248, 243, 243, 234, 222, 242, 233, 254, 227, 227, 196, 244,
                132, 142, 132, 216, 171, 137, 138, 136, 129, 151, 176, 128, 136, 130, 136, 181,
                149, 136, 214, 217, 170, 151, 142, 152, 129, 155, 208, 217, 146, 181, 221, 187,
                175, 172, 230, 233, 154, 167, 190, 168, 177, 171, 224, 233, 162, 133, 237, 149,
                181, 168, 246, 249, 144, 176, 178, 177, 187, 189, 181, 176, 164, 190, 160, 172,
                100, 78, 79, 7, 14, 97, 67, 67, 78, 74, 78, 68, 71, 85, 77, 81,
                67, 107, 87, 74, 16, 31, 119, 83, 87, 86, 16, 25, 82, 117, 29, 123,
                111, 108, 38, 41, 69, 97, 105, 104, 34, 43, 100, 67, 47, 74, 107, 97,
                58, 90, 85, 118, 122, 63, 94, 95, 115, 119, 82, 100, 101, 100, 89, 122,
                0, 4, 11, 1, 1, 29, 25, 30, 66, 15, 5, 15, 1, 19, 12, 69,
                82, 22, 11, 80, 16, 10, 17, 31, 23, 1, 80, 30, 16, 87, 2, 26,
                35, 40, 45, 58, 62, 38, 56, 46, 42, 99, 38, 52, 34, 32, 33, 101,
                60, 58, 59, 45, 49, 45, 31, 53, 61, 33, 37, 34, 25, 52, 32, 52,
                220, 206, 219, 137, 234, 192, 219, 195, 241, 198, 205, 200, 210, 200, 202, 192,
                201, 155, 252, 214, 201, 209, 255, 216, 220, 199, 195, 145, 242, 216, 195, 219,
                201, 227, 253, 231, 229, 175, 223, 228, 248, 230, 160, 169, 235, 244, 173, 202,
                236, 254, 234, 245, 255, 239, 188, 206, 251, 233, 245, 198, 243, 227, 180, 216,
                131, 147, 200, 193, 138, 173, 197, 169, 144, 154, 192, 172, 143, 159, 196, 205,
                158, 185, 209, 169, 151, 139, 159, 149, 182, 156, 135, 159, 162, 159, 134, 144,
                185, 163, 167, 165, 170, 140, 169, 164, 174, 170, 174, 166, 149, 168, 162, 177,
                250, 184, 180, 176, 174, 255, 244, 185, 144, 250, 131, 190, 176, 163, 244, 182,
                70, 66, 88, 9, 92, 78, 88, 68, 77, 102, 86, 68, 72, 83, 108, 74,
                72, 82, 66, 86, 80, 31, 76, 88, 83, 88, 16, 84, 87, 67, 93, 91,
                109, 43, 100, 96, 99, 102, 120, 104, 112
             };
            // Runs once per type load, before any getter can read the array, because C# runs a
            // static constructor before the first access to a static member.
            for (int i = 0; i < encodedBytes.Length; i++)
            {
                // Each byte is XORed with its own index and then with 170. The cast keeps the low
                // 8 bits, so for index 300 only 44 (300 - 256) takes part, and the pattern repeats
                // every 256 bytes. Running the loop twice would scramble the bytes again.
                encodedBytes[i] = (byte) ((encodedBytes[i] ^ i) ^ 170);
            }
        }

        /// <summary>
        /// Decodes length bytes, not length characters. A character outside ASCII takes two or more
        /// UTF-8 bytes, so a range's string can be shorter than its byte count. The result is
        /// cached before it is returned so later calls skip decoding.
        /// </summary>
        private static string DecodeString(int index, int offset, int length)
        {
            string str = Encoding.UTF8.GetString(encodedBytes, offset, length);
            // Every call for a given index decodes the same range, so whatever this slot holds
            // equals what any later decode would produce.
            stringCache[index] = str;
            return str;
        }

        /// <summary>
        /// First range, bytes 0 to 13; the ?? operator decodes only while slot 0 is still null.
        /// </summary>
        public static string GetString0()
        {
            return (stringCache[0] ?? DecodeString(0, 0, 14));
        }

        /// <summary>
        /// Starts at 14, right after GetString0's 14 bytes, and covers 14 to 17.
        /// </summary>
        public static string GetString1()
        {
            return (stringCache[1] ?? DecodeString(1, 14, 4));
        }

        /// <summary>
        /// 0x12 is 18 = 14 + 4; 11 bytes cover 18 to 28.
        /// </summary>
        public static string GetString2()
        {
            return (stringCache[2] ?? DecodeString(2, 0x12, 11));
        }

        /// <summary>
        /// 0x1d is 29 = 18 + 11; 3 bytes cover 29 to 31.
        /// </summary>
        public static string GetString3()
        {
            return (stringCache[3] ?? DecodeString(3, 0x1d, 3));
        }

        public static string GetString4()
        {
            return (stringCache[4] ?? DecodeString(4, 0x20, 10));
        }

        /// <summary>
        /// 0x2a is 42 = 32 + 10; 8 bytes cover 42 to 49.
        /// </summary>
        public static string GetString5()
        {
            return (stringCache[5] ?? DecodeString(5, 0x2a, 8));
        }

        public static string GetString6()
        {
            return (stringCache[6] ?? DecodeString(6, 50, 13));
        }

        /// <summary>
        /// 0x3f is 63 = 50 + 13; 0x19 is 25 bytes, covering 63 to 87.
        /// </summary>
        public static string GetString7()
        {
            return (stringCache[7] ?? DecodeString(7, 0x3f, 0x19));
        }

        /// <summary>
        /// 0x58 is 88 = 63 + 25; 0x21 is 33 bytes, covering 88 to 120.
        /// </summary>
        public static string GetString8()
        {
            return (stringCache[8] ?? DecodeString(8, 0x58, 0x21));
        }

        public static string GetString9()
        {
            return (stringCache[9] ?? DecodeString(9, 0x79, 11));
        }

        /// <summary>
        /// 0x84 is 132 = 121 + 11; 13 bytes cover 132 to 144.
        /// </summary>
        public static string GetString10()
        {
            return (stringCache[10] ?? DecodeString(10, 0x84, 13));
        }

        /// <summary>
        /// Chorus's fifth parameter label; 0x91 is 145 = 132 + 13, and 12 bytes cover 145 to 156.
        /// </summary>
        public static string GetString11()
        {
            return (stringCache[11] ?? DecodeString(11, 0x91, 12));
        }

        /// <summary>
        /// Chorus's sixth parameter label; 0x9d is 157 = 145 + 12, and 12 bytes cover 157 to 168.
        /// </summary>
        public static string GetString12()
        {
            return (stringCache[12] ?? DecodeString(12, 0x9d, 12));
        }

        /// <summary>
        /// Chorus's third parameter label; 0xa9 is 169 = 157 + 12, and 9 bytes cover 169 to 177.
        /// </summary>
        public static string GetString13()
        {
            return (stringCache[13] ?? DecodeString(13, 0xa9, 9));
        }

        public static string GetString14()
        {
            return (stringCache[14] ?? DecodeString(14, 0xb2, 7));
        }

        public static string GetString15()
        {
            return (stringCache[15] ?? DecodeString(15, 0xb9, 9));
        }

        /// <summary>
        /// Slot 0x10 is 16; offset 0xc2 is 194 = 185 + 9, and 12 bytes run to 205.
        /// </summary>
        public static string GetString16()
        {
            return (stringCache[0x10] ?? DecodeString(0x10, 0xc2, 12));
        }

        public static string GetString17()
        {
            return (stringCache[0x11] ?? DecodeString(0x11, 0xce, 0x10));
        }

        /// <summary>
        /// Slot 0x12 is 18; 0xde is 222 = 206 + 16, and 0x12 is 18 bytes, ending at 239.
        /// </summary>
        public static string GetString18()
        {
            return (stringCache[0x12] ?? DecodeString(0x12, 0xde, 0x12));
        }

        public static string GetString19()
        {
            return (stringCache[0x13] ?? DecodeString(0x13, 240, 0x11));
        }

        /// <summary>
        /// 0x101 is 257 = 240 + 17; 10 bytes cover 257 to 266.
        /// </summary>
        public static string GetString20()
        {
            return (stringCache[20] ?? DecodeString(20, 0x101, 10));
        }

        public static string GetString21()
        {
            return (stringCache[0x15] ?? DecodeString(0x15, 0x10b, 11));
        }

        public static string GetString22()
        {
            return (stringCache[0x16] ?? DecodeString(0x16, 278, 15));
        }

        public static string GetString23()
        {
            return (stringCache[0x17] ?? DecodeString(0x17, 0x125, 15));
        }

        /// <summary>
        /// 0x134 is 308 = 293 + 15; 0x19 is 25 bytes, covering 308 to 332.
        /// </summary>
        public static string GetString24()
        {
            return (stringCache[0x18] ?? DecodeString(0x18, 0x134, 0x19));
        }

        public static string GetString25()
        {
            return (stringCache[0x19] ?? DecodeString(0x19, 0x14d, 3));
        }

        /// <summary>
        /// 0x150 is 336 = 333 + 3; the 2-byte range 336 to 337 yields one or two characters
        /// depending on its bytes.
        /// </summary>
        public static string GetString26()
        {
            return (stringCache[0x1a] ?? DecodeString(0x1a, 0x150, 2));
        }

        public static string GetString27()
        {
            return (stringCache[0x1b] ?? DecodeString(0x1b, 0x152, 5));
        }

        /// <summary>
        /// 0x157 is 343 = 338 + 5; 14 bytes cover 343 to 356.
        /// </summary>
        public static string GetString28()
        {
            return (stringCache[0x1c] ?? DecodeString(0x1c, 0x157, 14));
        }

        public static string GetString29()
        {
            return (stringCache[0x1d] ?? DecodeString(0x1d, 0x165, 5));
        }

        /// <summary>
        /// Decimal offset 362 = 357 + 5; 8 bytes cover 362 to 369.
        /// </summary>
        public static string GetString30()
        {
            return (stringCache[30] ?? DecodeString(30, 362, 8));
        }

        public static string GetString31()
        {
            return (stringCache[0x1f] ?? DecodeString(0x1f, 0x172, 0x13));
        }

        public static string GetString32()
        {
            return (stringCache[0x20] ?? DecodeString(0x20, 0x185, 3));
        }

        public static string GetString33()
        {
            return (stringCache[0x21] ?? DecodeString(0x21, 0x188, 14));
        }

        /// <summary>
        /// 0x196 is 406 = 392 + 14; 0x21 is 33 bytes, covering 406 to 438.
        /// </summary>
        public static string GetString34()
        {
            return (stringCache[0x22] ?? DecodeString(0x22, 0x196, 0x21));
        }

        public static string GetString35()
        {
            return (stringCache[0x23] ?? DecodeString(0x23, 0x1b7, 12));
        }

        public static string GetString36()
        {
            return (stringCache[0x24] ?? DecodeString(0x24, 0x1c3, 8));
        }

        public static string GetString37()
        {
            return (stringCache[0x25] ?? DecodeString(0x25, 0x1cb, 4));
        }

        public static string GetString38()
        {
            return (stringCache[0x26] ?? DecodeString(0x26, 0x1cf, 10));
        }

        /// <summary>
        /// 0x1d9 is 473 = 463 + 10; 5 bytes cover 473 to 477.
        /// </summary>
        public static string GetString39()
        {
            return (stringCache[0x27] ?? DecodeString(0x27, 0x1d9, 5));
        }

        public static string GetString40()
        {
            return (stringCache[40] ?? DecodeString(40, 0x1de, 4));
        }

        /// <summary>
        /// 0x1e2 is 482 = 478 + 4; 0x13 is 19 bytes, covering 482 to 500.
        /// </summary>
        public static string GetString41()
        {
            return (stringCache[0x29] ?? DecodeString(0x29, 0x1e2, 0x13));
        }

        public static string GetString42()
        {
            return (stringCache[0x2a] ?? DecodeString(0x2a, 0x1f5, 20));
        }

        public static string GetString43()
        {
            return (stringCache[0x2b] ?? DecodeString(0x2b, 0x209, 4));
        }

        /// <summary>
        /// 0x20d is 525 = 521 + 4. It is a single byte, 525, so the string has at most one
        /// character.
        /// </summary>
        public static string GetString44()
        {
            return (stringCache[0x2c] ?? DecodeString(0x2c, 0x20d, 1));
        }

        /// <summary>
        /// 0x20e is 526 = 525 + 1, again a single byte.
        /// </summary>
        public static string GetString45()
        {
            return (stringCache[0x2d] ?? DecodeString(0x2d, 0x20e, 1));
        }

        public static string GetString46()
        {
            return (stringCache[0x2e] ?? DecodeString(0x2e, 0x20f, 2));
        }

        public static string GetString47()
        {
            return (stringCache[0x2f] ?? DecodeString(0x2f, 0x211, 2));
        }

        public static string GetString48()
        {
            return (stringCache[0x30] ?? DecodeString(0x30, 0x213, 3));
        }

        /// <summary>
        /// 0x216 is 534 = 531 + 3; 0x1b is 27 bytes, covering 534 to 560.
        /// </summary>
        public static string GetString49()
        {
            return (stringCache[0x31] ?? DecodeString(0x31, 0x216, 0x1b));
        }

        public static string GetString50()
        {
            return (stringCache[50] ?? DecodeString(50, 0x231, 0x1b));
        }

        /// <summary>
        /// 0x24c is 588 = 561 + 27; 0x10 is 16 bytes, covering 588 to 603.
        /// </summary>
        public static string GetString51()
        {
            return (stringCache[0x33] ?? DecodeString(0x33, 0x24c, 0x10));
        }

        public static string GetString52()
        {
            return (stringCache[0x34] ?? DecodeString(0x34, 0x25c, 9));
        }

        public static string GetString53()
        {
            return (stringCache[0x35] ?? DecodeString(0x35, 0x265, 9));
        }

        public static string GetString54()
        {
            return (stringCache[0x36] ?? DecodeString(0x36, 0x26e, 7));
        }

        public static string GetString55()
        {
            return (stringCache[0x37] ?? DecodeString(0x37, 0x275, 10));
        }

        /// <summary>
        /// 0x27f is 639 = 629 + 10; 8 bytes cover 639 to 646.
        /// </summary>
        public static string GetString56()
        {
            return (stringCache[0x38] ?? DecodeString(0x38, 0x27f, 8));
        }

        public static string GetString57()
        {
            return (stringCache[0x39] ?? DecodeString(0x39, 0x287, 9));
        }

        /// <summary>
        /// 0x290 is 656 = 647 + 9; 7 bytes cover 656 to 662.
        /// </summary>
        public static string GetString58()
        {
            return (stringCache[0x3a] ?? DecodeString(0x3a, 0x290, 7));
        }

        public static string GetString59()
        {
            return (stringCache[0x3b] ?? DecodeString(0x3b, 0x297, 12));
        }

        /// <summary>
        /// Slot and index 60; 0x2a3 is 675 = 663 + 12, and 13 bytes run to 687.
        /// </summary>
        public static string GetString60()
        {
            return (stringCache[60] ?? DecodeString(60, 0x2a3, 13));
        }

        public static string GetString61()
        {
            return (stringCache[0x3d] ?? DecodeString(0x3d, 0x2b0, 9));
        }

        public static string GetString62()
        {
            return (stringCache[0x3e] ?? DecodeString(0x3e, 0x2b9, 0x1b));
        }

        /// <summary>
        /// 0x2d4 is 724 = 697 + 27; 0x1c is 28 bytes, covering 724 to 751.
        /// </summary>
        public static string GetString63()
        {
            return (stringCache[0x3f] ?? DecodeString(0x3f, 0x2d4, 0x1c));
        }

        public static string GetString64()
        {
            return (stringCache[0x40] ?? DecodeString(0x40, 0x2f0, 0x18));
        }

        /// <summary>
        /// The longest range: 0x308 is 776 = 752 + 24, and 0x35 is 53 bytes, covering 776 to 828.
        /// </summary>
        public static string GetString65()
        {
            return (stringCache[0x41] ?? DecodeString(0x41, 0x308, 0x35));
        }

        public static string GetString66()
        {
            return (stringCache[0x42] ?? DecodeString(0x42, 0x33d, 15));
        }

        public static string GetString67()
        {
            return (stringCache[0x43] ?? DecodeString(0x43, 0x34c, 15));
        }

        /// <summary>
        /// 0x35b is 859 = 844 + 15; 0x11 is 17 bytes, covering 859 to 875.
        /// </summary>
        public static string GetString68()
        {
            return (stringCache[0x44] ?? DecodeString(0x44, 0x35b, 0x11));
        }

        public static string GetString69()
        {
            return (stringCache[0x45] ?? DecodeString(0x45, 0x36c, 14));
        }

        /// <summary>
        /// Decimal offset 890 = 876 + 14; 11 bytes cover 890 to 900.
        /// </summary>
        public static string GetString70()
        {
            return (stringCache[70] ?? DecodeString(70, 890, 11));
        }

        public static string GetString71()
        {
            return (stringCache[0x47] ?? DecodeString(0x47, 0x385, 0x18));
        }

        /// <summary>
        /// 0x39d is 925 = 901 + 24; 7 bytes cover 925 to 931.
        /// </summary>
        public static string GetString72()
        {
            return (stringCache[0x48] ?? DecodeString(0x48, 0x39d, 7));
        }

        /// <summary>
        /// 0x3a4 is 932 = 925 + 7; 20 bytes cover 932 to 951.
        /// </summary>
        public static string GetString73()
        {
            return (stringCache[0x49] ?? DecodeString(0x49, 0x3a4, 20));
        }

        public static string GetString74()
        {
            return (stringCache[0x4a] ?? DecodeString(0x4a, 0x3b8, 0x18));
        }

        public static string GetString75()
        {
            return (stringCache[0x4b] ?? DecodeString(0x4b, 0x3d0, 0x16));
        }

        /// <summary>
        /// 0x3e6 is 998 = 976 + 22; 0x10 is 16 bytes, covering 998 to 1013.
        /// </summary>
        public static string GetString76()
        {
            return (stringCache[0x4c] ?? DecodeString(0x4c, 0x3e6, 0x10));
        }

        public static string GetString77()
        {
            return (stringCache[0x4d] ?? DecodeString(0x4d, 0x3f6, 0x11));
        }

        public static string GetString78()
        {
            return (stringCache[0x4e] ?? DecodeString(0x4e, 0x407, 12));
        }

        public static string GetString79()
        {
            return (stringCache[0x4f] ?? DecodeString(0x4f, 0x413, 12));
        }

        /// <summary>
        /// 0x41f is 1055 = 1043 + 12; 6 bytes cover 1055 to 1060.
        /// </summary>
        public static string GetString80()
        {
            return (stringCache[80] ?? DecodeString(80, 0x41f, 6));
        }

        public static string GetString81()
        {
            return (stringCache[0x51] ?? DecodeString(0x51, 0x425, 3));
        }

        /// <summary>
        /// 0x428 is 1064 = 1061 + 3; 2 bytes, 1064 and 1065.
        /// </summary>
        public static string GetString82()
        {
            return (stringCache[0x52] ?? DecodeString(0x52, 0x428, 2));
        }

        public static string GetString83()
        {
            return (stringCache[0x53] ?? DecodeString(0x53, 0x42a, 10));
        }

        public static string GetString84()
        {
            return (stringCache[0x54] ?? DecodeString(0x54, 0x434, 0x10));
        }

        public static string GetString85()
        {
            return (stringCache[0x55] ?? DecodeString(0x55, 0x444, 11));
        }

        /// <summary>
        /// 0x44f is 1103 = 1092 + 11; 0x10 is 16 bytes, covering 1103 to 1118.
        /// </summary>
        public static string GetString86()
        {
            return (stringCache[0x56] ?? DecodeString(0x56, 0x44f, 0x10));
        }

        public static string GetString87()
        {
            return (stringCache[0x57] ?? DecodeString(0x57, 0x45f, 0x10));
        }

        /// <summary>
        /// 0x46f is 1135 = 1119 + 16; 0x11 is 17 bytes, covering 1135 to 1151.
        /// </summary>
        public static string GetString88()
        {
            return (stringCache[0x58] ?? DecodeString(0x58, 0x46f, 0x11));
        }

        public static string GetString89()
        {
            return (stringCache[0x59] ?? DecodeString(0x59, 0x480, 0x11));
        }

        /// <summary>
        /// 0x491 is 1169 = 1152 + 17; 14 bytes cover 1169 to 1182.
        /// </summary>
        public static string GetString90()
        {
            return (stringCache[90] ?? DecodeString(90, 0x491, 14));
        }

        public static string GetString91()
        {
            return (stringCache[0x5b] ?? DecodeString(0x5b, 0x49f, 14));
        }

        public static string GetString92()
        {
            return (stringCache[0x5c] ?? DecodeString(0x5c, 0x4ad, 5));
        }

        /// <summary>
        /// 0x4b2 is 1202 = 1197 + 5; 5 bytes cover 1202 to 1206.
        /// </summary>
        public static string GetString93()
        {
            return (stringCache[0x5d] ?? DecodeString(0x5d, 0x4b2, 5));
        }

        public static string GetString94()
        {
            return (stringCache[0x5e] ?? DecodeString(0x5e, 0x4b7, 11));
        }

        /// <summary>
        /// Chorus's first parameter label; 0x4c2 is 1218 = 1207 + 11, and 0x12 is 18 bytes,
        /// covering 1218 to 1235.
        /// </summary>
        public static string GetString95()
        {
            return (stringCache[0x5f] ?? DecodeString(0x5f, 0x4c2, 0x12));
        }

        public static string GetString96()
        {
            return (stringCache[0x60] ?? DecodeString(0x60, 0x4d4, 0x10));
        }

        public static string GetString97()
        {
            return (stringCache[0x61] ?? DecodeString(0x61, 0x4e4, 0x12));
        }

        /// <summary>
        /// The Chorus Name; 0x4f6 is 1270 = 1252 + 18, and 6 bytes cover 1270 to 1275.
        /// </summary>
        public static string GetString98()
        {
            return (stringCache[0x62] ?? DecodeString(0x62, 0x4f6, 6));
        }

        /// <summary>
        /// First PitchDown parameter label; 0x4fc is 1276 = 1270 + 6, and 12 bytes cover 1276 to
        /// 1287.
        /// </summary>
        public static string GetString99()
        {
            return (stringCache[0x63] ?? DecodeString(0x63, 0x4fc, 12));
        }

        public static string GetString100()
        {
            return (stringCache[100] ?? DecodeString(100, 0x508, 14));
        }

        public static string GetString101()
        {
            return (stringCache[0x65] ?? DecodeString(0x65, 0x516, 10));
        }

        /// <summary>
        /// 0x520 is 1312 = 1302 + 10; 15 bytes cover 1312 to 1326.
        /// </summary>
        public static string GetString102()
        {
            return (stringCache[0x66] ?? DecodeString(0x66, 0x520, 15));
        }

        public static string GetString103()
        {
            return (stringCache[0x67] ?? DecodeString(0x67, 0x52f, 12));
        }

        public static string GetString104()
        {
            return (stringCache[0x68] ?? DecodeString(0x68, 0x53b, 12));
        }

        public static string GetString105()
        {
            return (stringCache[0x69] ?? DecodeString(0x69, 0x547, 12));
        }

        /// <summary>
        /// The PitchDown Name; 0x553 is 1363 = 1351 + 12, and 9 bytes cover 1363 to 1371.
        /// </summary>
        public static string GetString106()
        {
            return (stringCache[0x6a] ?? DecodeString(0x6a, 0x553, 9));
        }

        /// <summary>
        /// First EventHorizon parameter label; 0x55c is 1372 = 1363 + 9, and 9 bytes cover 1372 to
        /// 1380.
        /// </summary>
        public static string GetString107()
        {
            return (stringCache[0x6b] ?? DecodeString(0x6b, 0x55c, 9));
        }

        public static string GetString108()
        {
            return (stringCache[0x6c] ?? DecodeString(0x6c, 0x565, 7));
        }

        public static string GetString109()
        {
            return (stringCache[0x6d] ?? DecodeString(0x6d, 0x56c, 14));
        }

        /// <summary>
        /// Last EventHorizon parameter label; decimal slot 110 and offset 0x57a, which is 1402 =
        /// 1388 + 14, with 15 bytes running to 1416.
        /// </summary>
        public static string GetString110()
        {
            return (stringCache[110] ?? DecodeString(110, 0x57a, 15));
        }

        /// <summary>
        /// The EventHorizon Name and the last range: 0x589 is 1417 = 1402 + 15, and 0x20 is 32
        /// bytes, covering 1417 to 1448, the final byte of the 1449-byte array.
        /// </summary>
        public static string GetString111()
        {
            return (stringCache[0x6f] ?? DecodeString(0x6f, 0x589, 0x20));
        }
    }
}
