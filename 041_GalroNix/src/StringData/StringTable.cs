/*
 * Holds a fixed table of UTF-8 strings stored as one scrambled byte array and hands each one out
 * through its own static getter. The static constructor unscrambles the whole array in place once,
 * before any getter runs. Each getter then checks its slot in CachedStrings, and only on its first
 * call has Decode turn its byte range into a string and store it. Every getter owns one fixed slot
 * and one fixed byte range. The ranges sit end to end in slot order, so each offset is the
 * previous offset plus the previous length.
 */
namespace StringData {
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal class StringTable {
        /// <summary>
        /// Holds the scrambled bytes until the static constructor rewrites them in place. After
        /// that it holds plain UTF-8, so the getters give correct text only if nothing else writes
        /// to this array.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per getter, indexed 0 to 67. A null slot means that string has not been decoded
        /// yet; once filled, the slot is returned as is on every later call.
        /// </summary>
        internal static string[] CachedStrings;
        /// <summary>
        /// Turns length bytes starting at offset into a string, stores it in slot index and returns
        /// it, so the getter's ?? finds it next time. The index, offset and length come only from
        /// the getter, which must pair them correctly, since nothing here checks that the slot and
        /// the range belong together.
        /// </summary>
        private static string Decode(int index, int offset, int length) {
            // Length counts bytes, not characters, so a range holding multi-byte UTF-8 gives a
            // shorter string. A range running past the array end makes GetString throw
            // ArgumentOutOfRangeException and leaves the slot null.
            string result = System.Text.Encoding.UTF8.GetString(EncodedBytes, offset, length);
            // Two threads calling a getter at once may both decode. Each writes an equal string to
            // the same slot, so callers get the same text either way.
            CachedStrings[index] = result;
            return result;
        }
        public static string GetString0() {
            // Every getter follows this pattern: return the cached slot if it is set, otherwise
            // decode. Slot 0 covers bytes 0 through 28, which is 29 bytes.
            return CachedStrings[0] ?? Decode(0, 0, 29);
        }
        public static string GetString1() {
            // Offset 29 is where slot 0 ends (0 + 29), and slot 1 covers bytes 29 to 32. The next
            // offset, 33, is 29 + 4.
            return CachedStrings[1] ?? Decode(1, 29, 4);
        }
        public static string GetString2() {
            return CachedStrings[2] ?? Decode(2, 33, 10);
        }
        public static string GetString3() {
            return CachedStrings[3] ?? Decode(3, 43, 13);
        }
        public static string GetString4() {
            return CachedStrings[4] ?? Decode(4, 56, 4);
        }
        public static string GetString5() {
            return CachedStrings[5] ?? Decode(5, 60, 11);
        }
        public static string GetString6() {
            return CachedStrings[6] ?? Decode(6, 71, 13);
        }
        public static string GetString7() {
            return CachedStrings[7] ?? Decode(7, 84, 4);
        }
        public static string GetString8() {
            return CachedStrings[8] ?? Decode(8, 88, 10);
        }
        public static string GetString9() {
            return CachedStrings[9] ?? Decode(9, 98, 22);
        }
        public static string GetString10() {
            return CachedStrings[10] ?? Decode(10, 120, 13);
        }
        public static string GetString11() {
            return CachedStrings[11] ?? Decode(11, 133, 7);
        }
        public static string GetString12() {
            return CachedStrings[12] ?? Decode(12, 140, 7);
        }
        public static string GetTabRainbowPropertyName() {
            // Slot 13 follows the same layout as the numbered getters; only the method name
            // differs. It covers bytes 147 to 156, and 147 is 140 + 7 from slot 12.
            return CachedStrings[13] ?? Decode(13, 147, 10);
        }
        public static string GetString14() {
            return CachedStrings[14] ?? Decode(14, 157, 11);
        }
        public static string GetString15() {
            return CachedStrings[15] ?? Decode(15, 168, 11);
        }
        public static string GetString16() {
            return CachedStrings[16] ?? Decode(16, 179, 6);
        }
        public static string GetString17() {
            return CachedStrings[17] ?? Decode(17, 185, 28);
        }
        public static string GetString18() {
            return CachedStrings[18] ?? Decode(18, 213, 6);
        }
        public static string GetString19() {
            // Slot 19 spans 51 bytes, 219 to 269, so the next offset is 270.
            return CachedStrings[19] ?? Decode(19, 219, 51);
        }
        public static string GetString20() {
            return CachedStrings[20] ?? Decode(20, 270, 6);
        }
        public static string GetString21() {
            return CachedStrings[21] ?? Decode(21, 276, 55);
        }
        public static string GetString22() {
            return CachedStrings[22] ?? Decode(22, 331, 21);
        }
        public static string GetString23() {
            return CachedStrings[23] ?? Decode(23, 352, 11);
        }
        public static string GetString24() {
            return CachedStrings[24] ?? Decode(24, 363, 28);
        }
        public static string GetString25() {
            return CachedStrings[25] ?? Decode(25, 391, 11);
        }
        public static string GetString26() {
            return CachedStrings[26] ?? Decode(26, 402, 36);
        }
        public static string GetString27() {
            return CachedStrings[27] ?? Decode(27, 438, 15);
        }
        public static string GetString28() {
            return CachedStrings[28] ?? Decode(28, 453, 26);
        }
        public static string GetEnabledTabPropertyName() {
            // Same pattern for slot 29: offset 479 is 453 + 26 from slot 28.
            return CachedStrings[29] ?? Decode(29, 479, 10);
        }
        public static string GetString30() {
            return CachedStrings[30] ?? Decode(30, 489, 17);
        }
        public static string GetString31() {
            return CachedStrings[31] ?? Decode(31, 506, 19);
        }
        public static string GetString32() {
            return CachedStrings[32] ?? Decode(32, 525, 6);
        }
        public static string GetString33() {
            return CachedStrings[33] ?? Decode(33, 531, 19);
        }
        public static string GetString34() {
            return CachedStrings[34] ?? Decode(34, 550, 8);
        }
        public static string GetString35() {
            return CachedStrings[35] ?? Decode(35, 558, 11);
        }
        public static string GetString36() {
            return CachedStrings[36] ?? Decode(36, 569, 26);
        }
        public static string GetString37() {
            return CachedStrings[37] ?? Decode(37, 595, 8);
        }
        public static string GetString38() {
            return CachedStrings[38] ?? Decode(38, 603, 7);
        }
        public static string GetString39() {
            return CachedStrings[39] ?? Decode(39, 610, 7);
        }
        public static string GetString40() {
            return CachedStrings[40] ?? Decode(40, 617, 11);
        }
        public static string GetString41() {
            // A one-byte range, byte 628 only. The next range starts right after it at 629.
            return CachedStrings[41] ?? Decode(41, 628, 1);
        }
        public static string GetString42() {
            return CachedStrings[42] ?? Decode(42, 629, 11);
        }
        public static string GetString43() {
            // Slot 43 covers 53 bytes, 640 to 692, and 693 starts slot 44.
            return CachedStrings[43] ?? Decode(43, 640, 53);
        }
        public static string GetString44() {
            return CachedStrings[44] ?? Decode(44, 693, 21);
        }
        public static string GetString45() {
            return CachedStrings[45] ?? Decode(45, 714, 26);
        }
        public static string GetString46() {
            return CachedStrings[46] ?? Decode(46, 740, 10);
        }
        public static string GetString47() {
            return CachedStrings[47] ?? Decode(47, 750, 20);
        }
        public static string GetString48() {
            return CachedStrings[48] ?? Decode(48, 770, 19);
        }
        public static string GetString49() {
            return CachedStrings[49] ?? Decode(49, 789, 27);
        }
        public static string GetString50() {
            return CachedStrings[50] ?? Decode(50, 816, 14);
        }
        public static string GetString51() {
            return CachedStrings[51] ?? Decode(51, 830, 31);
        }
        public static string GetString52() {
            return CachedStrings[52] ?? Decode(52, 861, 19);
        }
        public static string GetString53() {
            return CachedStrings[53] ?? Decode(53, 880, 27);
        }
        public static string GetString54() {
            return CachedStrings[54] ?? Decode(54, 907, 21);
        }
        public static string GetString55() {
            return CachedStrings[55] ?? Decode(55, 928, 16);
        }
        public static string GetString56() {
            return CachedStrings[56] ?? Decode(56, 944, 7);
        }
        public static string GetResourceBaseName() {
            // The longest range in the table, 57 bytes from 951 to 1007. It ends where slot 58
            // starts at 1008.
            return CachedStrings[57] ?? Decode(57, 951, 57);
        }
        public static string GetApplySuccessKey() {
            return CachedStrings[58] ?? Decode(58, 1008, 12);
        }
        public static string GetLogoKey() {
            // Slot 59 is a 4-byte range, 1020 to 1023, followed directly by slot 60 at 1024.
            return CachedStrings[59] ?? Decode(59, 1020, 4);
        }
        public static string GetNoCameraKey() {
            return CachedStrings[60] ?? Decode(60, 1024, 8);
        }
        public static string GetNotifyIconShowToolipKey() {
            return CachedStrings[61] ?? Decode(61, 1032, 20);
        }
        public static string GetSmallKey() {
            return CachedStrings[62] ?? Decode(62, 1052, 5);
        }
        public static string GetVideoDevicePropertyDisplayFailKey() {
            return CachedStrings[63] ?? Decode(63, 1057, 30);
        }
        public static string GetEnvironmentPath() {
            // Slot 64 covers bytes 1087 to 1107. TabRainbowController passes its result through
            // environment-variable expansion.
            return CachedStrings[64] ?? Decode(64, 1087, 21);
        }
        public static string GetEngineConfigFile() {
            // Slot 65 covers bytes 1108 to 1115, and TabRainbowController feeds its result to
            // TabEngine.SetArgument.
            return CachedStrings[65] ?? Decode(65, 1108, 8);
        }
        public static string GetString66() {
            return CachedStrings[66] ?? Decode(66, 1116, 4);
        }
        public static string GetString67() {
            // Last slot, 67, covers bytes 1120 to 1129, so the decoded ranges end at byte 1130.
            // Bytes past that are never read by a getter.
            return CachedStrings[67] ?? Decode(67, 1120, 10);
        }
        /// <summary>
        /// Runs once, before the first access to any member, so the getters see the unscrambled
        /// array and an allocated cache.
        /// </summary>
        static StringTable() {
            // Sized 68 to match slot indices 0 through 67. A getter with a larger index would
            // throw IndexOutOfRangeException.
            CachedStrings = new string[68];
            // Scrambled form of all the strings back to back. Its entries must stay in the order
            // the getter offsets assume.
            EncodedBytes = new byte[]{248, 194, 202, 203, 193, 193, 237, 221, 210, 207, 201, 194, 199, 211, 205, 202, 212, 246, 221, 215, 203, 251, 206, 210, 194, 247, 223, 198, 216, 241, 221, 217, 239, 230, 233, 224, 224, 221, 229, 239, 224, 236, 238, 243, 239, 229, 230, 234, 244, 207, 249, 251, 214, 240, 241, 248, 218, 252, 253, 244, 229, 227, 245, 225, 159, 152, 187, 157, 156, 134, 156, 154, 177, 151, 129, 149, 147, 148, 183, 145, 136, 146, 136, 200, 170, 154, 132, 137, 161, 135, 145, 133, 131, 132, 160, 144, 178, 191, 191, 157, 161, 160, 160, 158, 182, 177, 169, 177, 149, 179, 165, 177, 175, 168, 148, 184, 188, 186, 176, 236, 165, 131, 177, 191, 179, 187, 151, 186, 68, 95, 77, 71, 90, 88, 124, 76, 76, 70, 76, 16, 101, 79, 65, 70, 81, 94, 92, 109, 95, 93, 110, 92, 91, 93, 82, 94, 65, 64, 71, 118, 98, 110, 107, 98, 76, 96, 116, 62, 80, 98, 105, 111, 100, 104, 115, 37, 78, 122, 122, 117, 127, 125, 121, 113, 33, 82, 116, 117, 54, 67, 117, 119, 74, 31, 7, 73, 57, 6, 2, 9, 13, 20, 19, 65, 35, 31, 20, 9, 21, 9, 29, 11, 80, 19, 29, 31, 23, 31, 66, 37, 23, 21, 49, 13, 58, 39, 39, 59, 43, 61, 108, 58, 43, 47, 44, 97, 39, 50, 48, 42, 122, 41, 45, 55, 126, 40, 52, 56, 60, 115, 41, 62, 35, 37, 116, 38, 211, 216, 220, 204, 195, 143, 223, 217, 195, 209, 212, 212, 214, 137, 200, 196, 216, 222, 212, 136, 234, 215, 213, 206, 146, 196, 217, 223, 210, 216, 195, 149, 253, 226, 228, 229, 174, 225, 227, 249, 162, 225, 229, 161, 245, 239, 235, 242, 244, 187, 239, 241, 251, 241, 188, 228, 253, 230, 176, 227, 227, 249, 180, 193, 139, 137, 173, 145, 158, 131, 131, 159, 135, 145, 206, 165, 137, 137, 144, 182, 146, 148, 143, 170, 138, 158, 142, 137, 135, 131, 167, 152, 140, 150, 134, 145, 189, 184, 139, 161, 171, 172, 167, 143, 173, 187, 241, 133, 169, 169, 227, 177, 250, 168, 176, 182, 169, 255, 168, 181, 187, 160, 240, 166, 191, 185, 176, 186, 93, 11, 73, 78, 79, 70, 66, 90, 81, 96, 72, 68, 69, 76, 102, 74, 66, 9, 112, 80, 90, 90, 28, 105, 83, 81, 16, 70, 94, 82, 90, 21, 126, 99, 109, 123, 107, 47, 101, 126, 34, 108, 110, 109, 127, 39, 107, 107, 127, 59, 108, 120, 124, 49, 127, 117, 119, 112, 123, 83, 121, 111, 85, 96, 30, 4, 58, 28, 0, 46, 25, 25, 13, 67, 50, 20, 8, 71, 11, 11, 90, 8, 1, 10, 10, 26, 17, 93, 1, 7, 17, 3, 2, 2, 4, 48, 36, 42, 42, 37, 43, 43, 24, 44, 32, 32, 40, 36, 37, 44, 6, 42, 34, 30, 54, 56, 60, 51, 57, 9, 51, 49, 21, 63, 55, 53, 56, 48, 138, 255, 201, 203, 142, 234, 212, 221, 206, 204, 210, 196, 212, 203, 197, 199, 223, 215, 140, 244, 223, 212, 217, 157, 198, 210, 210, 194, 150, 212, 219, 217, 229, 249, 238, 252, 226, 161, 193, 236, 235, 237, 198, 238, 244, 234, 208, 228, 248, 222, 224, 233, 242, 240, 238, 248, 224, 190, 189, 188, 187, 186, 185, 184, 199, 198, 197, 196, 195, 194, 193, 192, 207, 206, 205, 204, 203, 202, 201, 200, 215, 214, 213, 177, 159, 145, 152, 145, 151, 201, 208, 165, 159, 131, 152, 144, 240, 235, 155, 189, 183, 163, 169, 247, 226, 144, 180, 184, 170, 162, 228, 141, 191, 163, 226, 249, 134, 140, 168, 164, 190, 182, 240, 147, 191, 185, 238, 245, 120, 66, 79, 65, 90, 15, 79, 65, 75, 64, 75, 1, 82, 72, 4, 86, 82, 84, 79, 25, 83, 90, 82, 72, 65, 31, 16, 125, 83, 81, 64, 21, 105, 103, 97, 106, 101, 47, 120, 98, 34, 112, 104, 110, 113, 39, 115, 108, 96, 122, 106, 125, 48, 124, 115, 115, 102, 118, 104, 101, 91, 114, 122, 96, 36, 4, 28, 0, 8, 22, 37, 14, 13, 13, 5, 15, 7, 5, 8, 0, 46, 26, 26, 45, 17, 16, 16, 46, 6, 1, 25, 1, 59, 18, 26, 0, 3, 63, 45, 36, 11, 33, 45, 47, 46, 38, 96, 21, 39, 37, 1, 43, 59, 57, 52, 60, 126, 11, 61, 63, 114, 22, 40, 33, 58, 56, 38, 48, 216, 133, 220, 198, 193, 195, 255, 217, 208, 202, 208, 242, 195, 215, 197, 215, 219, 207, 215, 203, 143, 204, 212, 210, 197, 228, 217, 203, 215, 197, 208, 225, 229, 228, 228, 218, 250, 253, 229, 253, 207, 230, 238, 244, 207, 243, 225, 232, 201, 243, 247, 238, 190, 200, 245, 231, 243, 225, 244, 191, 184, 185, 247, 253, 139, 133, 143, 140, 189, 135, 131, 159, 150, 128, 149, 149, 178, 136, 139, 137, 169, 143, 138, 144, 142, 178, 153, 147, 135, 186, 132, 148, 155, 180, 156, 148, 164, 172, 173, 233, 157, 167, 163, 191, 182, 160, 181, 181, 181, 233, 234, 235, 191, 163, 177, 173, 138, 176, 179, 177, 129, 167, 162, 184, 166, 154, 177, 187, 95, 98, 92, 76, 67, 1, 101, 64, 67, 68, 69, 68, 94, 78, 80, 113, 85, 84, 84, 106, 74, 77, 85, 77, 127, 86, 94, 68, 127, 67, 81, 88, 79, 115, 97, 125, 46, 91, 109, 111, 71, 123, 112, 109, 105, 117, 97, 119, 91, 107, 104, 95, 113, 109, 113, 74, 119, 113, 68, 126, 121, 124, 113, 103, 68, 60, 13, 61, 15, 13, 41, 21, 18, 15, 15, 19, 3, 21, 74, 53, 8, 30, 11, 28, 16, 11, 29, 9, 27, 28, 30, 95, 38, 5, 27, 5, 47, 57, 60, 32, 43, 60, 98, 31, 39, 48, 47, 52, 52, 36, 33, 54, 27, 43, 40, 53, 39, 12, 41, 62, 49, 54, 35, 34, 58, 56, 51, 58, 228, 196, 235, 200, 195, 202, 222, 204, 236, 204, 212, 200, 192, 222, 237, 198, 213, 213, 235, 209, 209, 200, 232, 210, 221, 223, 217, 193, 197, 218, 213, 217, 230, 221, 225, 237, 235, 224, 200, 232, 244, 234, 227, 228, 214, 245, 235, 245, 255, 233, 236, 224, 218, 246, 239, 237, 254, 242, 233, 215, 247, 254, 248, 176, 157, 130, 134, 141, 135, 157, 201, 177, 135, 155, 144, 141, 137, 149, 129, 151, 212, 158, 128, 156, 187, 135, 140, 145, 157, 129, 149, 131, 190, 146, 152, 133, 131, 184, 142, 160, 188, 188, 184, 159, 183, 173};
            // Walks every byte once and overwrites it in place, so this loop must run only once. A
            // second pass would undo the first, because the mask is applied with XOR.
            for (int i = 0; i < EncodedBytes.Length; i++) {
                // Each byte is XORed with its own index and 170, then cut to 8 bits by the cast.
                // The index counts past 255, so only its low byte matters: at i = 300 the low byte
                // is 44, and 44 ^ 170 gives a mask of 134.
                EncodedBytes[i] = (byte)(EncodedBytes[i] ^ i ^ 170);
            }
        }
    }
}
