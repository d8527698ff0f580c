/*
 * Holds a fixed table of 168 UTF-8 strings packed into one byte buffer, which the static
 * constructor unmasks in place before first use. Each public getter is tied to one slot of
 * CachedStrings and one byte slice of EncodedBytes. On its first call it has DecodeString turn the
 * slice into a string and store it, and later calls return the stored string. The slices sit end
 * to end, so each start is the previous start plus the previous length, and the last one ends at
 * the buffer's final byte. Nothing else in the file reads or changes the two arrays.
 */
namespace Localization
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// The class declares only static members, so this layout attribute has no instance fields to
    /// arrange.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class StringResources
    {
        /// <summary>
        /// Filled from the literal in the static constructor and then unmasked in place, so after
        /// construction it holds plain UTF-8 bytes. Its length is 2324, which is exactly where the
        /// last getter's slice ends: 0x911 + 3 = 0x914.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per getter: 0xa8 = 168 entries for indices 0 to 167. A null slot means that
        /// string has not been decoded yet, and a filled slot is returned as is on later calls.
        /// </summary>
        internal static string[] CachedStrings;

        /// <summary>
        /// Decodes length bytes starting at start as UTF-8, stores the result in slot index and
        /// returns it, so a getter can yield the new string inside its single ?? expression. The
        /// arguments come only from the getters' constants. A range past the end of the buffer
        /// would make GetString throw ArgumentOutOfRangeException.
        /// </summary>
        private static string DecodeString(int index, int start, int length)
        {
            // length counts bytes, not characters. A 4-byte slice gives 4 characters if every byte
            // is below 0x80, and fewer if it holds multi-byte sequences. Malformed sequences come
            // out as replacement characters rather than throwing.
            string s = Encoding.UTF8.GetString(EncodedBytes, start, length);
            // Storing before returning is what lets every later call skip decoding. Two threads
            // making a first call at the same time may both decode, but they write equal strings
            // to the same slot, so callers see the same text either way.
            CachedStrings[index] = s;
            return s;
        }

        public static string GetString0()
        {
            // Length 0 makes GetString return an empty string without reading any byte. That
            // result is not null, so it is cached and the second call takes the left side of ??.
            return (CachedStrings[0] ?? DecodeString(0, 0, 0));
        }

        public static string GetString1()
        {
            // Each getter has this shape: ?? returns the slot when it is non-null and calls
            // DecodeString only otherwise. Slot 1 reads bytes 0 to 3 (start 0, length 4), the
            // first non-empty slice.
            return (CachedStrings[1] ?? DecodeString(1, 0, 4));
        }

        public static string GetString2()
        {
            // Begins at byte 4, right after slot 1's last byte 3, and ends at byte 11; 4 + 8 = 12
            // is where slot 3 starts.
            return (CachedStrings[2] ?? DecodeString(2, 4, 8));
        }

        public static string GetString3()
        {
            // Covers bytes 12 to 17. 12 + 6 = 18, which the next getter writes as 0x12, so decimal
            // and hex offsets in these calls mean the same kind of value.
            return (CachedStrings[3] ?? DecodeString(3, 12, 6));
        }

        public static string GetString4()
        {
            return (CachedStrings[4] ?? DecodeString(4, 0x12, 8));
        }

        public static string GetString5()
        {
            return (CachedStrings[5] ?? DecodeString(5, 0x1a, 4));
        }

        public static string GetString6()
        {
            // Start 30 is 0x1a + 4 from slot 5. The slice ends at byte 38, and slot 7 begins at
            // 0x27 = 39.
            return (CachedStrings[6] ?? DecodeString(6, 30, 9));
        }

        public static string GetString7()
        {
            return (CachedStrings[7] ?? DecodeString(7, 0x27, 13));
        }

        public static string GetString8()
        {
            // Covers bytes 0x34 to 0x3e (52 to 62). The slot index and the byte offset are
            // separate arguments, and each must stay matched to this getter.
            return (CachedStrings[8] ?? DecodeString(8, 0x34, 11));
        }

        public static string GetString9()
        {
            return (CachedStrings[9] ?? DecodeString(9, 0x3f, 7));
        }

        public static string GetString10()
        {
            // Slots 9 and 10 each take 7 bytes: 0x3f to 0x45, then 0x46 to 0x4c.
            return (CachedStrings[10] ?? DecodeString(10, 0x46, 7));
        }

        public static string GetString11()
        {
            return (CachedStrings[11] ?? DecodeString(11, 0x4d, 11));
        }

        public static string GetString12()
        {
            // Covers bytes 88 to 102, 15 long. At these positions the position part of the mask is
            // the position itself, because it is still below 256.
            return (CachedStrings[12] ?? DecodeString(12, 0x58, 15));
        }

        public static string GetString13()
        {
            return (CachedStrings[13] ?? DecodeString(13, 0x67, 9));
        }

        public static string GetString14()
        {
            // Covers bytes 0x70 to 0x7f, 16 long. Slot 15 then starts at 0x80 with the same
            // length.
            return (CachedStrings[14] ?? DecodeString(14, 0x70, 0x10));
        }

        public static string GetString15()
        {
            return (CachedStrings[15] ?? DecodeString(15, 0x80, 0x10));
        }

        public static string GetString16()
        {
            // Covers bytes 0x90 to 0xa8 (144 to 168), 25 long; the next slice starts at 0xa9 =
            // 169.
            return (CachedStrings[0x10] ?? DecodeString(0x10, 0x90, 0x19));
        }

        public static string GetString17()
        {
            return (CachedStrings[0x11] ?? DecodeString(0x11, 0xa9, 5));
        }

        public static string GetString18()
        {
            return (CachedStrings[0x12] ?? DecodeString(0x12, 0xae, 0x1a));
        }

        public static string GetString19()
        {
            // Start 200 equals 0xae + 0x1a = 174 + 26, the end of slot 18 plus one. This slice
            // runs to byte 224.
            return (CachedStrings[0x13] ?? DecodeString(0x13, 200, 0x19));
        }

        public static string GetString20()
        {
            return (CachedStrings[20] ?? DecodeString(20, 0xe1, 20));
        }

        public static string GetString21()
        {
            // Bytes 0xf5 to 0x102 cross position 256. The byte at 0xff was unmasked with 0xff ^
            // 0xAA and the one at 0x100 with 0xAA alone, because the loop's byte cast drops every
            // bit above the low eight.
            return (CachedStrings[0x15] ?? DecodeString(0x15, 0xf5, 14));
        }

        public static string GetString22()
        {
            // Starts at 0x103 = 259, just past the 256 crossing, and ends at 279; slot 23 starts
            // at 280.
            return (CachedStrings[0x16] ?? DecodeString(0x16, 0x103, 0x15));
        }

        public static string GetString23()
        {
            return (CachedStrings[0x17] ?? DecodeString(0x17, 280, 0x18));
        }

        public static string GetString24()
        {
            // Covers bytes 0x130 to 0x135 (304 to 309), 6 long.
            return (CachedStrings[0x18] ?? DecodeString(0x18, 0x130, 6));
        }

        public static string GetString25()
        {
            return (CachedStrings[0x19] ?? DecodeString(0x19, 0x136, 9));
        }

        public static string GetString26()
        {
            return (CachedStrings[0x1a] ?? DecodeString(0x1a, 0x13f, 6));
        }

        public static string GetString27()
        {
            return (CachedStrings[0x1b] ?? DecodeString(0x1b, 0x145, 9));
        }

        public static string GetString28()
        {
            // Slots 28 and 29 each span 0x17 = 23 bytes: 0x14e to 0x164, then 0x165 to 0x17b.
            return (CachedStrings[0x1c] ?? DecodeString(0x1c, 0x14e, 0x17));
        }

        public static string GetString29()
        {
            return (CachedStrings[0x1d] ?? DecodeString(0x1d, 0x165, 0x17));
        }

        public static string GetString30()
        {
            // Start 380 is 0x17c, one past the end of slot 29. 31 bytes take it to 410, and slot
            // 31 follows at 0x19b = 411.
            return (CachedStrings[30] ?? DecodeString(30, 380, 0x1f));
        }

        public static string GetString31()
        {
            return (CachedStrings[0x1f] ?? DecodeString(0x1f, 0x19b, 13));
        }

        public static string GetString32()
        {
            // Covers bytes 0x1a8 to 0x1c5, 30 long. Slot 34 also spans 30 bytes, starting at 460
            // (0x1cc).
            return (CachedStrings[0x20] ?? DecodeString(0x20, 0x1a8, 30));
        }

        public static string GetString33()
        {
            return (CachedStrings[0x21] ?? DecodeString(0x21, 0x1c6, 6));
        }

        public static string GetString34()
        {
            return (CachedStrings[0x22] ?? DecodeString(0x22, 460, 30));
        }

        public static string GetString35()
        {
            return (CachedStrings[0x23] ?? DecodeString(0x23, 0x1ea, 6));
        }

        public static string GetString36()
        {
            // Bytes 0x1f0 to 0x1ff end right before position 512, so slot 37 starts exactly where
            // the position part of the mask returns to zero.
            return (CachedStrings[0x24] ?? DecodeString(0x24, 0x1f0, 0x10));
        }

        public static string GetString37()
        {
            // Begins at 0x200 = 512. At its first byte the mask is 0xAA alone, just as at position
            // 0.
            return (CachedStrings[0x25] ?? DecodeString(0x25, 0x200, 10));
        }

        public static string GetString38()
        {
            return (CachedStrings[0x26] ?? DecodeString(0x26, 0x20a, 0x11));
        }

        public static string GetString39()
        {
            return (CachedStrings[0x27] ?? DecodeString(0x27, 0x21b, 20));
        }

        public static string GetString40()
        {
            return (CachedStrings[40] ?? DecodeString(40, 0x22f, 11));
        }

        public static string GetString41()
        {
            // Start 570 is 0x23a = 0x22f + 11. The 20-byte slice ends at 589, and slot 42 follows
            // at 590.
            return (CachedStrings[0x29] ?? DecodeString(0x29, 570, 20));
        }

        public static string GetString42()
        {
            return (CachedStrings[0x2a] ?? DecodeString(0x2a, 590, 15));
        }

        public static string GetString43()
        {
            return (CachedStrings[0x2b] ?? DecodeString(0x2b, 0x25d, 6));
        }

        public static string GetString44()
        {
            return (CachedStrings[0x2c] ?? DecodeString(0x2c, 0x263, 0x10));
        }

        public static string GetString45()
        {
            return (CachedStrings[0x2d] ?? DecodeString(0x2d, 0x273, 7));
        }

        public static string GetString46()
        {
            return (CachedStrings[0x2e] ?? DecodeString(0x2e, 0x27a, 13));
        }

        public static string GetString47()
        {
            return (CachedStrings[0x2f] ?? DecodeString(0x2f, 0x287, 14));
        }

        public static string GetString48()
        {
            // Covers bytes 0x295 to 0x2b4, 32 long. Since lengths are in bytes, the decoded string
            // may hold fewer than 32 characters.
            return (CachedStrings[0x30] ?? DecodeString(0x30, 0x295, 0x20));
        }

        public static string GetString49()
        {
            return (CachedStrings[0x31] ?? DecodeString(0x31, 0x2b5, 14));
        }

        public static string GetString50()
        {
            return (CachedStrings[50] ?? DecodeString(50, 0x2c3, 0x1a));
        }

        public static string GetString51()
        {
            return (CachedStrings[0x33] ?? DecodeString(0x33, 0x2dd, 0x1c));
        }

        public static string GetString52()
        {
            // Bytes 0x2f9 to 0x305 cross position 768 (0x300), so the position part of the mask
            // wraps again inside this slice.
            return (CachedStrings[0x34] ?? DecodeString(0x34, 0x2f9, 13));
        }

        public static string GetString53()
        {
            return (CachedStrings[0x35] ?? DecodeString(0x35, 0x306, 0x16));
        }

        public static string GetString54()
        {
            return (CachedStrings[0x36] ?? DecodeString(0x36, 0x31c, 0x10));
        }

        public static string GetString55()
        {
            return (CachedStrings[0x37] ?? DecodeString(0x37, 0x32c, 0x10));
        }

        public static string GetString56()
        {
            return (CachedStrings[0x38] ?? DecodeString(0x38, 0x33c, 7));
        }

        public static string GetString57()
        {
            return (CachedStrings[0x39] ?? DecodeString(0x39, 0x343, 0x13));
        }

        public static string GetString58()
        {
            return (CachedStrings[0x3a] ?? DecodeString(0x3a, 0x356, 0x11));
        }

        public static string GetString59()
        {
            return (CachedStrings[0x3b] ?? DecodeString(0x3b, 0x367, 13));
        }

        public static string GetString60()
        {
            // Start 0x374 is 884, and its 20 bytes run to 903.
            return (CachedStrings[60] ?? DecodeString(60, 0x374, 20));
        }

        public static string GetString61()
        {
            return (CachedStrings[0x3d] ?? DecodeString(0x3d, 0x388, 0x12));
        }

        public static string GetString62()
        {
            return (CachedStrings[0x3e] ?? DecodeString(0x3e, 0x39a, 14));
        }

        public static string GetString63()
        {
            return (CachedStrings[0x3f] ?? DecodeString(0x3f, 0x3a8, 0x16));
        }

        public static string GetString64()
        {
            return (CachedStrings[0x40] ?? DecodeString(0x40, 0x3be, 12));
        }

        public static string GetString65()
        {
            // Start 970 is 0x3ca = 0x3be + 12 from slot 64. Its 23 bytes end at 992.
            return (CachedStrings[0x41] ?? DecodeString(0x41, 970, 0x17));
        }

        public static string GetString66()
        {
            return (CachedStrings[0x42] ?? DecodeString(0x42, 0x3e1, 15));
        }

        public static string GetString67()
        {
            return (CachedStrings[0x43] ?? DecodeString(0x43, 0x3f0, 13));
        }

        public static string GetString68()
        {
            // Bytes 0x3fd to 0x404 cross 1024 (0x400), another point where the position part of
            // the mask wraps.
            return (CachedStrings[0x44] ?? DecodeString(0x44, 0x3fd, 8));
        }

        public static string GetString69()
        {
            return (CachedStrings[0x45] ?? DecodeString(0x45, 0x405, 14));
        }

        public static string GetString70()
        {
            return (CachedStrings[70] ?? DecodeString(70, 0x413, 12));
        }

        public static string GetString71()
        {
            return (CachedStrings[0x47] ?? DecodeString(0x47, 0x41f, 7));
        }

        public static string GetString72()
        {
            return (CachedStrings[0x48] ?? DecodeString(0x48, 0x426, 13));
        }

        public static string GetString73()
        {
            return (CachedStrings[0x49] ?? DecodeString(0x49, 0x433, 11));
        }

        public static string GetString74()
        {
            return (CachedStrings[0x4a] ?? DecodeString(0x4a, 0x43e, 6));
        }

        public static string GetString75()
        {
            return (CachedStrings[0x4b] ?? DecodeString(0x4b, 0x444, 12));
        }

        public static string GetString76()
        {
            return (CachedStrings[0x4c] ?? DecodeString(0x4c, 0x450, 10));
        }

        public static string GetString77()
        {
            return (CachedStrings[0x4d] ?? DecodeString(0x4d, 0x45a, 5));
        }

        public static string GetString78()
        {
            return (CachedStrings[0x4e] ?? DecodeString(0x4e, 0x45f, 0x12));
        }

        public static string GetString79()
        {
            return (CachedStrings[0x4f] ?? DecodeString(0x4f, 0x471, 0x1a));
        }

        public static string GetString80()
        {
            return (CachedStrings[80] ?? DecodeString(80, 0x48b, 0x1c));
        }

        public static string GetString81()
        {
            return (CachedStrings[0x51] ?? DecodeString(0x51, 0x4a7, 0x10));
        }

        public static string GetString82()
        {
            return (CachedStrings[0x52] ?? DecodeString(0x52, 0x4b7, 8));
        }

        public static string GetString83()
        {
            return (CachedStrings[0x53] ?? DecodeString(0x53, 0x4bf, 9));
        }

        public static string GetString84()
        {
            return (CachedStrings[0x54] ?? DecodeString(0x54, 0x4c8, 6));
        }

        public static string GetString85()
        {
            return (CachedStrings[0x55] ?? DecodeString(0x55, 0x4ce, 15));
        }

        public static string GetString86()
        {
            return (CachedStrings[0x56] ?? DecodeString(0x56, 0x4dd, 6));
        }

        public static string GetString87()
        {
            return (CachedStrings[0x57] ?? DecodeString(0x57, 0x4e3, 12));
        }

        public static string GetString88()
        {
            // Bytes 0x4ef to 0x502 cross 1280 (0x500).
            return (CachedStrings[0x58] ?? DecodeString(0x58, 0x4ef, 20));
        }

        public static string GetString89()
        {
            return (CachedStrings[0x59] ?? DecodeString(0x59, 0x503, 0x11));
        }

        public static string GetString90()
        {
            return (CachedStrings[90] ?? DecodeString(90, 0x514, 13));
        }

        public static string GetString91()
        {
            return (CachedStrings[0x5b] ?? DecodeString(0x5b, 0x521, 15));
        }

        public static string GetString92()
        {
            return (CachedStrings[0x5c] ?? DecodeString(0x5c, 0x530, 6));
        }

        public static string GetString93()
        {
            return (CachedStrings[0x5d] ?? DecodeString(0x5d, 0x536, 10));
        }

        public static string GetString94()
        {
            return (CachedStrings[0x5e] ?? DecodeString(0x5e, 0x540, 0x13));
        }

        public static string GetString95()
        {
            // Covers bytes 0x553 to 0x581, 47 long, one of the longer slices.
            return (CachedStrings[0x5f] ?? DecodeString(0x5f, 0x553, 0x2f));
        }

        public static string GetString96()
        {
            return (CachedStrings[0x60] ?? DecodeString(0x60, 0x582, 0x13));
        }

        public static string GetString97()
        {
            // The longest slice: 0x48 = 72 bytes, from 0x595 to 0x5dc (1429 to 1500).
            return (CachedStrings[0x61] ?? DecodeString(0x61, 0x595, 0x48));
        }

        public static string GetString98()
        {
            return (CachedStrings[0x62] ?? DecodeString(0x62, 0x5dd, 13));
        }

        public static string GetString99()
        {
            return (CachedStrings[0x63] ?? DecodeString(0x63, 0x5ea, 7));
        }

        public static string GetString100()
        {
            return (CachedStrings[100] ?? DecodeString(100, 0x5f1, 12));
        }

        public static string GetString101()
        {
            // Bytes 0x5fd to 0x602 cross 1536 (0x600).
            return (CachedStrings[0x65] ?? DecodeString(0x65, 0x5fd, 6));
        }

        public static string GetString102()
        {
            return (CachedStrings[0x66] ?? DecodeString(0x66, 0x603, 0x12));
        }

        public static string GetString103()
        {
            return (CachedStrings[0x67] ?? DecodeString(0x67, 0x615, 6));
        }

        public static string GetString104()
        {
            return (CachedStrings[0x68] ?? DecodeString(0x68, 0x61b, 0x16));
        }

        public static string GetString105()
        {
            return (CachedStrings[0x69] ?? DecodeString(0x69, 0x631, 7));
        }

        public static string GetString106()
        {
            return (CachedStrings[0x6a] ?? DecodeString(0x6a, 0x638, 0x13));
        }

        public static string GetString107()
        {
            return (CachedStrings[0x6b] ?? DecodeString(0x6b, 0x64b, 0x12));
        }

        public static string GetString108()
        {
            return (CachedStrings[0x6c] ?? DecodeString(0x6c, 0x65d, 15));
        }

        public static string GetString109()
        {
            // Covers bytes 0x66c to 0x69f, 52 long; slot 110 then adds 53 more, up to 0x6d4.
            return (CachedStrings[0x6d] ?? DecodeString(0x6d, 0x66c, 0x34));
        }

        public static string GetString110()
        {
            return (CachedStrings[110] ?? DecodeString(110, 0x6a0, 0x35));
        }

        public static string GetString111()
        {
            // Slots 111 to 114 are short, 4 or 5 bytes each, and together fill 0x6d5 to 0x6e6.
            return (CachedStrings[0x6f] ?? DecodeString(0x6f, 0x6d5, 4));
        }

        public static string GetString112()
        {
            return (CachedStrings[0x70] ?? DecodeString(0x70, 0x6d9, 5));
        }

        public static string GetString113()
        {
            return (CachedStrings[0x71] ?? DecodeString(0x71, 0x6de, 5));
        }

        public static string GetString114()
        {
            return (CachedStrings[0x72] ?? DecodeString(0x72, 0x6e3, 4));
        }

        public static string GetString115()
        {
            // Covers bytes 0x6e7 to 0x71e, 56 long, crossing 1792 (0x700).
            return (CachedStrings[0x73] ?? DecodeString(0x73, 0x6e7, 0x38));
        }

        public static string GetString116()
        {
            return (CachedStrings[0x74] ?? DecodeString(0x74, 0x71f, 11));
        }

        public static string GetString117()
        {
            return (CachedStrings[0x75] ?? DecodeString(0x75, 0x72a, 11));
        }

        public static string GetString118()
        {
            // Slots 116, 117 and 118 each take 11 bytes, back to back from 0x71f to 0x73f.
            return (CachedStrings[0x76] ?? DecodeString(0x76, 0x735, 11));
        }

        public static string GetString119()
        {
            return (CachedStrings[0x77] ?? DecodeString(0x77, 0x740, 12));
        }

        public static string GetString120()
        {
            return (CachedStrings[120] ?? DecodeString(120, 0x74c, 12));
        }

        public static string GetString121()
        {
            return (CachedStrings[0x79] ?? DecodeString(0x79, 0x758, 8));
        }

        public static string GetString122()
        {
            return (CachedStrings[0x7a] ?? DecodeString(0x7a, 0x760, 8));
        }

        public static string GetString123()
        {
            return (CachedStrings[0x7b] ?? DecodeString(0x7b, 0x768, 12));
        }

        public static string GetString124()
        {
            return (CachedStrings[0x7c] ?? DecodeString(0x7c, 0x774, 12));
        }

        public static string GetString125()
        {
            return (CachedStrings[0x7d] ?? DecodeString(0x7d, 0x780, 13));
        }

        public static string GetString126()
        {
            return (CachedStrings[0x7e] ?? DecodeString(0x7e, 0x78d, 13));
        }

        public static string GetString127()
        {
            return (CachedStrings[0x7f] ?? DecodeString(0x7f, 0x79a, 8));
        }

        public static string GetString128()
        {
            // Slots 128 and 129 each span 22 bytes: 0x7a2 to 0x7b7, then 0x7b8 to 0x7cd.
            return (CachedStrings[0x80] ?? DecodeString(0x80, 0x7a2, 0x16));
        }

        public static string GetString129()
        {
            return (CachedStrings[0x81] ?? DecodeString(0x81, 0x7b8, 0x16));
        }

        public static string GetString130()
        {
            return (CachedStrings[130] ?? DecodeString(130, 0x7ce, 7));
        }

        public static string GetString131()
        {
            return (CachedStrings[0x83] ?? DecodeString(0x83, 0x7d5, 9));
        }

        public static string GetString132()
        {
            return (CachedStrings[0x84] ?? DecodeString(0x84, 0x7de, 9));
        }

        public static string GetString133()
        {
            return (CachedStrings[0x85] ?? DecodeString(0x85, 0x7e7, 14));
        }

        public static string GetString134()
        {
            // Bytes 0x7f5 to 0x802 cross 2048 (0x800).
            return (CachedStrings[0x86] ?? DecodeString(0x86, 0x7f5, 14));
        }

        public static string GetString135()
        {
            return (CachedStrings[0x87] ?? DecodeString(0x87, 0x803, 8));
        }

        public static string GetString136()
        {
            return (CachedStrings[0x88] ?? DecodeString(0x88, 0x80b, 8));
        }

        public static string GetString137()
        {
            return (CachedStrings[0x89] ?? DecodeString(0x89, 0x813, 11));
        }

        public static string GetString138()
        {
            return (CachedStrings[0x8a] ?? DecodeString(0x8a, 0x81e, 11));
        }

        public static string GetString139()
        {
            return (CachedStrings[0x8b] ?? DecodeString(0x8b, 0x829, 9));
        }

        public static string GetString140()
        {
            // Slots 139 and 140 each take 9 bytes, together covering 0x829 to 0x83a.
            return (CachedStrings[140] ?? DecodeString(140, 0x832, 9));
        }

        public static string GetString141()
        {
            return (CachedStrings[0x8d] ?? DecodeString(0x8d, 0x83b, 7));
        }

        public static string GetString142()
        {
            return (CachedStrings[0x8e] ?? DecodeString(0x8e, 0x842, 7));
        }

        public static string GetString143()
        {
            return (CachedStrings[0x8f] ?? DecodeString(0x8f, 0x849, 13));
        }

        public static string GetString144()
        {
            return (CachedStrings[0x90] ?? DecodeString(0x90, 0x856, 9));
        }

        public static string GetString145()
        {
            return (CachedStrings[0x91] ?? DecodeString(0x91, 0x85f, 9));
        }

        public static string GetString146()
        {
            return (CachedStrings[0x92] ?? DecodeString(0x92, 0x868, 8));
        }

        public static string GetString147()
        {
            return (CachedStrings[0x93] ?? DecodeString(0x93, 0x870, 8));
        }

        public static string GetString148()
        {
            return (CachedStrings[0x94] ?? DecodeString(0x94, 0x878, 12));
        }

        public static string GetString149()
        {
            return (CachedStrings[0x95] ?? DecodeString(0x95, 0x884, 12));
        }

        public static string GetString150()
        {
            // Covers bytes 0x890 to 0x8a1, 18 long.
            return (CachedStrings[150] ?? DecodeString(150, 0x890, 0x12));
        }

        public static string GetString151()
        {
            return (CachedStrings[0x97] ?? DecodeString(0x97, 0x8a2, 7));
        }

        public static string GetString152()
        {
            return (CachedStrings[0x98] ?? DecodeString(0x98, 0x8a9, 7));
        }

        public static string GetString153()
        {
            // Slots 151, 152 and 153 each take 7 bytes, back to back from 0x8a2 to 0x8b6.
            return (CachedStrings[0x99] ?? DecodeString(0x99, 0x8b0, 7));
        }

        public static string GetString154()
        {
            return (CachedStrings[0x9a] ?? DecodeString(0x9a, 0x8b7, 0x12));
        }

        public static string GetString155()
        {
            return (CachedStrings[0x9b] ?? DecodeString(0x9b, 0x8c9, 7));
        }

        public static string GetString156()
        {
            return (CachedStrings[0x9c] ?? DecodeString(0x9c, 0x8d0, 14));
        }

        public static string GetString157()
        {
            return (CachedStrings[0x9d] ?? DecodeString(0x9d, 0x8de, 14));
        }

        public static string GetString158()
        {
            return (CachedStrings[0x9e] ?? DecodeString(0x9e, 0x8ec, 11));
        }

        public static string GetString159()
        {
            // From here on the slices are 3 or 4 bytes; slot 159 takes 0x8f7 to 0x8f9.
            return (CachedStrings[0x9f] ?? DecodeString(0x9f, 0x8f7, 3));
        }

        public static string GetString160()
        {
            return (CachedStrings[160] ?? DecodeString(160, 0x8fa, 3));
        }

        public static string GetString161()
        {
            // Bytes 0x8fd to 0x900 cross 2304 (0x900), so the last byte of this slice was unmasked
            // with 0xAA alone.
            return (CachedStrings[0xa1] ?? DecodeString(0xa1, 0x8fd, 4));
        }

        public static string GetString162()
        {
            return (CachedStrings[0xa2] ?? DecodeString(0xa2, 0x901, 3));
        }

        public static string GetString163()
        {
            return (CachedStrings[0xa3] ?? DecodeString(0xa3, 0x904, 3));
        }

        public static string GetString164()
        {
            return (CachedStrings[0xa4] ?? DecodeString(0xa4, 0x907, 3));
        }

        public static string GetString165()
        {
            return (CachedStrings[0xa5] ?? DecodeString(0xa5, 0x90a, 4));
        }

        public static string GetString166()
        {
            return (CachedStrings[0xa6] ?? DecodeString(0xa6, 0x90e, 3));
        }

        public static string GetString167()
        {
            // The final slice, 0x911 to 0x913, ends at 0x914 = 2324, the buffer's length. So every
            // byte of the table belongs to exactly one slice, and none lies past the end.
            return (CachedStrings[0xa7] ?? DecodeString(0xa7, 0x911, 3));
        }

        /// <summary>
        /// Runs once, before any static member of the class is first used, so every getter finds an
        /// allocated cache and an already unmasked buffer.
        /// </summary>
        static StringResources()
        {
            // These stored bytes are masked by position, so they are not readable text until the
            // loop below runs. The getters' start offsets index into this array.
            byte[] buffer = new byte[] { 
                228, 202, 197, 204, 232, 218, 192, 193, 236, 194, 205, 196, 234, 194, 202, 194,
                206, 211, 236, 208, 211, 218, 232, 216, 202, 199, 228, 216, 219, 210, 231, 193,
                235, 249, 252, 221, 231, 226, 233, 222, 246, 226, 242, 245, 210, 238, 233, 224,
                206, 254, 224, 237, 219, 241, 248, 201, 251, 254, 245, 197, 243, 239, 224, 208,
                132, 143, 188, 128, 131, 138, 175, 133, 135, 128, 139, 132, 130, 147, 133, 135,
                185, 148, 150, 141, 140, 144, 144, 204, 134, 146, 146, 161, 151, 144, 145, 165,
                171, 172, 173, 154, 167, 181, 169, 157, 163, 164, 165, 225, 149, 174, 190, 160,
                189, 169, 183, 172, 174, 157, 179, 165, 130, 178, 183, 180, 133, 190, 174, 176,
                73, 68, 69, 75, 65, 109, 67, 85, 114, 66, 71, 68, 117, 78, 94, 64,
                72, 90, 92, 80, 81, 125, 73, 73, 70, 92, 94, 97, 87, 80, 81, 102,
                99, 113, 109, 74, 123, 124, 120, 98, 111, 69, 105, 121, 99, 99, 118, 100,
                126, 114, 119, 91, 107, 107, 104, 114, 124, 67, 113, 118, 115, 68, 125, 111,
                15, 47, 13, 15, 15, 26, 0, 25, 38, 6, 6, 0, 19, 11, 16, 69,
                82, 91, 45, 10, 27, 95, 53, 16, 19, 20, 21, 81, 37, 30, 14, 16,
                99, 63, 41, 43, 30, 46, 43, 40, 11, 46, 33, 38, 35, 23, 43, 54,
                51, 47, 49, 54, 48, 22, 49, 60, 53, 54, 112, 1, 57, 36, 61, 33,
                195, 196, 198, 206, 220, 192, 217, 221, 224, 204, 216, 232, 203, 198, 195, 192,
                234, 212, 203, 208, 202, 214, 211, 211, 194, 210, 222, 212, 218, 254, 217, 212,
                237, 238, 203, 252, 253, 251, 227, 224, 210, 236, 243, 232, 242, 238, 235, 235,
                246, 250, 250, 252, 242, 199, 196, 176, 223, 242, 226, 246, 255, 249, 174, 249,
                139, 137, 141, 133, 183, 182, 193, 160, 131, 145, 135, 136, 136, 221, 138, 144,
                158, 178, 149, 152, 153, 154, 172, 146, 129, 154, 132, 152, 153, 153, 173, 152,
                171, 185, 175, 160, 160, 161, 185, 169, 139, 174, 161, 166, 163, 151, 171, 182,
                179, 175, 177, 182, 176, 135, 177, 188, 160, 180, 185, 191, 164, 182, 176, 188,
                69, 105, 93, 93, 90, 64, 66, 100, 79, 66, 71, 68, 118, 72, 87, 76,
                78, 82, 87, 87, 122, 90, 90, 92, 71, 95, 68, 117, 83, 81, 85, 64,
                102, 127, 40, 33, 62, 35, 60, 36, 112, 98, 100, 104, 105, 69, 113, 113,
                110, 116, 118, 80, 115, 126, 123, 120, 66, 124, 99, 120, 98, 126, 123, 123,
                41, 30, 27, 29, 1, 2, 47, 24, 17, 23, 15, 12, 20, 6, 0, 12,
                21, 57, 13, 13, 10, 16, 18, 52, 31, 18, 23, 20, 38, 24, 7, 28,
                62, 34, 39, 39, 13, 42, 34, 57, 39, 49, 3, 36, 40, 51, 33, 55,
                46, 58, 58, 9, 63, 56, 57, 20, 63, 50, 55, 52, 5, 62, 46, 48,
                227, 198, 201, 206, 203, 143, 255, 196, 216, 198, 199, 211, 201, 210, 212, 231,
                213, 195, 241, 212, 223, 216, 217, 238, 219, 201, 213, 195, 215, 211, 221, 218,
                200, 254, 252, 253, 225, 225, 214, 226, 237, 238, 212, 238, 192, 238, 240, 223,
                245, 244, 245, 185, 202, 240, 188, 219, 251, 231, 224, 240, 248, 242, 248, 220,
                135, 138, 143, 140, 173, 154, 159, 153, 141, 142, 179, 136, 156, 130, 136, 132,
                152, 158, 148, 176, 147, 158, 155, 152, 165, 154, 148, 133, 158, 160, 157, 145,
                190, 163, 242, 165, 175, 173, 169, 161, 139, 174, 161, 166, 163, 143, 161, 172,
                189, 179, 172, 145, 187, 182, 187, 181, 166, 233, 190, 164, 178, 158, 185, 180,
                77, 78, 127, 64, 74, 91, 68, 67, 87, 71, 105, 76, 71, 64, 65, 109,
                95, 82, 95, 81, 74, 77, 93, 89, 91, 92, 114, 68, 66, 67, 91, 91,
                67, 102, 105, 110, 107, 92, 101, 119, 103, 80, 116, 115, 99, 115, 103, 109,
                78, 116, 94, 112, 106, 76, 104, 111, 119, 103, 115, 121, 54, 67, 123, 53,
                44, 2, 28, 27, 15, 11, 5, 2, 32, 22, 20, 21, 9, 9, 45, 8,
                27, 28, 29, 42, 23, 5, 25, 62, 7, 0, 4, 30, 27, 5, 21, 17,
                35, 36, 10, 60, 58, 59, 35, 35, 11, 46, 33, 38, 35, 8, 54, 44,
                61, 50, 54, 56, 50, 12, 53, 39, 55, 28, 34, 56, 49, 62, 58, 52,
                198, 139, 251, 192, 212, 202, 216, 204, 192, 243, 193, 198, 195, 244, 193, 198,
                207, 201, 209, 205, 199, 236, 217, 201, 198, 218, 222, 214, 229, 210, 215, 192,
                248, 226, 252, 240, 174, 220, 233, 249, 246, 234, 238, 230, 225, 245, 235, 240,
                234, 217, 247, 225, 205, 250, 255, 232, 224, 250, 228, 232, 211, 249, 245, 247,
                134, 142, 140, 157, 139, 151, 152, 175, 141, 155, 181, 146, 131, 149, 180, 132,
                137, 136, 143, 150, 140, 155, 144, 156, 144, 150, 156, 164, 133, 146, 134, 165,
                171, 184, 187, 190, 161, 189, 168, 152, 177, 166, 178, 225, 150, 166, 183, 182,
                173, 180, 170, 189, 170, 186, 164, 169, 144, 188, 168, 158, 161, 185, 177, 167,
                122, 74, 91, 90, 89, 64, 94, 73, 78, 66, 66, 68, 74, 104, 83, 75,
                95, 73, 104, 88, 77, 76, 75, 82, 64, 87, 127, 70, 88, 82, 70, 21,
                90, 106, 123, 122, 121, 96, 126, 105, 118, 98, 98, 81, 103, 96, 97, 65,
                117, 120, 109, 116, 123, 113, 104, 78, 119, 103, 100, 120, 120, 112, 68, 81,
                44, 75, 56, 27, 1, 31, 9, 31, 22, 26, 7, 19, 9, 18, 20, 39,
                21, 3, 60, 22, 29, 10, 17, 24, 28, 7, 35, 20, 2, 3, 29, 27,
                45, 63, 45, 49, 58, 13, 35, 53, 9, 38, 57, 54, 41, 53, 32, 54,
                54, 58, 58, 60, 50, 20, 57, 36, 37, 60, 34, 53, 37, 28, 49, 44,
                221, 196, 218, 205, 221, 219, 201, 213, 214, 225, 207, 217, 245, 210, 198, 207,
                223, 216, 204, 213, 223, 221, 217, 209, 225, 198, 210, 219, 211, 212, 192, 230,
                255, 233, 226, 236, 237, 251, 248, 232, 250, 247, 194, 238, 254, 198, 241, 241,
                242, 244, 234, 245, 255, 253, 249, 241, 211, 230, 228, 249, 249, 229, 213, 224,
                158, 131, 135, 155, 154, 138, 148, 153, 160, 140, 152, 181, 143, 147, 136, 128,
                150, 154, 154, 156, 146, 171, 149, 137, 158, 150, 164, 152, 130, 155, 145, 182,
                165, 165, 190, 172, 188, 187, 159, 168, 182, 183, 169, 175, 161, 145, 173, 160,
                173, 136, 168, 188, 189, 182, 186, 164, 242, 178, 240, 167, 183, 187, 189, 177,
                10, 77, 65, 69, 75, 15, 92, 76, 86, 75, 14, 114, 86, 66, 71, 76,
                92, 66, 24, 88, 30, 73, 93, 81, 91, 87, 16, 87, 89, 91, 80, 80,
                120, 43, 120, 104, 122, 103, 34, 106, 112, 108, 117, 113, 68, 104, 124, 86,
                127, 111, 108, 112, 112, 120, 111, 78, 119, 103, 100, 120, 120, 112, 103, 114,
                24, 4, 29, 25, 44, 0, 20, 88, 45, 22, 20, 17, 19, 19, 20, 4,
                20, 30, 20, 63, 17, 19, 24, 24, 0, 35, 17, 5, 30, 27, 21, 23,
                47, 39, 122, 15, 33, 35, 40, 40, 48, 99, 16, 32, 50, 47, 126, 8,
                51, 56, 42, 54, 45, 48, 58, 41, 114, 0, 49, 63, 37, 119, 7, 48,
                216, 194, 206, 221, 203, 215, 216, 239, 205, 219, 230, 206, 202, 195, 193, 215,
                234, 218, 204, 209, 206, 222, 210, 216, 222, 245, 217, 221, 211, 231, 213, 193,
                226, 255, 237, 241, 250, 205, 227, 245, 196, 234, 236, 228, 214, 230, 240, 237,
                246, 250, 250, 252, 242, 174, 218, 244, 254, 246, 176, 193, 247, 227, 252, 175,
                152, 138, 140, 128, 129, 173, 153, 153, 150, 140, 142, 160, 138, 139, 176, 138,
                181, 149, 157, 170, 151, 145, 155, 145, 151, 211, 160, 181, 176, 215, 178, 156,
                166, 174, 232, 233, 238, 239, 228, 140, 174, 175, 224, 168, 171, 166, 163, 160,
                250, 189, 177, 181, 187, 172, 252, 180, 188, 243, 191, 191, 179, 247, 164, 177,
                76, 2, 90, 72, 74, 70, 67, 111, 87, 87, 84, 78, 72, 104, 74, 64,
                110, 84, 119, 87, 91, 118, 82, 89, 91, 69, 89, 85, 67, 86, 88, 21,
                90, 79, 78, 41, 72, 102, 96, 104, 34, 35, 32, 41, 73, 105, 97, 37,
                115, 118, 121, 126, 123, 63, 122, 116, 126, 118, 48, 102, 127, 123, 120, 53,
                8, 14, 72, 10, 1, 1, 26, 8, 16, 23, 5, 5, 70, 19, 11, 69,
                21, 21, 29, 89, 14, 27, 26, 93, 20, 26, 28, 20, 95, 21, 1, 1,
                62, 36, 38, 10, 33, 33, 58, 40, 48, 55, 3, 46, 40, 49, 33, 55,
                46, 57, 45, 45, 42, 48, 50, 30, 51, 61, 51, 52, 58, 20, 53, 59,
                201, 206, 196, 203, 219, 219, 216, 194, 204, 225, 210, 206, 209, 212, 193, 227,
                213, 215, 220, 220, 204, 253, 206, 210, 197, 192, 213, 225, 242, 241, 148, 211,
                227, 231, 237, 169, 166, 165, 162, 253, 230, 229, 169, 253, 172, 169, 244, 225,
                252, 249, 237, 237, 234, 240, 242, 172, 241, 252, 254, 231, 243, 229, 224, 198,
                143, 159, 156, 128, 128, 136, 186, 132, 135, 148, 209, 162, 137, 137, 146, 128,
                136, 143, 171, 156, 138, 139, 149, 147, 149, 181, 159, 131, 155, 180, 155, 155,
                188, 174, 186, 189, 238, 156, 169, 185, 182, 170, 174, 166, 132, 162, 183, 177,
                250, 146, 181, 184, 185, 186, 252, 169, 189, 243, 128, 149, 144, 247, 151, 186,
                68, 93, 77, 91, 90, 74, 94, 13, 10, 75, 84, 85, 86, 29, 11, 10,
                77, 76, 79, 23, 87, 72, 89, 78, 93, 85, 68, 31, 85, 88, 89, 28,
                72, 126, 113, 41, 111, 47, 111, 101, 103, 98, 112, 33, 106, 110, 103, 96,
                116, 104, 125, 57, 106, 112, 60, 111, 119, 126, 127, 103, 115, 55, 96, 125,
                3, 24, 70, 73, 70, 24, 27, 26, 76, 10, 23, 4, 21, 8, 2, 17,
                84, 24, 23, 20, 87, 81, 8, 20, 20, 93, 4, 24, 16, 17, 90, 33,
                3, 13, 14, 103, 26, 6, 10, 26, 39, 33, 20, 46, 41, 44, 33, 55,
                116, 12, 61, 16, 51, 62, 59, 56, 6, 60, 0, 21, 16, 121, 4, 39,
                207, 216, 205, 199, 218, 206, 216, 196, 205, 205, 142, 241, 212, 200, 212, 192,
                200, 207, 209, 220, 205, 145, 238, 216, 193, 220, 197, 195, 213, 210, 199, 244,
                238, 239, 206, 224, 226, 234, 211, 188, 176, 187, 193, 229, 226, 193, 237, 233,
                255, 232, 199, 168, 168, 222, 248, 249, 212, 250, 252, 244, 229, 200, 167, 167,
                171, 143, 140, 175, 129, 131, 136, 136, 144, 188, 209, 215, 167, 131, 128, 163,
                149, 151, 156, 156, 140, 160, 207, 207, 177, 159, 149, 144, 132, 168, 197, 195,
                137, 167, 173, 168, 188, 144, 255, 255, 129, 172, 174, 181, 167, 164, 176, 144,
                169, 132, 233, 239, 157, 176, 178, 169, 179, 176, 164, 132, 165, 136, 231, 231,
                105, 68, 70, 93, 92, 64, 64, 125, 78, 66, 89, 16, 16, 100, 75, 75,
                78, 73, 87, 85, 110, 83, 93, 68, 1, 1, 115, 67, 89, 68, 71, 106,
                59, 61, 76, 102, 109, 122, 97, 104, 108, 119, 95, 81, 116, 104, 116, 96,
                104, 111, 113, 124, 109, 64, 45, 43, 86, 124, 115, 100, 123, 114, 122, 97,
                53, 59, 26, 6, 30, 10, 30, 25, 11, 6, 19, 62, 85, 85, 33, 29,
                19, 15, 39, 72, 72, 58, 4, 13, 29, 1, 4, 46, 71, 65, 49, 13,
                58, 36, 58, 61, 17, 124, 126, 4, 44, 48, 37, 51, 50, 1, 45, 41,
                63, 40, 7, 104, 104, 22, 50, 46, 55, 33, 36, 23, 63, 59, 49, 38,
                245, 152, 154, 228, 203, 221, 203, 200, 253, 146, 150, 236, 195, 213, 195, 192,
                229, 136, 138, 244, 209, 201, 217, 249, 221, 196, 222, 238, 135, 129, 249, 218,
                252, 238, 204, 230, 249, 225, 211, 190, 176, 206, 239, 247, 227, 210, 244, 218,
                171, 173, 213, 246, 232, 250, 201, 237, 205, 160, 162, 222, 230, 242, 250, 202,
                219, 221, 167, 153, 139, 129, 179, 222, 208, 179, 146, 142, 133, 130, 151, 150,
                147, 149, 159, 166, 207, 201, 174, 152, 159, 156, 134, 148, 169, 198, 194, 167,
                175, 166, 167, 191, 171, 144, 255, 255, 144, 166, 179, 164, 178, 152, 245, 243,
                136, 190, 171, 188, 170, 128, 239, 239, 129, 182, 188, 180, 181, 163, 189, 186,
                68, 116, 25, 31, 125, 74, 64, 72, 65, 87, 73, 78, 72, 120, 23, 23,
                105, 75, 93, 90, 87, 89, 69, 105, 91, 94, 85, 120, 88, 101, 85, 91,
                109, 110, 91, 125, 97, 127, 83, 60, 52, 80, 116, 110, 118, 88, 55, 55,
                78, 114, 123, 114, 65, 46, 42, 73, 123, 126, 117, 88, 120, 97, 117, 121,
                3, 15, 37, 12, 29, 28, 13, 10, 7, 52, 1, 8, 18, 56, 85, 83,
                41, 19, 23, 14, 63, 25, 8, 24, 0, 62, 21, 3, 17, 18, 36, 25,
                43, 50, 9, 47, 58, 42, 62, 0, 39, 49, 39, 36, 15, 42, 37, 34,
                63, 123, 30, 48, 50, 58, 47, 45, 60, 52, 58, 33, 49, 61, 36, 48,
                205, 201, 197, 217, 201, 198, 202, 217, 203, 197, 212, 200, 192, 193, 193, 200,
                220, 204, 213, 223
             };
            // Sized to 0xa8 = 168 to match GetString0 through GetString167. An index of 168 or
            // more would throw IndexOutOfRangeException.
            CachedStrings = new string[0xa8];
            // The field and the local refer to the same array, so the loop below, which writes
            // through the field, changes these bytes and no copy is made.
            EncodedBytes = buffer;
            // The loop covers all 2324 bytes, and the static constructor guarantees it finishes
            // before any getter can read a slice.
            for (int i = 0; i < EncodedBytes.Length; i++)
            {
                // Each byte is XORed with the low 8 bits of its position and with 170 (0xAA). The
                // XOR promotes to int, and the byte cast keeps only the low byte. At position 300
                // (0x12C) the key is 0x2C ^ 0xAA = 0x86; at 0 and at 256 it is 0xAA alone.
                // Applying the step twice restores the masked byte, so it must run exactly once.
                EncodedBytes[i] = (byte) ((EncodedBytes[i] ^ i) ^ 170);
            }
        }
    }
}
