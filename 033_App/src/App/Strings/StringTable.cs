/*
 * Holds a fixed table of 89 text values packed into one byte array and hands each one out through
 * its own getter. The static constructor creates an empty cache and rewrites every byte in place
 * by XOR with its position and 170. After that, each getter checks its cache slot and, on a miss,
 * calls Decode with a fixed offset and byte length; Decode turns that slice into UTF-8 text and
 * stores it in the slot. The slices sit end to end, so each getter's offset is the previous offset
 * plus the previous length. Decoding is lazy, so only values that are actually requested are
 * turned into strings.
 */
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Security;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace App.Strings
{
    /// <summary>
    /// Auto layout lets the runtime order the two static fields freely. No code here depends on
    /// their memory layout, and CharSet only affects interop marshaling, which this class does not
    /// do.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// Byte store shared by all entries. The static constructor rewrites it in place, so after
        /// type initialization it holds the bytes Decode reads as UTF-8, and it must not be
        /// transformed again.
        /// </summary>
        internal static byte[] EncryptedData;
        /// <summary>
        /// One slot per getter, indices 0 to 88. A null slot means the entry is not yet decoded; a
        /// filled slot is returned as is on every later call.
        /// </summary>
        internal static string[] CachedStrings;

        /// <summary>
        /// Turns bytes offset through offset + length - 1 of the rewritten store into a string,
        /// caches it under index and returns it. Length counts bytes, not characters, so a slice
        /// with multi-byte UTF-8 sequences yields a shorter string. A range past the array end
        /// makes GetString throw ArgumentOutOfRangeException.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            // Encoding.UTF8 replaces invalid byte sequences with U+FFFD rather than throwing, so a
            // slice that cuts a multi-byte character still produces a string.
            string value = System.Text.Encoding.UTF8.GetString(EncryptedData, offset, length);
            // Storing the string before returning it is what lets every later call for this index
            // skip decoding. All callers share the cached string, which is harmless because
            // strings are immutable.
            CachedStrings[index] = value;
            return value;
        }

        public static string GetString0()
        {
            // Entry 0 covers bytes 0 to 13, so entry 1 starts at 0 + 14 = 14. Every getter below
            // follows the same rule: offset equals the previous offset plus the previous length.
            // Changing one length therefore means shifting every later offset.
            return CachedStrings[0] ?? Decode(0, 0, 14);
        }

        public static string GetString1()
        {
            // Spans bytes 14 to 27, and 14 + 14 = 28 gives entry 2's start.
            return CachedStrings[1] ?? Decode(1, 14, 14);
        }

        public static string GetString2()
        {
            return CachedStrings[2] ?? Decode(2, 28, 14);
        }

        public static string GetString3()
        {
            // A shorter slice, bytes 42 to 49, so entry 4 starts at 42 + 8 = 50.
            return CachedStrings[3] ?? Decode(3, 42, 8);
        }

        public static string GetString4()
        {
            // Two-byte slice at 50 and 51, which decodes to at most two characters.
            return CachedStrings[4] ?? Decode(4, 50, 2);
        }

        public static string GetString5()
        {
            return CachedStrings[5] ?? Decode(5, 52, 12);
        }

        public static string GetString6()
        {
            return CachedStrings[6] ?? Decode(6, 64, 6);
        }

        public static string GetString7()
        {
            return CachedStrings[7] ?? Decode(7, 70, 10);
        }

        public static string GetString8()
        {
            return CachedStrings[8] ?? Decode(8, 80, 10);
        }

        public static string GetString9()
        {
            return CachedStrings[9] ?? Decode(9, 90, 12);
        }

        public static string GetString10()
        {
            return CachedStrings[10] ?? Decode(10, 102, 10);
        }

        public static string GetString11()
        {
            return CachedStrings[11] ?? Decode(11, 112, 12);
        }

        public static string GetString12()
        {
            // An odd length such as 11 moves later offsets off even numbers: entry 13 starts at
            // 124 + 11 = 135.
            return CachedStrings[12] ?? Decode(12, 124, 11);
        }

        public static string GetString13()
        {
            return CachedStrings[13] ?? Decode(13, 135, 10);
        }

        public static string GetString14()
        {
            return CachedStrings[14] ?? Decode(14, 145, 8);
        }

        public static string GetString15()
        {
            return CachedStrings[15] ?? Decode(15, 153, 8);
        }

        public static string GetString16()
        {
            return CachedStrings[16] ?? Decode(16, 161, 11);
        }

        public static string GetString17()
        {
            // 14 bytes from 172 to 185, so entry 18 starts at 186.
            return CachedStrings[17] ?? Decode(17, 172, 14);
        }

        public static string GetString18()
        {
            return CachedStrings[18] ?? Decode(18, 186, 13);
        }

        public static string GetString19()
        {
            return CachedStrings[19] ?? Decode(19, 199, 8);
        }

        public static string GetString20()
        {
            return CachedStrings[20] ?? Decode(20, 207, 10);
        }

        public static string GetString21()
        {
            return CachedStrings[21] ?? Decode(21, 217, 14);
        }

        public static string GetString22()
        {
            return CachedStrings[22] ?? Decode(22, 231, 2);
        }

        public static string GetString23()
        {
            return CachedStrings[23] ?? Decode(23, 233, 14);
        }

        public static string GetString24()
        {
            return CachedStrings[24] ?? Decode(24, 247, 2);
        }

        public static string GetString25()
        {
            // From entry 21 on, longer slices alternate with 2-byte ones (14 then 2, 16 then 2).
            // Each still starts where the previous one ended, here 247 + 2 = 249.
            return CachedStrings[25] ?? Decode(25, 249, 16);
        }

        public static string GetString26()
        {
            return CachedStrings[26] ?? Decode(26, 265, 2);
        }

        public static string GetString27()
        {
            return CachedStrings[27] ?? Decode(27, 267, 14);
        }

        public static string GetString28()
        {
            return CachedStrings[28] ?? Decode(28, 281, 2);
        }

        public static string GetString29()
        {
            // 16 bytes from 283 to 298, followed by a 2-byte entry at 299.
            return CachedStrings[29] ?? Decode(29, 283, 16);
        }

        public static string GetString30()
        {
            return CachedStrings[30] ?? Decode(30, 299, 2);
        }

        public static string GetString31()
        {
            return CachedStrings[31] ?? Decode(31, 301, 15);
        }

        public static string GetString32()
        {
            return CachedStrings[32] ?? Decode(32, 316, 16);
        }

        public static string GetString33()
        {
            return CachedStrings[33] ?? Decode(33, 332, 15);
        }

        public static string GetString34()
        {
            return CachedStrings[34] ?? Decode(34, 347, 13);
        }

        public static string GetString35()
        {
            // One-byte slice at 360, so this entry decodes to a single character. Entry 36 starts
            // at 361.
            return CachedStrings[35] ?? Decode(35, 360, 1);
        }

        public static string GetString36()
        {
            return CachedStrings[36] ?? Decode(36, 361, 12);
        }

        public static string GetString37()
        {
            return CachedStrings[37] ?? Decode(37, 373, 2);
        }

        public static string GetString38()
        {
            return CachedStrings[38] ?? Decode(38, 375, 12);
        }

        public static string GetString39()
        {
            return CachedStrings[39] ?? Decode(39, 387, 2);
        }

        public static string GetString40()
        {
            return CachedStrings[40] ?? Decode(40, 389, 12);
        }

        public static string GetString41()
        {
            return CachedStrings[41] ?? Decode(41, 401, 2);
        }

        public static string GetString42()
        {
            // Nine bytes, 403 to 411; this is the only 9-byte entry in the table.
            return CachedStrings[42] ?? Decode(42, 403, 9);
        }

        public static string GetString43()
        {
            return CachedStrings[43] ?? Decode(43, 412, 2);
        }

        public static string GetString44()
        {
            return CachedStrings[44] ?? Decode(44, 414, 12);
        }

        public static string GetString45()
        {
            return CachedStrings[45] ?? Decode(45, 426, 2);
        }

        public static string GetString46()
        {
            return CachedStrings[46] ?? Decode(46, 428, 11);
        }

        public static string GetString47()
        {
            return CachedStrings[47] ?? Decode(47, 439, 2);
        }

        public static string GetString48()
        {
            return CachedStrings[48] ?? Decode(48, 441, 6);
        }

        public static string GetString49()
        {
            return CachedStrings[49] ?? Decode(49, 447, 2);
        }

        public static string GetString50()
        {
            // Spans bytes 449 to 466. Entry 51 then covers 20 bytes, from 467 to 486.
            return CachedStrings[50] ?? Decode(50, 449, 18);
        }

        public static string GetString51()
        {
            return CachedStrings[51] ?? Decode(51, 467, 20);
        }

        public static string GetString52()
        {
            return CachedStrings[52] ?? Decode(52, 487, 15);
        }

        public static string GetString53()
        {
            return CachedStrings[53] ?? Decode(53, 502, 2);
        }

        public static string GetString54()
        {
            return CachedStrings[54] ?? Decode(54, 504, 22);
        }

        public static string GetString55()
        {
            // Single byte at 526; entry 56 starts right after it at 527.
            return CachedStrings[55] ?? Decode(55, 526, 1);
        }

        public static string GetString56()
        {
            return CachedStrings[56] ?? Decode(56, 527, 17);
        }

        public static string GetString57()
        {
            // Spans 544 to 559, and 544 + 16 = 560 is entry 58's start.
            return CachedStrings[57] ?? Decode(57, 544, 16);
        }

        public static string GetString58()
        {
            return CachedStrings[58] ?? Decode(58, 560, 19);
        }

        public static string GetString59()
        {
            return CachedStrings[59] ?? Decode(59, 579, 18);
        }

        public static string GetString60()
        {
            return CachedStrings[60] ?? Decode(60, 597, 6);
        }

        public static string GetString61()
        {
            return CachedStrings[61] ?? Decode(61, 603, 6);
        }

        public static string GetString62()
        {
            return CachedStrings[62] ?? Decode(62, 609, 6);
        }

        public static string GetString63()
        {
            // Three bytes, 615 to 617, between 6-byte entries at 597, 603 and 609 before it and at
            // 618 after it.
            return CachedStrings[63] ?? Decode(63, 615, 3);
        }

        public static string GetString64()
        {
            return CachedStrings[64] ?? Decode(64, 618, 6);
        }

        public static string GetString65()
        {
            return CachedStrings[65] ?? Decode(65, 624, 7);
        }

        public static string GetString66()
        {
            return CachedStrings[66] ?? Decode(66, 631, 13);
        }

        public static string GetString67()
        {
            return CachedStrings[67] ?? Decode(67, 644, 14);
        }

        public static string GetString68()
        {
            return CachedStrings[68] ?? Decode(68, 658, 14);
        }

        public static string GetString69()
        {
            return CachedStrings[69] ?? Decode(69, 672, 12);
        }

        public static string GetString70()
        {
            // Entries from 70 on are much longer. This one spans 53 bytes, 684 to 736, so entry 71
            // starts at 737.
            return CachedStrings[70] ?? Decode(70, 684, 53);
        }

        public static string GetString71()
        {
            return CachedStrings[71] ?? Decode(71, 737, 44);
        }

        public static string GetString72()
        {
            // 65 bytes, 781 to 845. Together with entries 76 and 80, this is the longest slice.
            return CachedStrings[72] ?? Decode(72, 781, 65);
        }

        public static string GetString73()
        {
            // Single byte at 846 between two long entries; entry 74 takes the next 3 bytes, 847 to
            // 849.
            return CachedStrings[73] ?? Decode(73, 846, 1);
        }

        public static string GetString74()
        {
            return CachedStrings[74] ?? Decode(74, 847, 3);
        }

        public static string GetString75()
        {
            return CachedStrings[75] ?? Decode(75, 850, 51);
        }

        public static string GetString76()
        {
            return CachedStrings[76] ?? Decode(76, 901, 65);
        }

        public static string GetString77()
        {
            return CachedStrings[77] ?? Decode(77, 966, 3);
        }

        public static string GetString78()
        {
            return CachedStrings[78] ?? Decode(78, 969, 52);
        }

        public static string GetString79()
        {
            // Spans 1021 to 1064, and 1021 + 44 = 1065 is entry 80's start.
            return CachedStrings[79] ?? Decode(79, 1021, 44);
        }

        public static string GetString80()
        {
            return CachedStrings[80] ?? Decode(80, 1065, 65);
        }

        public static string GetString81()
        {
            return CachedStrings[81] ?? Decode(81, 1130, 3);
        }

        public static string GetString82()
        {
            // Entries 82 to 87 are each between 44 and 48 bytes long and together fill bytes 1133
            // to 1407.
            return CachedStrings[82] ?? Decode(82, 1133, 46);
        }

        public static string GetString83()
        {
            return CachedStrings[83] ?? Decode(83, 1179, 45);
        }

        public static string GetString84()
        {
            return CachedStrings[84] ?? Decode(84, 1224, 45);
        }

        public static string GetString85()
        {
            return CachedStrings[85] ?? Decode(85, 1269, 48);
        }

        public static string GetString86()
        {
            return CachedStrings[86] ?? Decode(86, 1317, 47);
        }

        public static string GetString87()
        {
            return CachedStrings[87] ?? Decode(87, 1364, 44);
        }

        public static string GetString88()
        {
            // Final entry: bytes 1408 to 1413 and index 88, the last slot of the 89-element cache.
            // A new entry would start at offset 1414 and would need the cache size raised to
            // match.
            return CachedStrings[88] ?? Decode(88, 1408, 6);
        }

        /// <summary>
        /// Runs once, before the first access to any member of the class, so every getter sees an
        /// allocated cache and an already rewritten store.
        /// </summary>
        static StringTable()
        {
            // Sized to match the 89 getters, indices 0 to 88. All slots start null, which the
            // getters read as not yet decoded.
            CachedStrings = new string[89];
            EncryptedData = new byte[]{201,223,218,197,156,235,239,194,206,204,
                210,227,201,223,199,209,200,215,137,253,253,208,208,210,192,241,209,195,219,
                232,196,215,242,212,202,229,239,225,231,207,237,251,226,244,242,243,235,
                235,213,208,215,210,252,234,232,233,253,253,211,240,248,244,241,249,169,
                138,134,138,139,131,152,136,154,151,162,142,158,175,145,128,142,158,128,
                141,188,144,132,174,147,135,132,148,142,131,182,154,178,137,164,168,173,
                164,184,168,186,183,130,174,190,149,161,161,174,190,160,173,156,176,164,
                154,160,182,181,191,162,178,172,161,104,68,80,107,66,90,73,89,71,91,84,
                99,73,95,104,80,87,79,93,65,74,125,83,69,83,71,85,73,66,117,91,77,104,
                127,109,113,122,77,99,117,65,122,97,111,114,98,124,113,88,116,96,84,127,
                120,121,115,102,114,100,116,110,99,86,122,18,50,13,5,2,0,27,25,7,27,20,
                35,9,31,47,17,31,3,12,59,17,7,52,24,10,1,17,21,31,24,54,0,62,63,39,39,
                6,58,41,5,120,49,33,37,47,40,6,48,46,47,55,55,13,62,40,14,104,33,49,53,
                63,56,22,32,222,223,199,199,236,195,205,206,201,225,154,211,199,195,205,
                202,248,206,204,205,209,209,238,216,214,225,138,195,215,211,221,218,200,
                254,252,253,225,225,203,255,231,230,238,198,188,245,229,225,243,244,218,
                236,234,235,243,243,208,255,229,244,245,255,255,194,143,137,171,134,130,
                128,158,158,173,141,140,152,169,137,136,156,218,172,157,155,222,188,147,
                145,157,129,131,157,151,149,145,153,130,174,176,153,161,186,162,169,225,
                177,161,165,175,168,134,176,174,175,183,183,146,147,230,175,179,183,185,
                190,148,162,160,161,69,69,73,72,20,93,77,73,75,76,98,84,82,83,75,75,88,
                89,2,85,95,93,89,81,113,74,81,95,117,13,88,84,104,110,100,68,111,104,
                105,99,118,98,77,59,106,102,102,96,118,66,125,117,114,112,107,68,40,127,
                113,115,115,123,95,94,80,7,9,11,11,3,60,31,11,14,1,19,31,56,39,10,22,
                20,10,21,31,29,25,17,33,22,19,30,24,19,21,7,51,20,11,38,34,32,62,33,35,
                33,37,45,14,50,33,26,9,34,53,59,49,51,158,237,62,50,50,52,58,4,53,33,
                223,217,201,221,199,192,194,242,241,218,205,195,201,203,129,201,219,217,
                221,213,252,211,221,222,217,236,227,200,219,213,219,217,230,234,234,236,
                226,204,245,236,236,220,211,248,235,229,235,233,246,250,250,252,242,210,
                253,250,247,253,228,240,201,196,237,248,136,132,132,133,143,141,137,129,
                187,134,140,141,137,144,187,182,131,150,154,150,146,147,157,159,151,159,
                193,165,151,159,155,152,171,167,169,171,171,163,254,163,167,180,172,160,
                164,162,168,246,185,174,170,171,187,177,168,176,141,176,164,163,186,136,
                150,188,77,105,71,81,67,112,79,89,80,79,127,117,78,78,74,103,85,67,94,
                75,83,124,83,81,93,65,96,88,85,92,81,71,73,100,100,102,124,47,92,100,97,
                104,101,115,78,98,124,37,119,110,107,109,62,125,121,61,115,51,120,116,
                110,55,98,116,6,30,13,73,12,10,24,26,7,6,14,65,86,31,84,85,74,75,72,73,
                94,30,18,25,82,67,8,55,48,49,50,51,12,3,61,44,110,34,57,62,54,99,34,36,
                102,38,100,43,47,54,58,60,44,127,42,60,62,38,53,113,52,50,32,34,207,206,
                198,137,158,143,205,195,198,131,147,151,150,230,202,133,211,213,204,220,
                217,218,206,157,208,214,196,198,211,210,218,149,186,171,233,231,234,175,
                191,187,178,163,233,242,166,245,225,244,239,242,234,252,250,177,150,222,
                254,252,227,244,229,227,180,227,139,135,157,140,206,134,130,158,135,145,
                148,132,130,201,212,214,204,203,171,152,138,138,142,156,134,154,159,159,
                214,154,129,134,190,235,170,172,238,174,236,163,183,174,162,164,180,231,
                178,164,182,174,189,249,188,186,168,170,183,182,190,241,230,247,181,187,
                78,11,25,25,30,110,66,13,75,77,84,68,65,66,86,5,88,94,76,78,91,90,82,29,
                2,19,81,95,82,23,5,5,58,43,97,122,46,125,105,124,119,106,114,100,98,41,
                14,70,118,116,107,124,109,107,60,107,115,127,101,116,54,126,122,102,15,
                25,28,12,10,65,93,93,82,33,18,8,1,15,16,11,31,8,11,89,19,10,15,9,82,17,
                21,81,23,87,26,0,39,41,45,59,110,57,45,33,55,38,96,35,35,51,51,32,63,53,
                120,105,126,62,50,57,114,98,96,97,120,5,49,49,138,198,221,218,218,143,
                206,200,130,194,128,207,211,202,198,192,200,155,206,216,210,202,217,157,
                208,214,196,198,211,210,218,149,186,171,233,231,234,175,190,184,183,194,
                238,161,239,233,240,224,253,254,234,185,252,250,232,234,247,246,254,177,
                166,183,245,251,142,203,218,220,219,207,133,158,194,145,133,144,147,142,
                150,128,158,213,242,186,146,144,143,152,129,135,208,135,151,155,129,144,
                234,162,166,186,171,189,184,168,166,237,242,244,243,128,182,160,191,181,
                248,180,171,172,168,253,176,182,240,176,246,185,161,184,72,78,90,9,88,78,
                64,88,71,3,66,68,82,80,65,64,84,27,8,25,95,81,88,29,0,6,5,115,90,66,81,
                21,103,126,123,125,46,109,105,45,99,35,110,116,107,101,97,119,58,109,121,
                117,107,122,60,127,119,103,103,116,115,121,52,37,74,10,6,13,78,93,89,88,
                33,26,1,15,70,10,17,22,14,91,26,28,94,30,92,19,7,30,18,20,4,87,2,20,38,
                62,45,105,44,42,56,58,39,38,46,97,118,103,37,43,62,123,105,105,110,18,
                61,58,55,61,36,48,118,58,33,38,222,139,202,204,142,206,140,195,215,206,
                194,196,212,135,210,196,214,206,221,153,220,218,200,202,215,214,222,145,
                134,151,213,219,238,171,185,185,190,214,233,225,238,236,247,161,235,242,
                247,241,186,249,253,185,255,191,242,232,255,241,245,227,182,225,245,249,
                159,142,200,139,139,155,155,136,135,141,192,209,198,134,138,129,218,202,
                200,201,181,154,133,221,159,134,131,133,214,149,145,213,171,235,166,188,
                163,173,169,191,226,181,161,173,179,162,228,167,191,175,175,188,187,177,
                252,237,242,178,190,181,246,230,228,229,26,27,24,25,30,31};
            // Rewrites every byte exactly once, in place. Because XOR undoes itself, running this
            // loop a second time would restore the stored bytes, and every later decode would
            // return wrong text.
            for (int i = 0; i < EncryptedData.Length; i++)
            {
                // The mask combines the byte's position with the constant 170. Only the low 8 bits
                // of i survive the cast, so position 256 gets the same mask as position 0, and 257
                // the same as 1.
                EncryptedData[i] = (byte) (EncryptedData[i] ^ i ^ 170);
            }
        }
    }
}
