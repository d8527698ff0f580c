namespace Localization
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        #region Fields
        /// <summary>
        /// After the static constructor this holds the decoded UTF-8 bytes, not the masked ones.
        /// Anything that writes into it changes what later first-time lookups return, but strings
        /// already cached stay as they were.
        /// </summary>
        internal static byte[] EncodedBytes;

        /// <summary>
        /// Null means the entry has not been decoded yet. Encoding.GetString never returns null, so
        /// once an entry is filled it is served from here from then on.
        /// </summary>
        internal static string[] CachedStrings;
        #endregion

        #region Constructors
        /// <summary>
        /// Runs once, before the first use of any member. The runtime runs a static constructor
        /// only once even when several threads reach the class together, so the in-place decode
        /// below needs no lock.
        /// </summary>
        static StringTable()
        {
            // One slot per GetStringN accessor, indexes 0 to 93. A new accessor needs this size
            // raised, or its LoadString call throws IndexOutOfRangeException when it stores into
            // the cache.
            CachedStrings = new string[94];
            // Each byte is stored masked with its own position, so the table cannot be edited byte
            // by byte. Inserting or removing a byte shifts the mask of every later byte, and
            // everything after that point has to be encoded again.
            EncodedBytes = new byte[]{253, 206, 202, 253, 193, 192, 199, 200, 208, 141, 247, 196, 244, 230, 246, 224, 194, 207, 202, 216, 221,
                            203, 211, 207, 156, 227, 194, 212, 197, 210, 218, 193, 235, 255, 225, 230, 224, 161, 220, 255, 237, 243,
                            229, 243, 242, 238, 225, 246, 180, 201, 253, 234, 241, 234, 238, 254, 247, 224, 161, 162, 167, 174, 172,
                            163, 221, 219, 219, 218, 177, 136, 158, 136, 135, 141, 208, 208, 185, 214, 215, 212, 195, 195, 206, 206,
                            206, 203, 203, 162, 134, 154, 147, 154, 169, 193, 192, 196, 249, 250, 241, 241, 248, 248, 254, 253, 246,
                            156, 167, 179, 163, 162, 170, 245, 232, 154, 188, 189, 152, 182, 176, 184, 161, 140, 225, 231, 151, 179,
                            176, 147, 67, 71, 77, 90, 113, 28, 30, 110, 77, 77, 84, 83, 73, 75, 116, 73, 91, 66, 9, 15, 125, 80, 82,
                            73, 64, 92, 92, 97, 90, 86, 77, 6, 56, 72, 122, 102, 125, 124, 83, 60, 52, 64, 114, 110, 117, 116, 91, 54,
                            40, 126, 124, 112, 106, 50, 108, 124, 97, 103, 117, 60, 33, 82, 108, 124, 30, 52, 89, 95, 40, 29, 3, 0,
                            33, 15, 9, 17, 4, 8, 5, 23, 30, 50, 22, 31, 17, 32, 79, 79, 30, 28, 23, 30, 57, 7, 17, 27, 21, 122, 122,
                            113, 1, 63, 41, 35, 29, 114, 118, 14, 54, 34, 42, 26, 105, 105, 8, 43, 49, 60, 57, 46, 33, 58, 62, 54, 9,
                            102, 98, 5, 223, 217, 203, 193, 207, 220, 201, 242, 147, 149, 242, 196, 213, 194, 208, 250, 139, 141, 234,
                            220, 205, 218, 200, 226, 129, 129, 227, 217, 217, 199, 196, 220, 228, 236, 215, 202, 239, 253, 248, 210,
                            180, 183, 211, 245, 233, 247, 219, 180, 172, 200, 236, 246, 238, 192, 175, 175, 198, 250, 243, 250, 201,
                            166, 162, 193, 131, 136, 131, 182, 221, 221, 187, 140, 139, 151, 191, 208, 208, 181, 141, 135, 152, 148,
                            150, 184, 142, 143, 144, 148, 145, 146, 132, 152, 153, 153, 185, 144, 164, 190, 140, 187, 161, 191, 136,
                            162, 181, 173, 134, 168, 170, 162, 169, 164, 179, 181, 138, 176, 188, 189, 179, 179, 160, 186, 178, 179,
                            185, 185, 128, 180, 72, 99, 71, 68, 75, 103, 67, 64, 71, 81, 73, 67, 68, 72, 74, 113, 91, 89, 125, 65,
                            74, 77, 93, 120, 74, 71, 66, 80, 68, 94, 86, 87, 101, 101, 79, 123, 97, 122, 124, 60, 69, 102, 116, 33,
                            75, 104, 118, 96, 104, 114, 122, 123, 113, 113, 84, 114, 97, 103, 33, 99, 127, 117, 118, 122, 4, 44, 26,
                            6, 27, 31, 35, 24, 22, 19, 21, 21, 41, 18, 16, 21, 15, 15, 10, 16, 28, 29, 19, 19, 32, 18, 20, 24, 25,
                            53, 1, 1, 62, 36, 38, 6, 59, 59, 60, 56, 54, 23, 47, 18, 41, 50, 54, 38, 63, 29, 55, 53, 58, 58, 46, 18,
                            39, 39, 32, 36, 34, 119, 32, 58, 138, 248, 199, 220, 220, 204, 201, 141, 228, 204, 204, 197, 195, 213, 235,
                            208, 206, 203, 205, 205, 158, 203, 212, 216, 146, 193, 213, 194, 195, 219, 192, 149, 236, 226, 228, 236, 253,
                            175, 248, 226, 162, 247, 232, 228, 166, 244, 235, 240, 232, 248, 253, 185, 248, 246, 240, 248, 181, 224, 176,
                            247, 249, 251, 240, 240, 152, 197, 154, 128, 140, 141, 131, 131, 171, 151, 133, 140, 161, 149, 139, 144, 138,
                            202, 138, 144, 156, 157, 147, 147, 160, 146, 148, 152, 153, 181, 129, 129, 190, 164, 166, 134, 187, 187, 188,
                            184, 182, 151, 175, 142, 179, 179, 180, 176, 174, 251, 172, 182, 254, 229, 147, 168, 166, 163, 165, 165, 246,
                            163, 188, 176, 10, 89, 77, 90, 91, 67, 88, 13, 68, 74, 76, 68, 85, 7, 80, 74, 26, 79, 80, 92, 30, 76, 76, 88,
                            81, 90, 86, 88, 83, 83, 20, 83, 101, 103, 108, 108, 124, 33, 88, 104, 122, 119, 66, 110, 126, 83, 97, 125, 110,
                            84, 109, 109, 110, 106, 104, 91, 125, 127, 116, 116, 100, 68, 113, 121, 15, 8, 28, 73, 15, 79, 10, 2, 14, 7, 5,
                            19, 70, 19, 11, 69, 21, 14, 12, 9, 11, 11, 14, 20, 16, 17, 31, 31, 34, 18, 12, 1, 8, 36, 48, 6, 59, 59, 60, 56,
                            54, 5, 47, 45, 34, 34, 54, 10, 47, 47, 40, 44, 42, 127, 26, 50, 62, 55, 53, 35, 2, 63, 49, 117, 204, 196, 196,
                            205, 203, 221, 140, 217, 202, 194, 212, 129, 223, 200, 209, 133, 205, 218, 214, 205, 158, 203, 211, 157, 221,
                            198, 196, 193, 195, 195, 148, 211, 227, 231, 237, 250, 174, 251, 227, 163, 240, 234, 226, 227, 233, 233, 205,
                            241, 255, 246, 223, 235, 241, 234, 236, 175, 221, 230, 228, 225, 227, 227, 180, 211, 133, 135, 140, 140, 156,
                            207, 165, 153, 135, 142, 167, 147, 137, 146, 148, 166, 149, 150, 149, 152, 144, 155, 190, 143, 157, 132, 131,
                            148, 185, 130, 128, 133, 191, 191, 142, 166, 162, 171, 169, 191, 176, 170, 162, 163, 169, 169, 134, 176, 174,
                            175, 183, 183, 156, 173, 179, 170, 161, 182, 146, 163, 185, 160, 167, 176, 121, 91, 77, 74, 71, 73, 85, 13, 86,
                            75, 69, 1, 73, 82, 80, 85, 79, 79, 24, 95, 81, 83, 88, 88, 64, 29, 115, 94, 91, 90, 85, 91, 110, 68, 120, 108,
                            96, 64, 121, 121, 114, 118, 116, 71, 105, 107, 96, 96, 104, 105, 113, 123, 124, 112, 114, 95, 103, 103, 100,
                            126, 120, 88, 100, 112, 4, 36, 24, 12, 0, 32, 28, 8, 12, 67, 20, 9, 3, 71, 11, 16, 14, 11, 13, 13, 94, 25,
                            19, 17, 22, 22, 2, 95, 53, 24, 25, 24, 43, 37, 44, 27, 43, 60, 41, 57, 22, 44, 4, 36, 32, 38, 49, 41, 46,
                            20, 45, 45, 46, 42, 40, 47, 59, 49, 50, 62, 56, 21, 33, 33, 222, 196, 198, 251, 203, 220, 201, 217, 246,
                            204, 228, 196, 192, 198, 209, 201, 206, 233, 221, 202, 219, 203, 156, 201, 221, 147, 244, 212, 208, 214,
                            193, 217, 254, 217, 237, 250, 235, 251, 172, 249, 234, 230, 160, 238, 243, 243, 244, 240, 238, 187, 254,
                            246, 242, 251, 249, 239, 178, 231, 255, 177, 242, 242, 242, 244, 159, 135, 156, 199, 186, 135, 141, 131,
                            137, 195, 153, 142, 147, 149, 141, 135, 152, 148, 150, 177, 145, 140, 136, 207, 128, 154, 146, 147, 153,
                            153, 182, 128, 190, 191, 167, 167, 137, 170, 184, 152, 172, 175, 169, 172, 175, 179, 161, 161, 140, 190,
                            170, 170, 183, 176, 178, 239, 252, 128, 189, 176, 186, 187, 157, 184, 75, 76, 77, 110, 75, 91, 12, 120,
                            76, 79, 73, 76, 79, 83, 65, 65, 26, 109, 93, 75, 77, 86, 83, 83, 64, 90, 82, 83, 89, 89, 117, 69, 122,
                            103, 97, 106, 111, 123, 101, 98, 108, 78, 101, 111, 115, 78, 112, 96, 119, 42, 66, 112, 110, 109, 117,
                            127, 112, 124, 126, 80, 102, 103, 120, 124, 9, 10, 28, 0, 1, 1, 33, 8, 12, 22, 41, 21, 3, 10, 86, 63, 19,
                            11, 88, 24, 94, 25, 19, 17, 22, 22, 2, 3, 31, 21, 22, 26, 36, 10, 56, 57, 34, 38, 47, 44, 54, 42, 47, 47,
                            11, 34, 42, 48, 19, 47, 61, 52, 109, 5, 53, 45, 114, 50, 112, 55, 63, 59, 49, 39, 195, 201, 202, 198, 192,
                            238, 220, 221, 206, 202, 195, 192, 210, 206, 203, 203, 247, 222, 214, 204, 247, 203, 217, 208, 134, 230,
                            222, 203, 223, 199, 198, 220, 232, 233, 231, 231, 221, 234, 252, 236, 240, 226, 244, 238, 244, 181, 204,
                            224, 246, 235, 239, 201, 255, 241, 249, 241, 209, 252, 254, 229, 243, 249, 224, 226, 186, 138, 134, 140,
                            130, 222, 156, 140, 140, 134, 140, 174, 150, 130, 138, 163, 147, 151, 157, 186, 145, 145, 136, 156, 155,
                            157, 149, 131, 181, 152, 153, 152, 171, 165, 172, 134, 190, 170, 162, 139, 171, 175, 165, 149, 167, 175,
                            171, 168, 187, 185, 173, 173, 170, 176, 178, 146, 162, 182, 190, 151, 191, 187, 177, 154, 90, 78, 70, 9,
                            104, 70, 64, 72, 111, 74, 67, 83, 73, 84, 75, 67, 78, 27, 107, 88, 80, 76, 28, 110, 87, 65, 89, 87, 90,
                            86, 86, 80, 102, 62, 81, 102, 123, 47, 111, 108, 108, 35, 97, 109, 117, 104, 36, 97, 104, 122, 127, 57,
                            127, 113, 120, 61, 118, 97, 127, 97, 54, 113, 125, 121, 15, 75, 0, 12, 28, 10, 31, 25, 3, 23, 21, 18, 53,
                            19, 22, 12, 10, 12, 43, 13, 31, 11, 9, 14, 33, 7, 2, 24, 6, 70, 57, 20, 35, 37, 14, 38, 60, 34};
            // Decodes the whole table in place, so the array is only ever read in decoded form
            // afterwards. XOR undoes itself, so running this loop a second time would restore the
            // masked bytes.
            for (int i = 0; i < EncodedBytes.Length; i++)
            {
                // The key is (i ^ 0xAA) cut to its low 8 bits by the byte cast, so it repeats
                // every 256 positions. At i = 3 a byte b becomes b ^ 0xA9. At i = 258 only 0x02 of
                // the index survives the cast, giving b ^ 0xA8, the same key as i = 2.
                EncodedBytes[i] = (byte)(EncodedBytes[i] ^ i ^ 0xAA);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// start and len count bytes in EncodedBytes, not characters. A character that needs
        /// several UTF-8 bytes makes the returned string shorter than len. A start or len that
        /// reaches past the end of the array makes GetString throw ArgumentOutOfRangeException, and
        /// nothing is cached.
        /// </summary>
        private static String LoadString(int index, int start, int len)
        {
            // Builds a new string from the shared array on every call. The array itself is never
            // changed here, so repeated or concurrent lookups all read the same bytes.
            String str = Encoding.UTF8.GetString(EncodedBytes, start, len);
            // Two threads that miss the cache together both decode and both store; each writes an
            // equal string, so the later write only replaces an equal value.
            CachedStrings[index] = str;

            return str;
        }

        /// <summary>
        /// Every accessor reads a slice that starts where the one before it ends. Here that is
        /// bytes 0 to 57, so GetString1 starts at 58 = 0 + 58. Changing one length means moving
        /// every later start by the same amount.
        /// </summary>
        public static String GetString0()
        {
            // The ?? returns the cached copy and decodes only on the first call that finds the
            // slot empty.
            return CachedStrings[0] ?? LoadString(0, 0, 58);
        }

        public static String GetString1()
        {
            // 58 + 18 = 76, which is where GetString2 begins. The index argument must match the
            // slot this accessor reads from, or the cache would hand back another string.
            return CachedStrings[1] ?? LoadString(1, 58, 18);
        }

        public static String GetString2()
        {
            return CachedStrings[2] ?? LoadString(2, 76, 19);
        }

        public static String GetString3()
        {
            return CachedStrings[3] ?? LoadString(3, 95, 18);
        }

        public static String GetString4()
        {
            return CachedStrings[4] ?? LoadString(4, 113, 11);
        }
        public static String GetString5()
        {
            return CachedStrings[5] ?? LoadString(5, 124, 11);
        }

        public static String GetString6()
        {
            return CachedStrings[6] ?? LoadString(6, 135, 13);
        }

        public static String GetString7()
        {
            return CachedStrings[7] ?? LoadString(7, 148, 13);
        }

        public static String GetString8()
        {
            return CachedStrings[8] ?? LoadString(8, 161, 8);
        }

        public static String GetString9()
        {
            return CachedStrings[9] ?? LoadString(9, 169, 8);
        }

        public static String GetString10()
        {
            return CachedStrings[10] ?? LoadString(10, 177, 12);
        }

        public static String GetString11()
        {
            return CachedStrings[11] ?? LoadString(11, 189, 7);
        }

        public static String GetString12()
        {
            return CachedStrings[12] ?? LoadString(12, 196, 13);
        }

        public static String GetString13()
        {
            return CachedStrings[13] ?? LoadString(13, 209, 7);
        }

        public static String GetString14()
        {
            return CachedStrings[14] ?? LoadString(14, 216, 4);
        }

        public static String GetString15()
        {
            return CachedStrings[15] ?? LoadString(15, 220, 8);
        }

        public static String GetString16()
        {
            return CachedStrings[16] ?? LoadString(16, 228, 7);
        }

        public static String GetString17()
        {
            return CachedStrings[17] ?? LoadString(17, 235, 7);
        }

        public static String GetString18()
        {
            return CachedStrings[18] ?? LoadString(18, 242, 13);
        }

        public static String GetString19()
        {
            return CachedStrings[19] ?? LoadString(19, 255, 11);
        }

        public static String GetString20()
        {
            return CachedStrings[20] ?? LoadString(20, 266, 8);
        }

        public static String GetString21()
        {
            return CachedStrings[21] ?? LoadString(21, 274, 8);
        }

        public static String GetString22()
        {
            return CachedStrings[22] ?? LoadString(22, 282, 16);
        }

        public static String GetString23()
        {
            return CachedStrings[23] ?? LoadString(23, 298, 7);
        }

        public static String GetString24()
        {
            return CachedStrings[24] ?? LoadString(24, 305, 7);
        }

        public static String GetString25()
        {
            return CachedStrings[25] ?? LoadString(25, 312, 7);
        }

        public static String GetString26()
        {
            return CachedStrings[26] ?? LoadString(26, 319, 7);
        }

        public static String GetString27()
        {
            return CachedStrings[27] ?? LoadString(27, 326, 7);
        }

        public static String GetString28()
        {
            return CachedStrings[28] ?? LoadString(28, 333, 29);
        }

        public static String GetString29()
        {
            return CachedStrings[29] ?? LoadString(29, 362, 4);
        }

        public static String GetString30()
        {
            return CachedStrings[30] ?? LoadString(30, 366, 10);
        }

        public static String GetString31()
        {
            return CachedStrings[31] ?? LoadString(31, 376, 13);
        }

        public static String GetString32()
        {
            return CachedStrings[32] ?? LoadString(32, 389, 4);
        }

        public static String GetString33()
        {
            return CachedStrings[33] ?? LoadString(33, 393, 14);
        }

        public static String GetString34()
        {
            return CachedStrings[34] ?? LoadString(34, 407, 5);
        }

        public static String GetString35()
        {
            return CachedStrings[35] ?? LoadString(35, 412, 12);
        }

        public static String GetString36()
        {
            return CachedStrings[36] ?? LoadString(36, 424, 8);
        }

        public static String GetString37()
        {
            return CachedStrings[37] ?? LoadString(37, 432, 11);
        }

        public static String GetString38()
        {
            return CachedStrings[38] ?? LoadString(38, 443, 17);
        }

        public static String GetString39()
        {
            return CachedStrings[39] ?? LoadString(39, 460, 6);
        }

        public static String GetString40()
        {
            return CachedStrings[40] ?? LoadString(40, 466, 37);
        }

        public static String GetString41()
        {
            return CachedStrings[41] ?? LoadString(41, 503, 23);
        }

        public static String GetString42()
        {
            return CachedStrings[42] ?? LoadString(42, 526, 52);
        }
        public static String GetString43()
        {
            return CachedStrings[43] ?? LoadString(43, 578, 16);
        }

        public static String GetString44()
        {
            return CachedStrings[44] ?? LoadString(44, 594, 25);
        }

        public static String GetString45()
        {
            return CachedStrings[45] ?? LoadString(45, 619, 11);
        }

        public static String GetString46()
        {
            return CachedStrings[46] ?? LoadString(46, 630, 48);
        }

        public static String GetString47()
        {
            return CachedStrings[47] ?? LoadString(47, 678, 11);
        }

        public static String GetString48()
        {
            return CachedStrings[48] ?? LoadString(48, 689, 12);
        }

        public static String GetString49()
        {
            return CachedStrings[49] ?? LoadString(49, 701, 25);
        }

        public static String GetString50()
        {
            return CachedStrings[50] ?? LoadString(50, 726, 25);
        }

        public static String GetString51()
        {
            return CachedStrings[51] ?? LoadString(51, 751, 13);
        }

        public static String GetString52()
        {
            return CachedStrings[52] ?? LoadString(52, 764, 44);
        }

        public static String GetString53()
        {
            return CachedStrings[53] ?? LoadString(53, 808, 16);
        }

        public static String GetString54()
        {
            return CachedStrings[54] ?? LoadString(54, 824, 23);
        }
        public static String GetString55()
        {
            return CachedStrings[55] ?? LoadString(55, 847, 25);
        }

        public static String GetString56()
        {
            return CachedStrings[56] ?? LoadString(56, 872, 18);
        }

        public static String GetString57()
        {
            return CachedStrings[57] ?? LoadString(57, 890, 6);
        }

        public static String GetString58()
        {
            return CachedStrings[58] ?? LoadString(58, 896, 26);
        }

        public static String GetString59()
        {
            return CachedStrings[59] ?? LoadString(59, 922, 23);
        }

        public static String GetString60()
        {
            return CachedStrings[60] ?? LoadString(60, 945, 16);
        }

        public static String GetString61()
        {
            return CachedStrings[61] ?? LoadString(61, 961, 4);
        }

        public static String GetString62()
        {
            return CachedStrings[62] ?? LoadString(62, 965, 23);
        }

        public static String GetString63()
        {
            return CachedStrings[63] ?? LoadString(63, 988, 27);
        }

        public static String GetString64()
        {
            return CachedStrings[64] ?? LoadString(64, 1015, 26);
        }

        public static String GetString65()
        {
            return CachedStrings[65] ?? LoadString(65, 1041, 16);
        }

        public static String GetString66()
        {
            return CachedStrings[66] ?? LoadString(66, 1057, 35);
        }

        public static String GetString67()
        {
            return CachedStrings[67] ?? LoadString(67, 1092, 9);
        }

        public static String GetString68()
        {
            return CachedStrings[68] ?? LoadString(68, 1101, 11);
        }

        public static String GetString69()
        {
            return CachedStrings[69] ?? LoadString(69, 1112, 43);
        }

        public static String GetString70()
        {
            return CachedStrings[70] ?? LoadString(70, 1155, 21);
        }

        public static String GetString71()
        {
            return CachedStrings[71] ?? LoadString(71, 1176, 26);
        }

        public static String GetString72()
        {
            // The shortest slice, 3 bytes. 1202 + 3 = 1205 is the start of GetString73.
            return CachedStrings[72] ?? LoadString(72, 1202, 3);
        }

        public static String GetString73()
        {
            return CachedStrings[73] ?? LoadString(73, 1205, 26);
        }

        public static String GetString74()
        {
            return CachedStrings[74] ?? LoadString(74, 1231, 12);
        }

        public static String GetString75()
        {
            return CachedStrings[75] ?? LoadString(75, 1243, 26);
        }

        public static String GetString76()
        {
            return CachedStrings[76] ?? LoadString(76, 1269, 10);
        }

        public static String GetString77()
        {
            return CachedStrings[77] ?? LoadString(77, 1279, 26);
        }

        public static String GetString78()
        {
            return CachedStrings[78] ?? LoadString(78, 1305, 5);
        }

        public static String GetString79()
        {
            return CachedStrings[79] ?? LoadString(79, 1310, 16);
        }

        public static String GetString80()
        {
            return CachedStrings[80] ?? LoadString(80, 1326, 4);
        }

        public static String GetString81()
        {
            return CachedStrings[81] ?? LoadString(81, 1330, 13);
        }

        public static String GetString82()
        {
            return CachedStrings[82] ?? LoadString(82, 1343, 7);
        }

        public static String GetString83()
        {
            return CachedStrings[83] ?? LoadString(83, 1350, 22);
        }

        public static String GetString84()
        {
            return CachedStrings[84] ?? LoadString(84, 1372, 15);
        }

        public static String GetString85()
        {
            return CachedStrings[85] ?? LoadString(85, 1387, 6);
        }

        public static String GetString86()
        {
            return CachedStrings[86] ?? LoadString(86, 1393, 14);
        }

        public static String GetString87()
        {
            return CachedStrings[87] ?? LoadString(87, 1407, 9);
        }

        public static String GetString88()
        {
            return CachedStrings[88] ?? LoadString(88, 1416, 20);
        }

        public static String GetString89()
        {
            return CachedStrings[89] ?? LoadString(89, 1436, 6);
        }

        public static String GetString90()
        {
            return CachedStrings[90] ?? LoadString(90, 1442, 36);
        }

        public static String GetString91()
        {
            return CachedStrings[91] ?? LoadString(91, 1478, 11);
        }

        public static String GetString92()
        {
            return CachedStrings[92] ?? LoadString(92, 1489, 13);
        }

        public static String GetString93()
        {
            // The last slice ends at 1502 + 8 = 1510, so the decoded table must hold at least 1510
            // bytes for this accessor to work.
            return CachedStrings[93] ?? LoadString(93, 1502, 8);
        }

        #endregion
    }
}
