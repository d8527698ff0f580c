/*
 * Holds ninety-four strings packed into one masked UTF-8 byte table and hands each out through its
 * own accessor. The static constructor allocates the cache and unmasks the whole table in place,
 * once, before any accessor can run. Each accessor returns its cached string, or calls LoadString
 * with its slot, offset and length; LoadString decodes that slice, stores it and returns it. The
 * slices lie end to end with no gaps or overlaps: each offset is the previous offset plus the
 * previous length, from 0 up to byte 1561.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Strings
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// Holds masked bytes when first written. After the static constructor's loop, these are
        /// the UTF-8 bytes that LoadString slices.
        /// </summary>
        internal static byte[] EncodedBytes;

        /// <summary>
        /// One slot per accessor, indexed 0 to 93; null means the slot is not decoded yet. No code
        /// in this class clears a slot once it is filled.
        /// </summary>
        internal static string[] StringCache;

        /// <summary>
        /// Decodes length bytes from offset as UTF-8, so offsets and lengths count bytes, not
        /// characters, and a multi-byte character spans several of them. Storing the result in its
        /// slot lets the next call to that accessor take the ?? shortcut. A slice running past the
        /// array end makes GetString throw ArgumentOutOfRangeException.
        /// </summary>
        private static String LoadString(int index, int offset, int length)
        {
            String value = Encoding.UTF8.GetString(EncodedBytes, offset, length);
            StringCache[index] = value;
            return value;
        }

        /// <summary>
        /// The first slice starts at byte 0 and spans 9 bytes, so entry 1 begins at 9.
        /// </summary>
        public static String GetString0()
        {
            return StringCache[0] ?? LoadString(0, 0, 9);
        }

        /// <summary>
        /// Offset 9 is 0 plus 9, directly after entry 0.
        /// </summary>
        public static String GetString1()
        {
            return StringCache[1] ?? LoadString(1, 9, 8);
        }

        /// <summary>
        /// Offset 17 is 9 plus 8; this 27-byte slice ends at 44.
        /// </summary>
        public static String GetString2()
        {
            return StringCache[2] ?? LoadString(2, 17, 27);
        }

        /// <summary>
        /// Offset 44 is 17 plus 27; the slice ends at 73.
        /// </summary>
        public static String GetString3()
        {
            return StringCache[3] ?? LoadString(3, 44, 29);
        }

        /// <summary>
        /// Offset 73 is 44 plus 29; 28 bytes bring the next start to 101.
        /// </summary>
        public static String GetString4()
        {
            return StringCache[4] ?? LoadString(4, 73, 28);
        }

        public static String GetString5()
        {
            return StringCache[5] ?? LoadString(5, 101, 7);
        }

        /// <summary>
        /// Offset 108 is 101 plus 7; the slice ends at 125.
        /// </summary>
        public static String GetString6()
        {
            return StringCache[6] ?? LoadString(6, 108, 17);
        }

        public static String GetString7()
        {
            return StringCache[7] ?? LoadString(7, 125, 18);
        }

        /// <summary>
        /// Offset 143 is 125 plus 18; 16 bytes reach 159.
        /// </summary>
        public static String GetString8()
        {
            return StringCache[8] ?? LoadString(8, 143, 16);
        }

        public static String GetString9()
        {
            return StringCache[9] ?? LoadString(9, 159, 17);
        }

        /// <summary>
        /// Length zero, so the next entry starts at this same offset, 176.
        /// </summary>
        public static String GetString10()
        {
            return StringCache[10] ?? LoadString(10, 176, 0);
        }

        /// <summary>
        /// Shares offset 176 with entry 10, because that entry spans no bytes; this one ends at
        /// 210.
        /// </summary>
        public static String GetString11()
        {
            return StringCache[11] ?? LoadString(11, 176, 34);
        }

        public static String GetString12()
        {
            return StringCache[12] ?? LoadString(12, 210, 9);
        }

        /// <summary>
        /// Offset 219 is 210 plus 9; the slice ends at 237.
        /// </summary>
        public static String GetString13()
        {
            return StringCache[13] ?? LoadString(13, 219, 18);
        }

        public static String GetString14()
        {
            return StringCache[14] ?? LoadString(14, 237, 5);
        }

        public static String GetString15()
        {
            return StringCache[15] ?? LoadString(15, 242, 5);
        }

        /// <summary>
        /// Offset 247 is 242 plus 5; 27 bytes reach 274.
        /// </summary>
        public static String GetString16()
        {
            return StringCache[16] ?? LoadString(16, 247, 27);
        }

        /// <summary>
        /// Offset 274 is 247 plus 27; this 59-byte slice ends at 333.
        /// </summary>
        public static String GetString17()
        {
            return StringCache[17] ?? LoadString(17, 274, 59);
        }

        public static String GetString18()
        {
            return StringCache[18] ?? LoadString(18, 333, 39);
        }

        /// <summary>
        /// Offset 372 is 333 plus 39; 35 bytes reach 407.
        /// </summary>
        public static String GetString19()
        {
            return StringCache[19] ?? LoadString(19, 372, 35);
        }

        public static String GetString20()
        {
            return StringCache[20] ?? LoadString(20, 407, 3);
        }

        public static String GetString21()
        {
            return StringCache[21] ?? LoadString(21, 410, 4);
        }

        /// <summary>
        /// Offset 414 is 410 plus 4; the slice ends at 432.
        /// </summary>
        public static String GetString22()
        {
            return StringCache[22] ?? LoadString(22, 414, 18);
        }

        public static String GetString23()
        {
            return StringCache[23] ?? LoadString(23, 432, 7);
        }

        public static String GetString24()
        {
            return StringCache[24] ?? LoadString(24, 439, 18);
        }

        /// <summary>
        /// Offset 457 is 439 plus 18; 29 bytes reach 486.
        /// </summary>
        public static String GetString25()
        {
            return StringCache[25] ?? LoadString(25, 457, 29);
        }

        public static String GetString26()
        {
            return StringCache[26] ?? LoadString(26, 486, 6);
        }

        public static String GetString27()
        {
            return StringCache[27] ?? LoadString(27, 492, 4);
        }

        /// <summary>
        /// Offset 496 is 492 plus 4; this 52-byte slice ends at 548.
        /// </summary>
        public static String GetString28()
        {
            return StringCache[28] ?? LoadString(28, 496, 52);
        }

        /// <summary>
        /// Offset 548 is 496 plus 52; at 81 bytes this is the longest slice, ending at 629.
        /// </summary>
        public static String GetString29()
        {
            return StringCache[29] ?? LoadString(29, 548, 81);
        }

        public static String GetString30()
        {
            return StringCache[30] ?? LoadString(30, 629, 3);
        }

        public static String GetString31()
        {
            return StringCache[31] ?? LoadString(31, 632, 6);
        }

        /// <summary>
        /// Offset 638 is 632 plus 6; 3 bytes reach 641.
        /// </summary>
        public static String GetString32()
        {
            return StringCache[32] ?? LoadString(32, 638, 3);
        }

        /// <summary>
        /// A one-byte slice at 641, right after entry 32's 3 bytes from 638.
        /// </summary>
        public static String GetString33()
        {
            return StringCache[33] ?? LoadString(33, 641, 1);
        }

        /// <summary>
        /// Another one-byte slice at 642, directly after entry 33.
        /// </summary>
        public static String GetString34()
        {
            return StringCache[34] ?? LoadString(34, 642, 1);
        }

        public static String GetString35()
        {
            return StringCache[35] ?? LoadString(35, 643, 4);
        }

        /// <summary>
        /// Offset 647 is 643 plus 4; the slice ends at 659.
        /// </summary>
        public static String GetString36()
        {
            return StringCache[36] ?? LoadString(36, 647, 12);
        }

        public static String GetString37()
        {
            return StringCache[37] ?? LoadString(37, 659, 8);
        }

        public static String GetString38()
        {
            return StringCache[38] ?? LoadString(38, 667, 14);
        }

        /// <summary>
        /// Offset 681 is 667 plus 14; 10 bytes reach 691.
        /// </summary>
        public static String GetString39()
        {
            return StringCache[39] ?? LoadString(39, 681, 10);
        }

        public static String GetString40()
        {
            return StringCache[40] ?? LoadString(40, 691, 10);
        }

        public static String GetString41()
        {
            return StringCache[41] ?? LoadString(41, 701, 5);
        }

        /// <summary>
        /// Offset 706 is 701 plus 5; the slice ends at 716.
        /// </summary>
        public static String GetString42()
        {
            return StringCache[42] ?? LoadString(42, 706, 10);
        }

        public static String GetString43()
        {
            return StringCache[43] ?? LoadString(43, 716, 5);
        }

        public static String GetString44()
        {
            return StringCache[44] ?? LoadString(44, 721, 6);
        }

        /// <summary>
        /// Offset 727 is 721 plus 6; this 49-byte slice ends at 776.
        /// </summary>
        public static String GetString45()
        {
            return StringCache[45] ?? LoadString(45, 727, 49);
        }

        public static String GetString46()
        {
            return StringCache[46] ?? LoadString(46, 776, 8);
        }

        public static String GetString47()
        {
            return StringCache[47] ?? LoadString(47, 784, 3);
        }

        /// <summary>
        /// Offset 787 is 784 plus 3; 12 bytes reach 799.
        /// </summary>
        public static String GetString48()
        {
            return StringCache[48] ?? LoadString(48, 787, 12);
        }

        public static String GetString49()
        {
            return StringCache[49] ?? LoadString(49, 799, 7);
        }

        public static String GetString50()
        {
            return StringCache[50] ?? LoadString(50, 806, 8);
        }

        /// <summary>
        /// Offset 814 is 806 plus 8; the slice ends at 825.
        /// </summary>
        public static String GetString51()
        {
            return StringCache[51] ?? LoadString(51, 814, 11);
        }

        public static String GetString52()
        {
            return StringCache[52] ?? LoadString(52, 825, 15);
        }

        public static String GetString53()
        {
            return StringCache[53] ?? LoadString(53, 840, 10);
        }

        /// <summary>
        /// Offset 850 is 840 plus 10; 13 bytes reach 863.
        /// </summary>
        public static String GetString54()
        {
            return StringCache[54] ?? LoadString(54, 850, 13);
        }

        public static String GetString55()
        {
            return StringCache[55] ?? LoadString(55, 863, 9);
        }

        public static String GetString56()
        {
            return StringCache[56] ?? LoadString(56, 872, 19);
        }

        /// <summary>
        /// Offset 891 is 872 plus 19; the slice ends at 907.
        /// </summary>
        public static String GetString57()
        {
            return StringCache[57] ?? LoadString(57, 891, 16);
        }

        /// <summary>
        /// Offset 907 is 891 plus 16; this 44-byte slice ends at 951.
        /// </summary>
        public static String GetString58()
        {
            return StringCache[58] ?? LoadString(58, 907, 44);
        }

        public static String GetString59()
        {
            return StringCache[59] ?? LoadString(59, 951, 5);
        }

        public static String GetString60()
        {
            return StringCache[60] ?? LoadString(60, 956, 17);
        }

        /// <summary>
        /// Offset 973 is 956 plus 17; 26 bytes reach 999.
        /// </summary>
        public static String GetString61()
        {
            return StringCache[61] ?? LoadString(61, 973, 26);
        }

        public static String GetString62()
        {
            return StringCache[62] ?? LoadString(62, 999, 23);
        }

        /// <summary>
        /// Offset 1022 is 999 plus 23; the slice ends at 1041.
        /// </summary>
        public static String GetString63()
        {
            return StringCache[63] ?? LoadString(63, 1022, 19);
        }

        public static String GetString64()
        {
            return StringCache[64] ?? LoadString(64, 1041, 28);
        }

        public static String GetString65()
        {
            return StringCache[65] ?? LoadString(65, 1069, 16);
        }

        /// <summary>
        /// Offset 1085 is 1069 plus 16; 16 bytes reach 1101.
        /// </summary>
        public static String GetString66()
        {
            return StringCache[66] ?? LoadString(66, 1085, 16);
        }

        public static String GetString67()
        {
            return StringCache[67] ?? LoadString(67, 1101, 7);
        }

        public static String GetString68()
        {
            return StringCache[68] ?? LoadString(68, 1108, 6);
        }

        /// <summary>
        /// Offset 1114 is 1108 plus 6; the slice ends at 1132.
        /// </summary>
        public static String GetString69()
        {
            return StringCache[69] ?? LoadString(69, 1114, 18);
        }

        public static String GetString70()
        {
            return StringCache[70] ?? LoadString(70, 1132, 16);
        }

        public static String GetString71()
        {
            return StringCache[71] ?? LoadString(71, 1148, 16);
        }

        /// <summary>
        /// Offset 1164 is 1148 plus 16; 12 bytes reach 1176.
        /// </summary>
        public static String GetString72()
        {
            return StringCache[72] ?? LoadString(72, 1164, 12);
        }

        public static String GetString73()
        {
            return StringCache[73] ?? LoadString(73, 1176, 4);
        }

        public static String GetString74()
        {
            return StringCache[74] ?? LoadString(74, 1180, 12);
        }

        /// <summary>
        /// Offset 1192 is 1180 plus 12; the slice ends at 1197.
        /// </summary>
        public static String GetString75()
        {
            return StringCache[75] ?? LoadString(75, 1192, 5);
        }

        public static String GetString76()
        {
            return StringCache[76] ?? LoadString(76, 1197, 10);
        }

        public static String GetString77()
        {
            return StringCache[77] ?? LoadString(77, 1207, 4);
        }

        /// <summary>
        /// Offset 1211 is 1207 plus 4; 14 bytes reach 1225.
        /// </summary>
        public static String GetString78()
        {
            return StringCache[78] ?? LoadString(78, 1211, 14);
        }

        public static String GetString79()
        {
            return StringCache[79] ?? LoadString(79, 1225, 15);
        }

        public static String GetString80()
        {
            return StringCache[80] ?? LoadString(80, 1240, 16);
        }

        /// <summary>
        /// Offset 1256 is 1240 plus 16; the slice ends at 1263.
        /// </summary>
        public static String GetString81()
        {
            return StringCache[81] ?? LoadString(81, 1256, 7);
        }

        public static String GetString82()
        {
            return StringCache[82] ?? LoadString(82, 1263, 7);
        }

        public static String GetString83()
        {
            return StringCache[83] ?? LoadString(83, 1270, 6);
        }

        /// <summary>
        /// Offset 1276 is 1270 plus 6; this 39-byte slice ends at 1315.
        /// </summary>
        public static String GetString84()
        {
            return StringCache[84] ?? LoadString(84, 1276, 39);
        }

        public static String GetString85()
        {
            return StringCache[85] ?? LoadString(85, 1315, 42);
        }

        /// <summary>
        /// Offset 1357 is 1315 plus 42; 49 bytes reach 1406.
        /// </summary>
        public static String GetString86()
        {
            return StringCache[86] ?? LoadString(86, 1357, 49);
        }

        public static String GetString87()
        {
            return StringCache[87] ?? LoadString(87, 1406, 38);
        }

        public static String GetString88()
        {
            return StringCache[88] ?? LoadString(88, 1444, 41);
        }

        /// <summary>
        /// Offset 1485 is 1444 plus 41; the slice ends at 1533.
        /// </summary>
        public static String GetString89()
        {
            return StringCache[89] ?? LoadString(89, 1485, 48);
        }

        public static String GetString90()
        {
            return StringCache[90] ?? LoadString(90, 1533, 10);
        }

        public static String GetString91()
        {
            return StringCache[91] ?? LoadString(91, 1543, 10);
        }

        /// <summary>
        /// Offset 1553 is 1543 plus 10; 3 bytes reach 1556.
        /// </summary>
        public static String GetString92()
        {
            return StringCache[92] ?? LoadString(92, 1553, 3);
        }

        /// <summary>
        /// The last slice starts at 1556 and ends at 1561. A new entry would start at 1561 and
        /// needs the cache size raised to match.
        /// </summary>
        public static String GetString93()
        {
            return StringCache[93] ?? LoadString(93, 1556, 5);
        }

        /// <summary>
        /// A static constructor runs before the first access to any static member. So every
        /// accessor sees an allocated cache and an already unmasked table.
        /// </summary>
        static StringTable()
        {
            // One slot for each accessor, GetString0 through GetString93.
            StringCache = new String[94];
            // These bytes are masked; they become UTF-8 only after the loop below rewrites them.
            EncodedBytes = new byte[] {
        209, 155, 213, 137, 231, 219, 201, 192, 209, 216, 144, 220, 134, 238, 208, 192, 
        215, 192, 136, 196, 158, 246, 200, 216, 223, 159, 144, 202, 135, 202, 148, 252, 
        254, 238, 229, 169, 221, 234, 224, 232, 225, 247, 229, 229, 253, 183, 249, 165, 
        211, 239, 253, 244, 237, 179, 188, 230, 163, 238, 176, 216, 226, 242, 249, 230, 
        202, 184, 141, 133, 139, 140, 152, 136, 134, 152, 208, 156, 198, 174, 144, 128, 
        151, 136, 212, 217, 133, 206, 129, 221, 187, 135, 149, 156, 214, 164, 145, 153, 
        175, 168, 188, 172, 170, 227, 236, 237, 226, 227, 224, 225, 189, 247, 185, 229, 
        147, 175, 189, 180, 254, 140, 185, 177, 183, 176, 164, 180, 178, 172, 228, 168, 
        10, 98, 92, 76, 67, 92, 12, 126, 71, 79, 69, 66, 82, 66, 64, 94, 
        10, 70, 24, 112, 74, 90, 81, 29, 113, 91, 85, 82, 93, 82, 80, 78, 
        58, 118, 40, 64, 122, 106, 97, 126, 34, 64, 104, 100, 101, 108, 97, 97, 
        89, 105, 119, 106, 109, 50, 104, 117, 96, 118, 113, 117, 54, 116, 117, 121, 
        6, 24, 72, 8, 28, 10, 76, 3, 13, 23, 64, 0, 10, 11, 11, 18, 
        31, 31, 3, 73, 3, 95, 84, 6, 67, 14, 89, 39, 23, 27, 1, 16, 
        106, 34, 59, 105, 32, 32, 56, 109, 52, 34, 44, 40, 34, 111, 63, 117, 
        39, 114, 46, 56, 50, 42, 57, 43, 51, 63, 37, 52, 118, 36, 60, 58, 
        223, 199, 204, 137, 204, 202, 140, 203, 208, 204, 205, 129, 150, 135, 208, 202, 
        154, 138, 236, 203, 219, 218, 234, 212, 215, 196, 241, 213, 192, 151, 208, 218, 
        239, 248, 230, 174, 250, 175, 255, 248, 242, 243, 239, 243, 242, 167, 215, 224, 
        246, 254, 251, 237, 251, 251, 207, 244, 252, 244, 252, 244, 217, 245, 254, 240, 
        137, 159, 200, 154, 139, 155, 152, 136, 144, 217, 155, 209, 155, 179, 150, 128, 
        159, 141, 145, 156, 137, 158, 152, 139, 210, 151, 159, 148, 133, 153, 211, 129, 
        234, 168, 167, 167, 186, 174, 165, 163, 226, 162, 174, 184, 230, 164, 171, 169, 
        175, 182, 182, 170, 189, 176, 176, 168, 191, 189, 240, 184, 165, 247, 186, 186, 
        94, 11, 73, 9, 94, 78, 94, 89, 2, 76, 70, 1, 82, 85, 65, 64, 
        76, 82, 93, 78, 95, 91, 74, 94, 93, 95, 94, 94, 82, 82, 125, 91, 
        110, 110, 112, 41, 97, 122, 120, 45, 109, 101, 32, 115, 103, 105, 99, 96, 
        83, 117, 124, 112, 125, 122, 111, 89, 96, 114, 119, 118, 127, 121, 115, 53, 
        17, 91, 21, 73, 7, 27, 9, 0, 17, 37, 48, 50, 70, 28, 84, 95, 
        74, 85, 72, 4, 69, 95, 61, 11, 21, 93, 80, 55, 38, 36, 84, 14, 
        123, 113, 120, 103, 126, 50, 24, 44, 42, 44, 45, 32, 8, 38, 41, 32, 
        122, 24, 55, 44, 48, 43, 124, 125, 114, 115, 112, 113, 118, 119, 116, 117, 
        138, 139, 136, 137, 250, 198, 193, 200, 142, 131, 205, 210, 134, 135, 132, 133, 
        154, 155, 152, 153, 158, 159, 156, 237, 215, 193, 211, 212, 216, 195, 213, 210, 
        239, 167, 168, 172, 163, 162, 161, 160, 175, 174, 173, 172, 171, 170, 169, 168, 
        183, 182, 181, 180, 179, 178, 177, 176, 191, 190, 189, 188, 187, 186, 185, 184, 
        199, 198, 197, 196, 195, 194, 193, 192, 207, 206, 205, 204, 203, 202, 201, 200, 
        215, 214, 213, 212, 211, 210, 209, 208, 223, 222, 221, 220, 219, 218, 217, 216, 
        231, 230, 229, 228, 227, 226, 225, 224, 239, 238, 237, 236, 235, 234, 233, 232, 
        247, 246, 245, 244, 243, 239, 240, 237, 226, 255, 224, 255, 230, 231, 247, 246, 
        9, 11, 34, 64, 90, 74, 65, 79, 87, 87, 84, 78, 72, 106, 75, 83, 
        95, 110, 72, 116, 81, 73, 89, 29, 20, 102, 64, 83, 67, 67, 64, 90, 
        100, 70, 103, 127, 107, 75, 99, 122, 108, 78, 111, 119, 99, 39, 34, 65, 
        117, 108, 118, 123, 107, 107, 104, 114, 124, 64, 120, 126, 97, 49, 71, 125, 
        5, 28, 10, 28, 26, 27, 3, 3, 42, 10, 4, 4, 64, 47, 13, 1, 
        31, 23, 25, 27, 27, 19, 77, 62, 26, 28, 31, 2, 19, 87, 0, 29, 
        47, 107, 43, 38, 34, 58, 33, 35, 49, 99, 57, 46, 51, 103, 51, 36, 
        52, 47, 120, 45, 49, 127, 47, 56, 55, 115, 57, 63, 118, 35, 60, 60, 
        217, 139, 196, 192, 221, 219, 130, 141, 192, 214, 212, 213, 201, 201, 235, 238, 
        156, 244, 243, 219, 203, 203, 200, 210, 220, 240, 209, 223, 213, 210, 216, 147, 
        201, 234, 230, 234, 235, 227, 224, 228, 241, 247, 214, 232, 227, 240, 199, 234, 
        246, 238, 245, 247, 190, 209, 253, 240, 247, 241, 229, 229, 226, 248, 250, 198, 
        143, 135, 141, 138, 154, 174, 128, 129, 177, 134, 140, 132, 133, 147, 196, 164, 
        150, 151, 154, 140, 138, 139, 147, 147, 161, 155, 159, 134, 183, 155, 152, 166, 
        162, 164, 191, 233, 232, 142, 160, 161, 129, 172, 172, 180, 171, 169, 151, 160, 
        182, 190, 187, 173, 183, 176, 178, 155, 189, 161, 189, 146, 185, 187, 161, 184, 
        68, 11, 123, 76, 66, 74, 79, 89, 75, 76, 78, 118, 67, 69, 112, 74, 
        85, 80, 93, 75, 16, 104, 85, 83, 86, 92, 71, 66, 24, 113, 91, 71, 
        103, 120, 38, 89, 124, 96, 124, 104, 112, 119, 105, 100, 117, 41, 86, 96, 
        105, 116, 109, 107, 125, 122, 111, 126, 122, 118, 115, 122, 85, 127, 113, 118, 
        1, 9, 7, 17, 49, 44, 4, 8, 1, 8, 63, 82, 84, 36, 12, 0, 
        25, 16, 26, 22, 6, 32, 63, 21, 23, 16, 27, 46, 37, 18, 24, 16, 
        41, 63, 45, 45, 17, 124, 126, 14, 42, 38, 35, 42, 36, 40, 60, 26, 
        19, 53, 60, 60, 42, 58, 46, 48, 59, 61, 53, 14, 101, 101, 23, 61, 
        207, 200, 195, 203, 193, 215, 243, 248, 204, 192, 200, 196, 197, 204, 251, 150, 
        136, 248, 208, 220, 221, 212, 222, 210, 202, 236, 229, 223, 213, 223, 209, 214, 
        225, 212, 219, 236, 226, 234, 239, 249, 231, 231, 223, 178, 180, 196, 235, 233, 
        239, 246, 246, 215, 255, 242, 249, 219, 253, 225, 253, 240, 226, 212, 225, 230, 
        158, 132, 133, 128, 148, 138, 175, 130, 142, 150, 141, 143, 149, 163, 178, 182, 
        138, 151, 145, 141, 184, 144, 144, 153, 151, 129, 182, 158, 154, 147, 145, 135, 
        149, 136, 167, 165, 162, 174, 188, 190, 167, 156, 241, 247, 128, 168, 168, 161, 
        191, 169, 135, 156, 166, 175, 189, 179, 182, 140, 225, 231, 144, 184, 184, 177, 
        79, 89, 119, 108, 86, 95, 77, 67, 70, 124, 19, 19, 96, 72, 72, 65, 
        95, 73, 123, 85, 81, 76, 89, 89, 126, 86, 81, 87, 90, 88, 85, 81, 
        99, 101, 111, 86, 103, 108, 99, 99, 111, 106, 110, 116, 117, 119, 101, 98, 
        127, 68, 111, 113, 119, 107, 121, 109, 126, 102, 99, 66, 126, 120, 99, 84, 
        6, 7, 43, 6, 2, 26, 1, 3, 17, 48, 15, 19, 18, 38, 23, 6, 
        31, 21, 28, 16, 16, 24, 62, 4, 33, 28, 2, 5, 50, 18, 7, 22, 
        47, 37, 44, 32, 32, 40, 14, 52, 55, 45, 35, 41, 35, 36, 47, 48, 
        52, 48, 54, 54, 41, 49, 9, 51, 33, 60, 34, 37, 1, 62, 58, 49, 
        197, 220, 219, 255, 199, 220, 216, 204, 231, 219, 208, 192, 200, 212, 205, 202, 
        212, 242, 214, 221, 215, 220, 221, 201, 221, 193, 243, 222, 218, 219, 213, 197, 
        249, 238, 236, 222, 231, 225, 232, 226, 245, 240, 214, 232, 245, 243, 229, 192, 
        226, 235, 249, 247, 237, 246, 243, 243, 219, 253, 244, 248, 245, 246, 224, 250, 
        152, 168, 135, 133, 130, 142, 156, 158, 135, 135, 191, 210, 212, 176, 141, 139, 
        158, 148, 143, 138, 168, 150, 143, 137, 147, 182, 136, 129, 151, 153, 135, 156, 
        165, 165, 129, 167, 170, 166, 175, 172, 182, 172, 178, 130, 169, 171, 168, 164, 
        170, 168, 189, 189, 150, 176, 168, 137, 160, 178, 179, 186, 179, 179, 131, 188, 
        68, 79, 71, 94, 93, 121, 69, 94, 86, 66, 101, 89, 86, 70, 74, 86, 
        83, 84, 86, 112, 80, 91, 85, 94, 83, 71, 95, 67, 115, 79, 68, 84, 
        100, 111, 109, 109, 89, 102, 98, 105, 109, 116, 115, 87, 111, 116, 112, 100, 
        95, 99, 104, 120, 112, 108, 117, 114, 124, 90, 126, 117, 127, 116, 117, 97, 
        5, 25, 45, 17, 30, 14, 2, 9, 7, 7, 63, 82, 84, 48, 13, 11, 
        30, 20, 15, 10, 40, 22, 15, 9, 19, 54, 8, 1, 23, 25, 7, 28, 
        37, 37, 1, 39, 42, 38, 47, 44, 54, 44, 50, 4, 62, 55, 37, 43, 
        62, 62, 60, 17, 49, 43, 8, 47, 51, 48, 59, 52, 50, 25, 59, 49, 
        207, 216, 235, 198, 219, 193, 216, 228, 209, 230, 216, 209, 199, 201, 192, 192, 
        222, 239, 217, 222, 253, 215, 213, 209, 214
            };

            // Unmasks in place by XOR with the position and the constant 170. The byte cast keeps
            // only the low eight bits of the position, so positions 0 and 256 share a mask. XOR is
            // its own inverse, so masking new bytes the same way gives values this loop turns back
            // into UTF-8.
            for (int index = 0; index < EncodedBytes.Length; index++)
            {
                EncodedBytes[index] = (byte)(EncodedBytes[index] ^ index ^ 170);
            }
        }
    }
}
