/*
 * Keeps a block of masked bytes, which the static constructor unmasks once, and a table of 167
 * string slots, and hands out each string on demand from its own fixed byte slice. The static
 * constructor runs before any accessor or field is used. It allocates the slot table, rebuilds the
 * byte block by XORing each byte with its position and a constant, then publishes the block. Each
 * numbered accessor returns its slot if it is already filled; otherwise it calls DecodeString with
 * its slot number, byte offset and byte length, which decodes the slice as UTF-8, stores the
 * result in that slot and returns it. The two static arrays are the only shared state, and later
 * calls reuse the stored string instead of decoding it again.
 */
namespace Caching
{
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Every field of the class is static, so the layout setting governs no instance fields.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class EncodedStringCache
    {
        /// <summary>
        /// Unmasked byte block that every slice is read from. The static constructor assigns it
        /// only after every byte has been unmasked, so it never publishes a partly unmasked block.
        /// Slices index it by absolute offset, so replacing or resizing it from elsewhere in the
        /// assembly would shift or break every accessor's bounds.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per accessor, 167 in all (0xa7), indexed 0 to 166; a null slot means the string
        /// has not been decoded yet. The field is internal and writable, so anything stored in a
        /// slot from elsewhere is returned as is, and a slot set back to null is decoded again on
        /// the next call.
        /// </summary>
        internal static string[] CachedStrings;

        /// <summary>
        /// Decodes one slice and fills its slot. index must match the slot the caller checked, and
        /// offset plus length must stay within EncodedBytes; otherwise GetString throws
        /// ArgumentOutOfRangeException before the slot is written.
        /// </summary>
        private static string DecodeString(int index, int offset, int length)
        {
            // length counts bytes, not characters, so a slice that holds multi-byte UTF-8
            // sequences yields a shorter string. Byte sequences that are not valid UTF-8 come back
            // as replacement characters rather than an exception, because Encoding.UTF8 uses a
            // replacement fallback.
            string text = Encoding.UTF8.GetString(EncodedBytes, offset, length);
            // Storing the result before returning lets the next call for this slot skip decoding.
            // There is no lock, so two threads making the first call at the same time may both
            // decode the same slice and both write; the later write replaces an equal string.
            CachedStrings[index] = text;
            return text;
        }

        public static string GetCachedString0()
        {
            // The ?? operator returns the stored string when the slot is non-null and skips the
            // call only in that case. On the first call the slot is null, so bytes 0 to 9 (offset
            // 0, length 10) are decoded and stored in slot 0.
            return (CachedStrings[0] ?? DecodeString(0, 0, 10));
        }

        public static string GetCachedString1()
        {
            // Slices sit back to back in the block: slot 1 starts at byte 10, exactly where slot
            // 0's ten bytes end, and covers bytes 10 to 19.
            return (CachedStrings[1] ?? DecodeString(1, 10, 10));
        }

        public static string GetCachedString2()
        {
            return (CachedStrings[2] ?? DecodeString(2, 20, 20));
        }

        public static string GetCachedString3()
        {
            // Slot 3 reads 0x12 = 18 bytes from offset 40, covering bytes 40 to 57; the next byte,
            // 58, is the 0x3a offset that slot 4 uses.
            return (CachedStrings[3] ?? DecodeString(3, 40, 0x12));
        }

        public static string GetCachedString4()
        {
            // Offsets are written in hex from here: 0x3a = 58 plus length 0x10 = 16 ends at byte
            // 73, and slot 5 begins at 0x4a = 74.
            return (CachedStrings[4] ?? DecodeString(4, 0x3a, 0x10));
        }

        public static string GetCachedString5()
        {
            return (CachedStrings[5] ?? DecodeString(5, 0x4a, 10));
        }

        public static string GetCachedString6()
        {
            return (CachedStrings[6] ?? DecodeString(6, 0x54, 8));
        }

        public static string GetCachedString7()
        {
            return (CachedStrings[7] ?? DecodeString(7, 0x5c, 0x13));
        }

        public static string GetCachedString8()
        {
            // Slot 8 runs from 0x6f = 111 for 0x1b = 27 bytes, ending at 137, so slot 9 starts at
            // 0x8a = 138.
            return (CachedStrings[8] ?? DecodeString(8, 0x6f, 0x1b));
        }

        public static string GetCachedString9()
        {
            return (CachedStrings[9] ?? DecodeString(9, 0x8a, 15));
        }

        public static string GetCachedString10()
        {
            return (CachedStrings[10] ?? DecodeString(10, 0x99, 12));
        }

        public static string GetCachedString11()
        {
            return (CachedStrings[11] ?? DecodeString(11, 0xa5, 0x18));
        }

        public static string GetCachedString12()
        {
            return (CachedStrings[12] ?? DecodeString(12, 0xbd, 12));
        }

        public static string GetCachedString13()
        {
            return (CachedStrings[13] ?? DecodeString(13, 0xc9, 0x12));
        }

        public static string GetCachedString14()
        {
            return (CachedStrings[14] ?? DecodeString(14, 0xdb, 0x1d));
        }

        public static string GetCachedString15()
        {
            // A four-byte slice at 0xf8 = 248 covers bytes 248 to 251; the result may hold fewer
            // than four characters if those bytes form a multi-byte sequence.
            return (CachedStrings[15] ?? DecodeString(15, 0xf8, 4));
        }

        public static string GetCachedString16()
        {
            // Slot numbers from 16 on are written in hex, 0x10 here. Slot 16 reads 0x11 = 17 bytes
            // from 0xfc = 252, so it spans bytes 252 to 268 and crosses position 256. That needs
            // no handling, because the constructor unmasked the whole block beforehand.
            return (CachedStrings[0x10] ?? DecodeString(0x10, 0xfc, 0x11));
        }

        public static string GetCachedString17()
        {
            return (CachedStrings[0x11] ?? DecodeString(0x11, 0x10d, 8));
        }

        public static string GetCachedString18()
        {
            return (CachedStrings[0x12] ?? DecodeString(0x12, 0x115, 0x11));
        }

        public static string GetCachedString19()
        {
            return (CachedStrings[0x13] ?? DecodeString(0x13, 0x126, 6));
        }

        public static string GetCachedString20()
        {
            // Offset 300 is written in decimal; it equals 0x12c, which is where slot 19's six
            // bytes from 0x126 end.
            return (CachedStrings[20] ?? DecodeString(20, 300, 0x19));
        }

        public static string GetCachedString21()
        {
            return (CachedStrings[0x15] ?? DecodeString(0x15, 0x145, 0x1a));
        }

        public static string GetCachedString22()
        {
            return (CachedStrings[0x16] ?? DecodeString(0x16, 0x15f, 15));
        }

        public static string GetCachedString23()
        {
            return (CachedStrings[0x17] ?? DecodeString(0x17, 0x16e, 13));
        }

        public static string GetCachedString24()
        {
            return (CachedStrings[0x18] ?? DecodeString(0x18, 0x17b, 13));
        }

        public static string GetCachedString25()
        {
            return (CachedStrings[0x19] ?? DecodeString(0x19, 0x188, 12));
        }

        public static string GetCachedString26()
        {
            // Slot 26 takes 0x1f = 31 bytes from 0x194 = 404, ending at 434, and slot 27 picks up
            // at 0x1b3 = 435.
            return (CachedStrings[0x1a] ?? DecodeString(0x1a, 0x194, 0x1f));
        }

        public static string GetCachedString27()
        {
            return (CachedStrings[0x1b] ?? DecodeString(0x1b, 0x1b3, 10));
        }

        public static string GetCachedString28()
        {
            return (CachedStrings[0x1c] ?? DecodeString(0x1c, 0x1bd, 8));
        }

        public static string GetCachedString29()
        {
            return (CachedStrings[0x1d] ?? DecodeString(0x1d, 0x1c5, 14));
        }

        public static string GetCachedString30()
        {
            return (CachedStrings[30] ?? DecodeString(30, 0x1d3, 11));
        }

        public static string GetCachedString31()
        {
            // Slot 31 has length zero at 0x1de, so it decodes no bytes and its result is empty. An
            // empty string is not null, so after the first call the ?? check returns it without
            // decoding again.
            return (CachedStrings[0x1f] ?? DecodeString(0x1f, 0x1de, 0));
        }

        public static string GetCachedString32()
        {
            // Slot 31 consumes no bytes, so slot 32 starts at the same offset, 0x1de = 478. Its
            // 0x39 = 57 bytes end at 534, and slot 33 begins at 0x217 = 535.
            return (CachedStrings[0x20] ?? DecodeString(0x20, 0x1de, 0x39));
        }

        public static string GetCachedString33()
        {
            return (CachedStrings[0x21] ?? DecodeString(0x21, 0x217, 0x18));
        }

        public static string GetCachedString34()
        {
            return (CachedStrings[0x22] ?? DecodeString(0x22, 0x22f, 13));
        }

        public static string GetCachedString35()
        {
            return (CachedStrings[0x23] ?? DecodeString(0x23, 0x23c, 11));
        }

        public static string GetCachedString36()
        {
            return (CachedStrings[0x24] ?? DecodeString(0x24, 0x247, 11));
        }

        public static string GetCachedString37()
        {
            return (CachedStrings[0x25] ?? DecodeString(0x25, 0x252, 10));
        }

        public static string GetCachedString38()
        {
            // Slot 38 takes four bytes, 0x25c = 604 through 607, and slot 39 begins at 0x260 =
            // 608.
            return (CachedStrings[0x26] ?? DecodeString(0x26, 0x25c, 4));
        }

        public static string GetCachedString39()
        {
            return (CachedStrings[0x27] ?? DecodeString(0x27, 0x260, 0x11));
        }

        public static string GetCachedString40()
        {
            return (CachedStrings[40] ?? DecodeString(40, 0x271, 20));
        }

        public static string GetCachedString41()
        {
            return (CachedStrings[0x29] ?? DecodeString(0x29, 0x285, 8));
        }

        public static string GetCachedString42()
        {
            return (CachedStrings[0x2a] ?? DecodeString(0x2a, 0x28d, 8));
        }

        public static string GetCachedString43()
        {
            return (CachedStrings[0x2b] ?? DecodeString(0x2b, 0x295, 11));
        }

        public static string GetCachedString44()
        {
            return (CachedStrings[0x2c] ?? DecodeString(0x2c, 0x2a0, 11));
        }

        public static string GetCachedString45()
        {
            return (CachedStrings[0x2d] ?? DecodeString(0x2d, 0x2ab, 20));
        }

        public static string GetCachedString46()
        {
            return (CachedStrings[0x2e] ?? DecodeString(0x2e, 0x2bf, 0x1a));
        }

        public static string GetCachedString47()
        {
            return (CachedStrings[0x2f] ?? DecodeString(0x2f, 0x2d9, 20));
        }

        public static string GetCachedString48()
        {
            return (CachedStrings[0x30] ?? DecodeString(0x30, 0x2ed, 13));
        }

        public static string GetCachedString49()
        {
            return (CachedStrings[0x31] ?? DecodeString(0x31, 0x2fa, 13));
        }

        public static string GetCachedString50()
        {
            // The slot is read as 0x32 and written as decimal 50; these are the same index, so the
            // read and the write refer to one slot.
            return (CachedStrings[0x32] ?? DecodeString(50, 0x307, 0x11));
        }

        public static string GetCachedString51()
        {
            return (CachedStrings[0x33] ?? DecodeString(0x33, 0x318, 0x11));
        }

        public static string GetCachedString52()
        {
            return (CachedStrings[0x34] ?? DecodeString(0x34, 0x329, 8));
        }

        public static string GetCachedString53()
        {
            return (CachedStrings[0x35] ?? DecodeString(0x35, 0x331, 10));
        }

        public static string GetCachedString54()
        {
            return (CachedStrings[0x36] ?? DecodeString(0x36, 0x33b, 0x16));
        }

        public static string GetCachedString55()
        {
            return (CachedStrings[0x37] ?? DecodeString(0x37, 0x351, 0x16));
        }

        public static string GetCachedString56()
        {
            return (CachedStrings[0x38] ?? DecodeString(0x38, 0x367, 10));
        }

        public static string GetCachedString57()
        {
            return (CachedStrings[0x39] ?? DecodeString(0x39, 0x371, 7));
        }

        public static string GetCachedString58()
        {
            return (CachedStrings[0x3a] ?? DecodeString(0x3a, 0x378, 7));
        }

        public static string GetCachedString59()
        {
            return (CachedStrings[0x3b] ?? DecodeString(0x3b, 0x37f, 0x13));
        }

        public static string GetCachedString60()
        {
            // Slot 60 covers 0x13 = 19 bytes from 0x392 = 914, ending at 932; slot 61 starts at
            // 0x3a5 = 933.
            return (CachedStrings[60] ?? DecodeString(60, 0x392, 0x13));
        }

        public static string GetCachedString61()
        {
            return (CachedStrings[0x3d] ?? DecodeString(0x3d, 0x3a5, 9));
        }

        public static string GetCachedString62()
        {
            return (CachedStrings[0x3e] ?? DecodeString(0x3e, 0x3ae, 8));
        }

        public static string GetCachedString63()
        {
            return (CachedStrings[0x3f] ?? DecodeString(0x3f, 0x3b6, 8));
        }

        public static string GetCachedString64()
        {
            return (CachedStrings[0x40] ?? DecodeString(0x40, 0x3be, 7));
        }

        public static string GetCachedString65()
        {
            return (CachedStrings[0x41] ?? DecodeString(0x41, 0x3c5, 9));
        }

        public static string GetCachedString66()
        {
            return (CachedStrings[0x42] ?? DecodeString(0x42, 0x3ce, 9));
        }

        public static string GetCachedString67()
        {
            return (CachedStrings[0x43] ?? DecodeString(0x43, 0x3d7, 6));
        }

        public static string GetCachedString68()
        {
            return (CachedStrings[0x44] ?? DecodeString(0x44, 0x3dd, 6));
        }

        public static string GetCachedString69()
        {
            return (CachedStrings[0x45] ?? DecodeString(0x45, 0x3e3, 8));
        }

        public static string GetCachedString70()
        {
            // Slot 70 is written as decimal 70 (0x46) and reads 12 bytes from 0x3eb = 1003 through
            // 1014; slot 71 starts at 0x3f7 = 1015.
            return (CachedStrings[70] ?? DecodeString(70, 0x3eb, 12));
        }

        public static string GetCachedString71()
        {
            return (CachedStrings[0x47] ?? DecodeString(0x47, 0x3f7, 14));
        }

        public static string GetCachedString72()
        {
            return (CachedStrings[0x48] ?? DecodeString(0x48, 0x405, 9));
        }

        public static string GetCachedString73()
        {
            return (CachedStrings[0x49] ?? DecodeString(0x49, 0x40e, 13));
        }

        public static string GetCachedString74()
        {
            return (CachedStrings[0x4a] ?? DecodeString(0x4a, 0x41b, 14));
        }

        public static string GetCachedString75()
        {
            return (CachedStrings[0x4b] ?? DecodeString(0x4b, 0x429, 20));
        }

        public static string GetCachedString76()
        {
            return (CachedStrings[0x4c] ?? DecodeString(0x4c, 0x43d, 7));
        }

        public static string GetCachedString77()
        {
            return (CachedStrings[0x4d] ?? DecodeString(0x4d, 0x444, 7));
        }

        public static string GetCachedString78()
        {
            return (CachedStrings[0x4e] ?? DecodeString(0x4e, 0x44b, 13));
        }

        public static string GetCachedString79()
        {
            return (CachedStrings[0x4f] ?? DecodeString(0x4f, 0x458, 0x13));
        }

        public static string GetCachedString80()
        {
            return (CachedStrings[80] ?? DecodeString(80, 0x46b, 10));
        }

        public static string GetCachedString81()
        {
            return (CachedStrings[0x51] ?? DecodeString(0x51, 0x475, 10));
        }

        public static string GetCachedString82()
        {
            return (CachedStrings[0x52] ?? DecodeString(0x52, 0x47f, 9));
        }

        public static string GetCachedString83()
        {
            return (CachedStrings[0x53] ?? DecodeString(0x53, 0x488, 9));
        }

        public static string GetCachedString84()
        {
            return (CachedStrings[0x54] ?? DecodeString(0x54, 0x491, 0x12));
        }

        public static string GetCachedString85()
        {
            return (CachedStrings[0x55] ?? DecodeString(0x55, 0x4a3, 0x12));
        }

        public static string GetCachedString86()
        {
            // Slot 86 spans 0x1b = 27 bytes from 0x4b5 = 1205 to 1231, and slot 87 follows at
            // 0x4d0 = 1232.
            return (CachedStrings[0x56] ?? DecodeString(0x56, 0x4b5, 0x1b));
        }

        public static string GetCachedString87()
        {
            return (CachedStrings[0x57] ?? DecodeString(0x57, 0x4d0, 20));
        }

        public static string GetCachedString88()
        {
            return (CachedStrings[0x58] ?? DecodeString(0x58, 0x4e4, 10));
        }

        public static string GetCachedString89()
        {
            return (CachedStrings[0x59] ?? DecodeString(0x59, 0x4ee, 10));
        }

        public static string GetCachedString90()
        {
            // Slot 90 spans 0x4f8 = 1272 to 1286 (15 bytes), straddling position 1280, where the
            // constructor's position mask wrapped back to zero. The accessor reads bytes that are
            // already unmasked, so slice bounds need not line up with that 256-byte period.
            return (CachedStrings[90] ?? DecodeString(90, 0x4f8, 15));
        }

        public static string GetCachedString91()
        {
            return (CachedStrings[0x5b] ?? DecodeString(0x5b, 0x507, 15));
        }

        public static string GetCachedString92()
        {
            return (CachedStrings[0x5c] ?? DecodeString(0x5c, 0x516, 7));
        }

        public static string GetCachedString93()
        {
            return (CachedStrings[0x5d] ?? DecodeString(0x5d, 0x51d, 7));
        }

        public static string GetCachedString94()
        {
            return (CachedStrings[0x5e] ?? DecodeString(0x5e, 0x524, 10));
        }

        public static string GetCachedString95()
        {
            return (CachedStrings[0x5f] ?? DecodeString(0x5f, 0x52e, 0x10));
        }

        public static string GetCachedString96()
        {
            return (CachedStrings[0x60] ?? DecodeString(0x60, 0x53e, 0x15));
        }

        public static string GetCachedString97()
        {
            return (CachedStrings[0x61] ?? DecodeString(0x61, 0x553, 12));
        }

        public static string GetCachedString98()
        {
            return (CachedStrings[0x62] ?? DecodeString(0x62, 0x55f, 12));
        }

        public static string GetCachedString99()
        {
            return (CachedStrings[0x63] ?? DecodeString(0x63, 0x56b, 11));
        }

        public static string GetCachedString100()
        {
            // Slot 100 reads 11 bytes from 0x576 = 1398 through 1408; slot 101 begins at 0x581 =
            // 1409.
            return (CachedStrings[100] ?? DecodeString(100, 0x576, 11));
        }

        public static string GetCachedString101()
        {
            return (CachedStrings[0x65] ?? DecodeString(0x65, 0x581, 13));
        }

        public static string GetCachedString102()
        {
            return (CachedStrings[0x66] ?? DecodeString(0x66, 0x58e, 0x13));
        }

        public static string GetCachedString103()
        {
            return (CachedStrings[0x67] ?? DecodeString(0x67, 0x5a1, 14));
        }

        public static string GetCachedString104()
        {
            return (CachedStrings[0x68] ?? DecodeString(0x68, 0x5af, 10));
        }

        public static string GetCachedString105()
        {
            return (CachedStrings[0x69] ?? DecodeString(0x69, 0x5b9, 14));
        }

        public static string GetCachedString106()
        {
            return (CachedStrings[0x6a] ?? DecodeString(0x6a, 0x5c7, 0x11));
        }

        public static string GetCachedString107()
        {
            return (CachedStrings[0x6b] ?? DecodeString(0x6b, 0x5d8, 0x11));
        }

        public static string GetCachedString108()
        {
            return (CachedStrings[0x6c] ?? DecodeString(0x6c, 0x5e9, 14));
        }

        public static string GetCachedString109()
        {
            return (CachedStrings[0x6d] ?? DecodeString(0x6d, 0x5f7, 7));
        }

        public static string GetCachedString110()
        {
            // Slot 110 reads seven bytes from 0x5fe = 1534 through 1540, crossing position 1536,
            // and slot 111 starts at 0x605 = 1541.
            return (CachedStrings[110] ?? DecodeString(110, 0x5fe, 7));
        }

        public static string GetCachedString111()
        {
            return (CachedStrings[0x6f] ?? DecodeString(0x6f, 0x605, 9));
        }

        public static string GetCachedString112()
        {
            return (CachedStrings[0x70] ?? DecodeString(0x70, 0x60e, 9));
        }

        public static string GetCachedString113()
        {
            // Slots 113 and 114 each take 20 bytes: 0x617 = 1559 to 1578, then 0x62b = 1579 to
            // 1598, with slot 115 at 0x63f = 1599.
            return (CachedStrings[0x71] ?? DecodeString(0x71, 0x617, 20));
        }

        public static string GetCachedString114()
        {
            return (CachedStrings[0x72] ?? DecodeString(0x72, 0x62b, 20));
        }

        public static string GetCachedString115()
        {
            return (CachedStrings[0x73] ?? DecodeString(0x73, 0x63f, 15));
        }

        public static string GetCachedString116()
        {
            return (CachedStrings[0x74] ?? DecodeString(0x74, 0x64e, 14));
        }

        public static string GetCachedString117()
        {
            return (CachedStrings[0x75] ?? DecodeString(0x75, 0x65c, 0x10));
        }

        public static string GetCachedString118()
        {
            return (CachedStrings[0x76] ?? DecodeString(0x76, 0x66c, 7));
        }

        public static string GetCachedString119()
        {
            return (CachedStrings[0x77] ?? DecodeString(0x77, 0x673, 0x11));
        }

        public static string GetCachedString120()
        {
            return (CachedStrings[120] ?? DecodeString(120, 0x684, 9));
        }

        public static string GetCachedString121()
        {
            // Slot 121 has one of the longer slices, 0x31 = 49 bytes from 0x68d = 1677 through
            // 1725, and slot 122 begins at 0x6be = 1726.
            return (CachedStrings[0x79] ?? DecodeString(0x79, 0x68d, 0x31));
        }

        public static string GetCachedString122()
        {
            return (CachedStrings[0x7a] ?? DecodeString(0x7a, 0x6be, 11));
        }

        public static string GetCachedString123()
        {
            return (CachedStrings[0x7b] ?? DecodeString(0x7b, 0x6c9, 0x13));
        }

        public static string GetCachedString124()
        {
            return (CachedStrings[0x7c] ?? DecodeString(0x7c, 0x6dc, 0x11));
        }

        public static string GetCachedString125()
        {
            return (CachedStrings[0x7d] ?? DecodeString(0x7d, 0x6ed, 0x12));
        }

        public static string GetCachedString126()
        {
            // Slot 126 starts one byte before position 1792 (0x6ff = 1791) and runs 16 bytes to
            // 1806; slot 127 follows at 0x70f = 1807.
            return (CachedStrings[0x7e] ?? DecodeString(0x7e, 0x6ff, 0x10));
        }

        public static string GetCachedString127()
        {
            return (CachedStrings[0x7f] ?? DecodeString(0x7f, 0x70f, 8));
        }

        public static string GetCachedString128()
        {
            return (CachedStrings[0x80] ?? DecodeString(0x80, 0x717, 7));
        }

        public static string GetCachedString129()
        {
            return (CachedStrings[0x81] ?? DecodeString(0x81, 0x71e, 4));
        }

        public static string GetCachedString130()
        {
            // Slots 130 to 138 use slices of one to four bytes, so each yields at most that many
            // characters; slot 130 reads the two bytes at 0x722 and 0x723.
            return (CachedStrings[130] ?? DecodeString(130, 0x722, 2));
        }

        public static string GetCachedString131()
        {
            return (CachedStrings[0x83] ?? DecodeString(0x83, 0x724, 3));
        }

        public static string GetCachedString132()
        {
            return (CachedStrings[0x84] ?? DecodeString(0x84, 0x727, 3));
        }

        public static string GetCachedString133()
        {
            return (CachedStrings[0x85] ?? DecodeString(0x85, 0x72a, 3));
        }

        public static string GetCachedString134()
        {
            // A one-byte slice at 0x72d yields at most one character.
            return (CachedStrings[0x86] ?? DecodeString(0x86, 0x72d, 1));
        }

        public static string GetCachedString135()
        {
            return (CachedStrings[0x87] ?? DecodeString(0x87, 0x72e, 4));
        }

        public static string GetCachedString136()
        {
            return (CachedStrings[0x88] ?? DecodeString(0x88, 0x732, 3));
        }

        public static string GetCachedString137()
        {
            return (CachedStrings[0x89] ?? DecodeString(0x89, 0x735, 1));
        }

        public static string GetCachedString138()
        {
            return (CachedStrings[0x8a] ?? DecodeString(0x8a, 0x736, 2));
        }

        public static string GetCachedString139()
        {
            return (CachedStrings[0x8b] ?? DecodeString(0x8b, 0x738, 12));
        }

        public static string GetCachedString140()
        {
            // Slot 140 has the largest slice in the table, 0x67 = 103 bytes from 0x744 = 1860
            // through 1962; slot 141 starts at 0x7ab = 1963.
            return (CachedStrings[140] ?? DecodeString(140, 0x744, 0x67));
        }

        public static string GetCachedString141()
        {
            return (CachedStrings[0x8d] ?? DecodeString(0x8d, 0x7ab, 2));
        }

        public static string GetCachedString142()
        {
            return (CachedStrings[0x8e] ?? DecodeString(0x8e, 0x7ad, 2));
        }

        public static string GetCachedString143()
        {
            return (CachedStrings[0x8f] ?? DecodeString(0x8f, 0x7af, 2));
        }

        public static string GetCachedString144()
        {
            return (CachedStrings[0x90] ?? DecodeString(0x90, 0x7b1, 2));
        }

        public static string GetCachedString145()
        {
            return (CachedStrings[0x91] ?? DecodeString(0x91, 0x7b3, 7));
        }

        public static string GetCachedString146()
        {
            return (CachedStrings[0x92] ?? DecodeString(0x92, 0x7ba, 11));
        }

        public static string GetCachedString147()
        {
            return (CachedStrings[0x93] ?? DecodeString(0x93, 0x7c5, 13));
        }

        public static string GetCachedString148()
        {
            return (CachedStrings[0x94] ?? DecodeString(0x94, 0x7d2, 13));
        }

        public static string GetCachedString149()
        {
            return (CachedStrings[0x95] ?? DecodeString(0x95, 0x7df, 11));
        }

        public static string GetCachedString150()
        {
            return (CachedStrings[0x96] ?? DecodeString(0x96, 0x7ea, 13));
        }

        public static string GetCachedString151()
        {
            // Slot 151 covers 11 bytes from 0x7f7 = 2039 through 2049, crossing position 2048, and
            // slot 152 begins at 0x802 = 2050.
            return (CachedStrings[0x97] ?? DecodeString(0x97, 0x7f7, 11));
        }

        public static string GetCachedString152()
        {
            // Slot 152 takes 0x2a = 42 bytes from 0x802 = 2050, ending at 2091; slot 153 begins at
            // 0x82c = 2092.
            return (CachedStrings[0x98] ?? DecodeString(0x98, 0x802, 0x2a));
        }

        public static string GetCachedString153()
        {
            return (CachedStrings[0x99] ?? DecodeString(0x99, 0x82c, 0x18));
        }

        public static string GetCachedString154()
        {
            // Slot 154 reads 0x2b = 43 bytes from 0x844 = 2116 through 2158, and slot 155's four
            // bytes follow at 0x86f = 2159.
            return (CachedStrings[0x9a] ?? DecodeString(0x9a, 0x844, 0x2b));
        }

        public static string GetCachedString155()
        {
            return (CachedStrings[0x9b] ?? DecodeString(0x9b, 0x86f, 4));
        }

        public static string GetCachedString156()
        {
            return (CachedStrings[0x9c] ?? DecodeString(0x9c, 0x873, 0x12));
        }

        public static string GetCachedString157()
        {
            return (CachedStrings[0x9d] ?? DecodeString(0x9d, 0x885, 4));
        }

        public static string GetCachedString158()
        {
            return (CachedStrings[0x9e] ?? DecodeString(0x9e, 0x889, 0x11));
        }

        public static string GetCachedString159()
        {
            return (CachedStrings[0x9f] ?? DecodeString(0x9f, 0x89a, 4));
        }

        public static string GetCachedString160()
        {
            return (CachedStrings[160] ?? DecodeString(160, 0x89e, 0x11));
        }

        public static string GetCachedString161()
        {
            return (CachedStrings[0xa1] ?? DecodeString(0xa1, 0x8af, 0x21));
        }

        public static string GetCachedString162()
        {
            // Slots 161 and 162 take 0x21 = 33 and 0x22 = 34 bytes: 0x8af = 2223 through 2255,
            // then 0x8d0 = 2256 through 2289.
            return (CachedStrings[0xa2] ?? DecodeString(0xa2, 0x8d0, 0x22));
        }

        public static string GetCachedString163()
        {
            // Slot 163 covers 0x2e = 46 bytes from 0x8f2 = 2290 through 2335, crossing position
            // 2304, and slot 164 starts at 0x920 = 2336.
            return (CachedStrings[0xa3] ?? DecodeString(0xa3, 0x8f2, 0x2e));
        }

        public static string GetCachedString164()
        {
            return (CachedStrings[0xa4] ?? DecodeString(0xa4, 0x920, 0x13));
        }

        public static string GetCachedString165()
        {
            // Slot 165 reads 0x39 = 57 bytes from 0x933 = 2355 through 2411, which leaves 0x96c =
            // 2412 as the start of the final slot.
            return (CachedStrings[0xa5] ?? DecodeString(0xa5, 0x933, 0x39));
        }

        public static string GetCachedString166()
        {
            // Last slot, index 166, one less than the table size 0xa7 and the highest index it
            // allows. Its 20 bytes from 2412 end at 2431, so the block must hold at least 2432
            // bytes for this call to succeed.
            return (CachedStrings[0xa6] ?? DecodeString(0xa6, 0x96c, 20));
        }

        /// <summary>
        /// Runs once, before the first access to any static member, so every accessor sees an
        /// allocated slot table and an unmasked block. The table is allocated before the block is
        /// built, and the block is published only after the loop, so EncodedBytes never exposes the
        /// raw bytes.
        /// </summary>
        static EncodedStringCache()
        {
            // 0xa7 = 167 slots, one per accessor from index 0 to 166. All slots start null, which
            // the accessors read as not decoded yet.
            CachedStrings = new string[0xa7];
            // Masked form of the block. Every slice offset used by the accessors is a position in
            // this array, so inserting or removing a value here shifts every later slice.
            byte[] buffer = new byte[] {
                230, 196, 207, 236, 192, 206, 206, 193, 199, 199, 225, 212, 210, 200, 246, 192, 201, 216, 217, 215, 251, 209, 221, 223, 222, 214, 212, 226, 207, 196, 192, 208,
                231, 217, 237, 250, 250, 224, 254, 232, 209, 232, 233, 241, 212, 226, 233, 234, 236, 250, 250, 245, 251, 210, 249, 249, 251, 242, 195, 249, 249, 224, 216, 250,
                141, 170, 142, 157, 139, 157, 191, 142, 131, 141, 161, 148, 146, 136, 182, 128, 138, 154, 145, 139, 191, 138, 136, 146, 183, 139, 153, 133, 152, 184, 132, 129,
                163, 164, 166, 186, 154, 174, 191, 166, 146, 166, 178, 167, 169, 181, 169, 129, 181, 181, 172, 138, 182, 176, 171, 158, 189, 189, 182, 184, 164, 186, 146, 188,
                82, 106, 78, 93, 75, 93, 127, 78, 67, 77, 98, 64, 69, 76, 81, 85, 126, 82, 74, 92, 93, 75, 83, 79, 75, 127, 95, 86, 114, 94, 70, 80,
                105, 127, 103, 123, 119, 75, 105, 97, 103, 119, 101, 67, 103, 100, 111, 112, 106, 90, 126, 109, 123, 109, 78, 120, 97, 103, 127, 99, 115, 100, 102, 118,
                6, 2, 13, 7, 26, 65, 8, 1, 14, 48, 8, 14, 17, 52, 16, 4, 8, 15, 13, 9, 51, 30, 18, 28, 21, 22, 2, 35, 31, 21, 22, 26,
                36, 10, 56, 57, 34, 38, 47, 44, 54, 42, 47, 47, 11, 34, 42, 48, 30, 41, 55, 41, 26, 48, 43, 51, 20, 58, 60, 52, 36, 62, 54, 55,
                197, 197, 252, 200, 204, 250, 216, 196, 206, 215, 201, 196, 213, 242, 208, 204, 214, 207, 209, 220, 205, 205, 213, 223, 208, 220, 222, 246, 196, 216, 193, 197,
                217, 242, 251, 253, 235, 226, 223, 244, 241, 247, 229, 236, 197, 232, 233, 232, 251, 245, 252, 202, 246, 240, 235, 206, 230, 242, 226, 229, 227, 231, 217, 244,
                132, 138, 143, 140, 156, 157, 133, 143, 128, 140, 142, 163, 147, 147, 144, 138, 148, 168, 140, 152, 140, 139, 137, 141, 191, 146, 158, 144, 145, 146, 134, 166,
                190, 170, 186, 189, 187, 191, 236, 128, 163, 173, 161, 166, 163, 181, 182, 172, 184, 185, 183, 183, 156, 170, 168, 169, 189, 189, 227, 163, 191, 181, 182, 186,
                68, 105, 93, 93, 90, 64, 66, 31, 80, 74, 66, 67, 73, 73, 104, 68, 88, 94, 84, 8, 115, 80, 78, 88, 18, 102, 68, 88, 90, 94, 64, 92,
                111, 120, 40, 104, 124, 106, 44, 110, 109, 110, 105, 111, 97, 39, 119, 106, 117, 117, 54, 61, 106, 119, 117, 110, 60, 90, 115, 126, 120, 90, 117, 124,
                4, 45, 7, 27, 3, 10, 30, 31, 13, 17, 9, 21, 3, 10, 23, 75, 14, 3, 12, 56, 14, 15, 16, 20, 17, 18, 4, 24, 25, 25, 35, 16,
                40, 31, 39, 38, 37, 42, 62, 99, 21, 38, 21, 47, 47, 41, 55, 49, 59, 55, 52, 60, 44, 113, 12, 47, 55, 32, 53, 63, 34, 54, 32, 60,
                197, 197, 134, 249, 220, 192, 220, 200, 208, 215, 201, 196, 213, 137, 246, 192, 201, 212, 205, 203, 221, 218, 207, 140, 129, 129, 134, 130, 129, 128, 132, 135,
                189, 212, 251, 225, 235, 235, 249, 225, 231, 231, 223, 245, 231, 244, 239, 196, 249, 239, 241, 239, 251, 231, 223, 210, 223, 204, 161, 167, 215, 243, 240, 211,
                131, 135, 141, 154, 177, 222, 218, 172, 134, 135, 166, 136, 138, 130, 151, 186, 201, 201, 185, 137, 142, 150, 146, 155, 157, 172, 193, 199, 148, 150, 151, 158,
                136, 170, 171, 162, 187, 191, 158, 168, 177, 183, 175, 179, 163, 129, 165, 172, 182, 153, 185, 186, 181, 170, 172, 143, 183, 160, 164, 190, 164, 178, 135, 160,
                73, 72, 77, 90, 93, 108, 64, 72, 67, 81, 127, 16, 16, 100, 72, 64, 91, 73, 103, 10, 12, 124, 83, 81, 94, 82, 64, 66, 83, 104, 5, 3,
                73, 100, 100, 101, 111, 127, 127, 104, 93, 48, 50, 66, 105, 105, 98, 108, 104, 118, 91, 117, 123, 126, 110, 92, 126, 127, 86, 120, 122, 114, 103, 86,
                5, 5, 14, 0, 28, 2, 40, 8, 14, 6, 20, 4, 53, 2, 8, 0, 25, 15, 29, 29, 56, 22, 16, 24, 1, 48, 31, 31, 16, 30, 6, 24,
                24, 46, 59, 61, 33, 61, 41, 15, 35, 32, 43, 52, 54, 4, 43, 43, 46, 41, 55, 53, 14, 51, 61, 36, 99, 101, 19, 62, 56, 35, 38, 58,
                198, 251, 196, 200, 215, 156, 158, 238, 205, 211, 217, 254, 229, 203, 205, 213, 216, 212, 217, 203, 218, 224, 141, 139, 241, 220, 192, 200, 233, 244, 216, 220,
                250, 233, 231, 232, 252, 235, 211, 190, 176, 192, 242, 238, 245, 244, 219, 180, 172, 223, 241, 234, 255, 253, 240, 248, 205, 167, 168, 213, 249, 244, 225, 248,
                143, 133, 156, 182, 190, 157, 131, 157, 135, 145, 148, 136, 131, 148, 187, 212, 204, 191, 151, 154, 139, 146, 153, 147, 134, 172, 160, 131, 153, 135, 145, 135,
                190, 162, 173, 186, 145, 252, 254, 137, 176, 170, 182, 164, 180, 180, 155, 244, 236, 158, 188, 176, 170, 128, 237, 235, 151, 183, 185, 165, 137, 228, 230, 144,
                78, 66, 92, 118, 111, 95, 92, 65, 75, 64, 65, 85, 79, 72, 74, 122, 11, 13, 125, 93, 87, 75, 99, 124, 66, 67, 92, 88, 85, 86, 64, 92,
                101, 101, 87, 58, 60, 74, 98, 108, 96, 111, 101, 94, 50, 63, 65, 119, 104, 116, 106, 70, 47, 41, 89, 111, 96, 124, 98, 78, 37, 37, 81, 109,
                3, 31, 55, 88, 88, 42, 20, 29, 3, 13, 4, 62, 87, 81, 33, 29, 10, 26, 22, 29, 33, 76, 78, 59, 27, 11, 47, 64, 64, 49, 29, 13,
                21, 120, 122, 15, 33, 33, 56, 62, 29, 114, 118, 9, 35, 43, 52, 3, 51, 55, 61, 42, 1, 110, 106, 21, 59, 32, 36, 62, 36, 46, 24, 60,
                217, 223, 247, 152, 152, 196, 223, 200, 208, 213, 201, 194, 195, 212, 233, 220, 249, 212, 213, 201, 203, 203, 217, 207, 237, 130, 134, 255, 217, 231, 198, 218,
                232, 231, 237, 228, 200, 224, 249, 227, 230, 205, 239, 245, 239, 225, 253, 204, 249, 244, 246, 202, 246, 240, 235, 201, 253, 252, 252, 248, 230, 216, 228, 240,
                132, 180, 217, 223, 161, 159, 137, 131, 189, 208, 210, 177, 148, 136, 135, 128, 137, 136, 145, 151, 153, 160, 205, 203, 162, 129, 159, 150, 132, 150, 153, 185,
                165, 168, 169, 189, 167, 160, 162, 190, 157, 242, 246, 147, 163, 161, 182, 160, 169, 179, 135, 232, 232, 141, 185, 187, 160, 182, 163, 185, 137, 228, 230, 135,
                79, 70, 71, 95, 75, 112, 29, 27, 112, 70, 77, 78, 80, 66, 123, 22, 8, 105, 93, 84, 81, 73, 89, 98, 96, 86, 87, 88, 69, 67, 70, 76,
                85, 58, 62, 91, 107, 98, 99, 123, 103, 92, 82, 100, 97, 110, 119, 113, 104, 98, 71, 42, 44, 77, 121, 112, 125, 101, 117, 68, 120, 126, 122, 102,
                30, 10, 4, 5, 60, 10, 11, 4, 17, 23, 18, 24, 32, 6, 13, 9, 40, 30, 9, 12, 23, 13, 25, 60, 22, 30, 25, 31, 31, 4, 0, 7,
                43, 63, 39, 59, 28, 42, 63, 57, 45, 49, 37, 30, 119, 113, 22, 32, 41, 47, 55, 43, 59, 0, 111, 111, 0, 54, 35, 37, 57, 37, 49, 10,
                230, 202, 219, 221, 241, 158, 154, 255, 199, 208, 212, 206, 212, 194, 251, 233, 219, 200, 204, 230, 141, 141, 239, 222, 211, 221, 239, 128, 128, 228, 215, 212,
                228, 212, 187, 187, 221, 234, 237, 255, 225, 235, 223, 179, 179, 177, 215, 224, 251, 233, 251, 241, 193, 208, 242, 241, 251, 253, 245, 206, 165, 165, 199, 240,
                134, 142, 139, 157, 139, 139, 165, 153, 135, 142, 147, 164, 158, 132, 136, 144, 158, 158, 156, 170, 155, 147, 153, 158, 134, 154, 159, 159, 169, 198, 194, 166,
                175, 167, 173, 170, 186, 166, 163, 163, 157, 240, 242, 146, 163, 179, 176, 172, 180, 188, 171, 134, 239, 233, 143, 184, 166, 167, 185, 191, 177, 164, 139, 230,
                24, 120, 64, 72, 92, 74, 72, 105, 78, 79, 83, 126, 23, 17, 119, 74, 92, 79, 79, 88, 76, 90, 111, 88, 70, 71, 89, 95, 81, 68, 107, 4,
                60, 88, 103, 124, 96, 107, 73, 123, 103, 109, 116, 114, 89, 54, 50, 86, 110, 122, 106, 109, 107, 111, 67, 44, 36, 64, 100, 112, 100, 99, 97, 101,
                39, 10, 6, 8, 9, 10, 30, 62, 22, 2, 18, 21, 19, 23, 41, 4, 20, 26, 31, 28, 12, 32, 77, 75, 33, 7, 17, 3, 2, 2, 4, 56,
                43, 37, 41, 46, 43, 61, 19, 126, 112, 16, 57, 50, 50, 34, 41, 21, 59, 47, 59, 49, 1, 108, 110, 9, 59, 48, 59, 14, 103, 97, 0, 60,
                201, 192, 247, 154, 156, 251, 216, 223, 195, 208, 200, 254, 151, 145, 240, 209, 200, 218, 203, 209, 225, 140, 142, 232, 220, 218, 222, 194, 194, 214, 216, 217,
                213, 198, 233, 231, 239, 232, 233, 255, 221, 178, 182, 212, 232, 238, 234, 246, 238, 250, 244, 245, 193, 210, 253, 243, 243, 244, 245, 227, 201, 164, 166, 192,
                132, 130, 134, 154, 154, 142, 128, 129, 160, 145, 143, 138, 131, 137, 177, 139, 147, 149, 139, 141, 159, 147, 144, 184, 128, 129, 159, 131, 163, 153, 157, 155,
                185, 191, 169, 165, 162, 156, 185, 174, 161, 166, 179, 178, 145, 166, 173, 177, 133, 234, 238, 155, 187, 172, 168, 253, 135, 189, 185, 191, 165, 163, 181, 185,
                70, 78, 90, 9, 121, 74, 78, 94, 75, 87, 69, 27, 6, 92, 20, 88, 102, 64, 9, 3, 71, 70, 69, 68, 79, 108, 75, 0, 12, 122, 121, 72,
                85, 112, 57, 51, 106, 107, 113, 82, 121, 50, 58, 73, 78, 122, 127, 52, 32, 118, 117, 100, 101, 46, 38, 110, 97, 110, 62, 101, 110, 99, 90, 90,
                62, 46, 56, 40, 42, 65, 41, 53, 39, 48, 5, 50, 14, 18, 16, 1, 21, 12, 22, 41, 12, 22, 10, 20, 30, 22, 23, 20, 37, 18, 54, 20,
                41, 32, 61, 57, 30, 61, 37, 59, 43, 47, 37, 38, 35, 20, 33, 23, 63, 40, 44, 54, 44, 58, 12, 47, 59, 37, 57, 61, 51, 48, 49, 6,
                207, 239, 205, 203, 219, 200, 252, 223, 203, 213, 201, 205, 195, 192, 193, 246, 223, 207, 204, 208, 208, 216, 207, 255, 211, 208, 219, 196, 198, 196, 248, 218,
                237, 248, 168, 203, 174, 196, 206, 173, 207, 193, 160, 198, 196, 183, 180, 171, 170, 171, 168, 183, 174, 223, 185, 172, 215, 225, 226, 254, 228, 173, 180, 189,
                145, 219, 149, 192, 176, 199, 176, 150, 153, 211, 204, 208, 155, 207, 191, 213, 215, 194, 153, 212, 152, 190, 209, 187, 175, 218, 139, 201, 139, 218, 220, 174,
                250, 230, 241, 168, 227, 169, 141, 224, 132, 158, 233, 186, 242, 186, 233, 237, 129, 235, 245, 224, 191, 242, 186, 156, 255, 149, 141, 248, 173, 227, 169, 248,
                2, 112, 24, 4, 23, 78, 1, 75, 99, 14, 102, 124, 15, 92, 16, 88, 23, 19, 99, 9, 19, 6, 93, 16, 84, 114, 29, 119, 107, 30, 79, 4,
                56, 118, 84, 116, 117, 63, 32, 60, 127, 42, 36, 117, 110, 116, 112, 107, 126, 105, 124, 75, 123, 120, 89, 121, 123, 103, 66, 116, 113, 82, 112, 124,
                30, 69, 13, 17, 11, 1, 3, 77, 3, 19, 16, 65, 14, 6, 10, 1, 22, 30, 43, 0, 13, 43, 14, 24, 23, 37, 25, 20, 1, 68, 70, 27,
                37, 107, 60, 59, 43, 42, 58, 36, 39, 52, 19, 56, 53, 11, 45, 54, 46, 13, 49, 60, 41, 108, 110, 51, 61, 115, 60, 56, 37, 35, 34, 60,
                207, 220, 238, 200, 199, 195, 201, 201, 130, 215, 207, 129, 199, 203, 200, 202, 217, 218, 204, 220, 158, 210, 217, 208, 221, 193, 201, 145, 223, 217, 148, 217,
                229, 232, 233, 229, 174, 255, 254, 226, 225, 230, 243, 242, 192, 230, 237, 233, 255, 255, 184, 237, 241, 191, 253, 254, 241, 246, 227, 226, 182, 231, 230, 250,
                137, 142, 155, 154, 168, 142, 133, 129, 135, 135, 192, 149, 137, 199, 133, 137, 150, 148, 155, 152, 138, 154, 220, 144, 151, 158, 159, 131, 143, 215, 157, 155,
                234, 185, 173, 164, 161, 187, 169, 237, 178, 177, 175, 162, 163, 180, 183, 141, 145, 151, 149, 145, 149, 154, 133, 130, 158, 156, 147, 144, 154, 136, 153, 148,
                105, 99, 97, 103, 107, 103, 103, 110, 119, 107, 107, 100, 127, 120, 103, 112, 104, 105, 125, 119, 106, 96, 105, 110, 119, 97, 120, 122, 117, 101, 124, 126,
                79, 82, 87, 74, 66, 78, 95, 94, 71, 80, 95, 83, 73, 72, 80, 67, 123, 114, 116, 124, 122, 63, 104, 114, 50, 100, 98, 120, 98, 114, 52, 97,
                5, 75, 24, 27, 1, 12, 9, 30, 17, 67, 13, 4, 11, 8, 22, 28, 60, 26, 17, 21, 27, 27, 92, 9, 29, 83, 2, 20, 23, 19, 84, 19,
                56, 36, 37, 105, 62, 61, 35, 46, 39, 48, 51, 97, 43, 34, 41, 42, 40, 34, 12, 15, 19, 0, 27, 24, 6, 29, 21, 9, 2, 30, 0, 16,
                231, 139, 206, 200, 199, 195, 201, 201, 140, 141, 142, 129, 205, 194, 221, 133, 157, 192, 136, 196, 153, 159, 210, 210, 198, 147, 214, 222, 195, 217, 208, 148,
                198, 221, 197, 214, 201, 202, 216, 196, 214, 198, 205, 161, 192, 230, 237, 233, 255, 255, 184, 202, 241, 249, 232, 234, 243, 225, 245, 205, 219, 254, 247, 231,
                133, 152, 135, 143, 154, 179, 187, 132, 140, 135, 143, 150, 149, 187, 167, 144, 136, 137, 157, 151, 138, 169, 153, 143, 129, 154, 159, 159, 170, 167, 155, 153,
                163, 168, 161, 172, 189, 147, 159, 180, 177, 183, 165, 172, 130, 174, 183, 164, 184, 183, 189, 139, 187, 184, 181, 174, 166, 161, 169, 133, 185, 184, 184, 166
            };
            // Walks the whole buffer in place, so after the loop every byte is unmasked and slice
            // offsets still refer to the same positions.
            for (int i = 0; i < buffer.Length; i++)
            {
                // Each byte is XORed with its own index and with 170, then cast back to byte. The
                // cast keeps only the low eight bits, so the position part of the mask repeats
                // every 256 bytes. At i = 300, only 300 mod 256 = 44 matters, and the byte is
                // XORed with 44 ^ 170 = 134. XOR undoes itself, so applying the same step again
                // would restore the masked form.
                buffer[i] = (byte)((buffer[i] ^ i) ^ 170);
            }
            // Publishes the unmasked block only now that the loop has finished; DecodeString reads
            // every slice from here.
            EncodedBytes = buffer;
        }
    }
}
