/*
 * Supplies every UI name, caption, binding path and registry name used by the program from one
 * byte array. The static constructor transforms all bytes in place once, before any accessor runs.
 * After that, each accessor returns its cached string, or decodes its slice as UTF-8 on first use
 * and caches the result. Each accessor owns one cache slot and one slice, and each slice begins
 * where the previous one ends.
 */
namespace Support;

using System.Runtime.InteropServices;
using System.Text;

[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
internal class StringTable {
    /// <summary>
    /// This array is changed in place by the static constructor, and Decode reads only the
    /// transformed bytes.
    /// </summary>
    internal static byte[] EncodedBytes;
    /// <summary>
    /// Has one slot per accessor (36 in all), indexed 0 to 35. A null slot means that string has
    /// not been decoded yet.
    /// </summary>
    internal static string[] CachedStrings;

    /// <summary>
    /// index picks the cache slot, and offset and length pick the byte range. For example,
    /// Decode(1, 13, 6) reads bytes 13 to 18 and stores the result in slot 1.
    /// </summary>
    private static string Decode(int index, int offset, int length) {
        // length counts bytes, not characters, so a multi-byte UTF-8 character can make the string
        // shorter than length.
        string text = Encoding.UTF8.GetString(StringTable.EncodedBytes, offset, length);

        // The result is cached, so later calls through `??` return it without decoding again.
        StringTable.CachedStrings[index] = text;

        return text;
    }

    public static string ListingGroupName() {
        // Slot 0 takes the first 13 bytes, offsets 0 to 12. The next slice therefore starts at 13.
        return StringTable.CachedStrings[0] ?? StringTable.Decode(0, 0, 13);
    }

    public static string ListingGroupTitle() {
        // This slice starts at 13, which is 0 plus the 13 bytes of slot 0.
        return StringTable.CachedStrings[1] ?? StringTable.Decode(1, 13, 6);
    }

    public static string ListingName() {
        return StringTable.CachedStrings[2] ?? StringTable.Decode(2, 19, 12);
    }

    public static string HintLabelName() {
        return StringTable.CachedStrings[3] ?? StringTable.Decode(3, 31, 9);
    }

    public static string HintLabelText() {
        // A 60-byte slice starting at 40. The next slice starts at 40 + 60 = 100.
        return StringTable.CachedStrings[4] ?? StringTable.Decode(4, 40, 60);
    }

    public static string DetailGroupName() {
        return StringTable.CachedStrings[5] ?? StringTable.Decode(5, 100, 12);
    }

    public static string DetailGroupTitle() {
        return StringTable.CachedStrings[6] ?? StringTable.Decode(6, 112, 22);
    }

    public static string DetailViewName() {
        return StringTable.CachedStrings[7] ?? StringTable.Decode(7, 134, 17);
    }

    public static string OkCommandBinding() {
        return StringTable.CachedStrings[8] ?? StringTable.Decode(8, 151, 13);
    }

    public static string OkButtonName() {
        return StringTable.CachedStrings[9] ?? StringTable.Decode(9, 164, 12);
    }

    public static string OkButtonText() {
        return StringTable.CachedStrings[10] ?? StringTable.Decode(10, 176, 7);
    }

    public static string CancelCommandBinding() {
        return StringTable.CachedStrings[11] ?? StringTable.Decode(11, 183, 14);
    }

    public static string CancelButtonName() {
        return StringTable.CachedStrings[12] ?? StringTable.Decode(12, 197, 13);
    }

    public static string CancelButtonText() {
        return StringTable.CachedStrings[13] ?? StringTable.Decode(13, 210, 8);
    }

    public static string ButtonPanelName() {
        return StringTable.CachedStrings[14] ?? StringTable.Decode(14, 218, 21);
    }

    public static string FormIconResource() {
        return StringTable.CachedStrings[15] ?? StringTable.Decode(15, 239, 10);
    }

    public static string FormName() {
        return StringTable.CachedStrings[16] ?? StringTable.Decode(16, 249, 9);
    }

    public static string FormTitle() {
        return StringTable.CachedStrings[17] ?? StringTable.Decode(17, 258, 10);
    }

    public static string OkDialogCommandBinding() {
        return StringTable.CachedStrings[18] ?? StringTable.Decode(18, 268, 9);
    }

    public static string OkDialogButtonName() {
        return StringTable.CachedStrings[19] ?? StringTable.Decode(19, 277, 8);
    }

    public static string CancelDialogCommandBinding() {
        return StringTable.CachedStrings[20] ?? StringTable.Decode(20, 285, 13);
    }

    public static string CancelDialogButtonName() {
        return StringTable.CachedStrings[21] ?? StringTable.Decode(21, 298, 12);
    }

    public static string DialogName() {
        return StringTable.CachedStrings[22] ?? StringTable.Decode(22, 310, 19);
    }

    public static string DialogTitle() {
        return StringTable.CachedStrings[23] ?? StringTable.Decode(23, 329, 15);
    }

    public static string ResourceBaseName() {
        // The longest slice: 52 bytes starting at 344, which ends where LogoutKey's slice begins
        // at 396.
        return StringTable.CachedStrings[24] ?? StringTable.Decode(24, 344, 52);
    }

    public static string LogoutKey() {
        return StringTable.CachedStrings[25] ?? StringTable.Decode(25, 396, 6);
    }

    public static string OkCommandName() {
        // Only 2 bytes long, starting at 402. CancelCommandName's slice follows at 404.
        return StringTable.CachedStrings[26] ?? StringTable.Decode(26, 402, 2);
    }

    public static string CancelCommandName() {
        return StringTable.CachedStrings[27] ?? StringTable.Decode(27, 404, 6);
    }

    public static string SpareStringCf() {
        return StringTable.CachedStrings[28] ?? StringTable.Decode(28, 410, 8);
    }

    public static string SpareStringCg() {
        return StringTable.CachedStrings[29] ?? StringTable.Decode(29, 418, 8);
    }

    public static string SpareStringCh() {
        return StringTable.CachedStrings[30] ?? StringTable.Decode(30, 426, 11);
    }

    public static string UsernameValueName() {
        // The registry value names for AccountSettings start here: 23 bytes from 437, then
        // PasswordValueName at 460.
        return StringTable.CachedStrings[31] ?? StringTable.Decode(31, 437, 23);
    }

    public static string PasswordValueName() {
        return StringTable.CachedStrings[32] ?? StringTable.Decode(32, 460, 23);
    }

    public static string AutoLoginValueName() {
        return StringTable.CachedStrings[33] ?? StringTable.Decode(33, 483, 24);
    }

    public static string AutoLoginDefault() {
        // AccountSettings uses this as the default string that ValueConverter parses when the
        // auto-login value is absent.
        return StringTable.CachedStrings[34] ?? StringTable.Decode(34, 507, 5);
    }

    public static string RegistrySubKeyPath() {
        // The last slice, 24 bytes starting at 507 + 5 = 512. AccountSettings opens or creates
        // this subkey under HKEY_CURRENT_USER.
        return StringTable.CachedStrings[35] ?? StringTable.Decode(35, 512, 24);
    }

    /// <summary>
    /// The runtime runs this once, before the first access to any member, so the cache exists and
    /// the bytes are transformed before any accessor can call Decode.
    /// </summary>
    static StringTable() {
        // The size must match the highest accessor index plus one. Slot 35 is the last one used.
        StringTable.CachedStrings = new string[36];

        StringTable.EncodedBytes = new byte[] {
            0xc7, 0xd2, 0xea, 0xc6, 0xd6, 0xe8, 0xde, 0xc2, 0xd7, 0xd3, 0xe2, 0xce, 0xde, 0xea, 0xdd,
            0x85, 0xf8, 0xd4, 0xc0, 0xd4, 0xc7, 0xfd, 0xd3, 0xc5, 0xfe, 0xda, 0xc3, 0xc5, 0xdf, 0xd9,
            0xd3, 0xdd, 0xef, 0xe7, 0xf8, 0xc5, 0xef, 0xed, 0xe9, 0xe1, 0xca, 0xea, 0xee, 0xf5, 0xbc,
            0xa7, 0xd6, 0xec, 0xfd, 0xf3, 0xec, 0xb4, 0xfd, 0xf3, 0xf5, 0xfe, 0xf9, 0xb3, 0xff, 0xff,
            0xb6, 0xe3, 0xfc, 0xf0, 0xca, 0x8d, 0x81, 0x85, 0x8b, 0x9c, 0xcc, 0x8c, 0x8c, 0x87, 0xc0,
            0x87, 0x89, 0x8b, 0x80, 0x80, 0x88, 0x88, 0xd8, 0x9f, 0x91, 0x8d, 0xdc, 0x90, 0x9d, 0x81,
            0x95, 0xd1, 0x99, 0x87, 0x80, 0x9c, 0xa5, 0xa5, 0xbb, 0xe7, 0xa8, 0xa6, 0xa0, 0xa8, 0x85,
            0xb1, 0xaf, 0xb4, 0xb6, 0x85, 0xab, 0xbd, 0x9c, 0xb2, 0xb4, 0xbc, 0xf1, 0x99, 0xb3, 0xb1,
            0xb6, 0xb6, 0xa2, 0xf1, 0x86, 0xa5, 0xbb, 0xa5, 0x4f, 0x59, 0x5c, 0x40, 0x4b, 0x5c, 0x4e,
            0x42, 0x5a, 0x6a, 0x54, 0x44, 0x4b, 0x77, 0x56, 0x4a, 0x4a, 0x5e, 0x4a, 0x4d, 0x57, 0x5a,
            0x4f, 0x7e, 0x5d, 0x5e, 0x5d, 0x50, 0x58, 0x53, 0x78, 0x5a, 0x6d, 0x64, 0x7d, 0x7d, 0x62,
            0x60, 0x6b, 0x62, 0x77, 0x77, 0x42, 0x74, 0x72, 0x73, 0x6b, 0x6b, 0x3c, 0x57, 0x77, 0x7e,
            0x71, 0x6a, 0x68, 0x5e, 0x7d, 0x7e, 0x7d, 0x70, 0x78, 0x73, 0x46, 0x70, 0x0c, 0x19, 0x0d,
            0x1a, 0x06, 0x1d, 0x09, 0x0b, 0x10, 0x06, 0x13, 0x09, 0x24, 0x12, 0x10, 0x11, 0x15, 0x15,
            0x5e, 0x2b, 0x1b, 0x19, 0x0e, 0x18, 0x01, 0x1b, 0x16, 0x1d, 0x19, 0x00, 0x38, 0x14, 0x33,
            0x24, 0x3d, 0x3d, 0x1e, 0x2e, 0x22, 0x28, 0x2e, 0x01, 0x35, 0x35, 0x32, 0x28, 0x2a, 0x61,
            0x2e, 0x33, 0x31, 0x2a, 0x70, 0x16, 0x3f, 0x32, 0x3c, 0x1e, 0x29, 0x13, 0x39, 0x2f, 0x12,
            0x3a, 0xd8, 0xc6, 0xe5, 0xd0, 0x8e, 0xed, 0xc3, 0xd5, 0x8c, 0xc0, 0xcf, 0xcc, 0xe5, 0xc8,
            0xc9, 0xc8, 0xdb, 0xd5, 0xdc, 0xf6, 0xf5, 0xdd, 0xc9, 0xc9, 0xc6, 0xdc, 0xde, 0xfe, 0xfd,
            0xf4, 0xdb, 0xd8, 0xe7, 0xea, 0xe6, 0xed, 0xcd, 0xee, 0xe2, 0xee, 0xe7, 0xef, 0xe2, 0xf4,
            0xf2, 0xf3, 0xeb, 0xeb, 0xd9, 0xfa, 0xf6, 0xfa, 0xfb, 0xf3, 0xde, 0xf2, 0xea, 0xd5, 0xff,
            0xfd, 0xf2, 0xf2, 0xe6, 0xc6, 0x8f, 0x87, 0x8d, 0x8a, 0x9a, 0xa9, 0x83, 0x9f, 0x8f, 0xb0,
            0x85, 0x8d, 0x83, 0x84, 0x90, 0xc5, 0x9b, 0xdb, 0xbe, 0x96, 0x92, 0x9b, 0x99, 0x8f, 0xa5,
            0x96, 0x92, 0xa5, 0x99, 0x98, 0x9f, 0x90, 0xb8, 0xe5, 0x9f, 0xac, 0x8c, 0xa0, 0xb4, 0x83,
            0xa7, 0xb7, 0xee, 0x91, 0xb4, 0xa2, 0xb7, 0xa0, 0xb4, 0xaf, 0xb9, 0xad, 0xb7, 0xb0, 0xb2,
            0xf3, 0x82, 0xa1, 0xbf, 0xa1, 0xb3, 0xa5, 0xa0, 0xbc, 0x4f, 0x58, 0x06, 0x7b, 0x4b, 0x5c,
            0x43, 0x58, 0x50, 0x40, 0x45, 0x52, 0x6a, 0x48, 0x43, 0x4a, 0x4f, 0x4f, 0x77, 0x72, 0x7d,
            0x5e, 0x52, 0x5e, 0x57, 0x5f, 0x65, 0x42, 0x53, 0x45, 0x5a, 0x54, 0x67, 0x6e, 0x58, 0x68,
            0x7d, 0x7c, 0x7b, 0x62, 0x70, 0x67, 0x49, 0x72, 0x47, 0x72, 0x70, 0x6a, 0x56, 0x74, 0x7f,
            0x70, 0x70, 0x5d, 0x73, 0x65, 0x20, 0x5f, 0x79, 0x67, 0x73, 0x40, 0x66, 0x7c, 0x1e, 0x0e,
            0x1a, 0x47, 0x3b, 0x1c, 0x09, 0x1f, 0x0c, 0x02, 0x0d, 0x04, 0x24, 0x08, 0x1c, 0x57, 0x36,
            0x12, 0x0e, 0x1c, 0x29, 0x0d, 0x15, 0x09, 0x17, 0x01, 0x5e, 0x21, 0x17, 0x04, 0x07, 0x02,
            0x25, 0x39, 0x2c, 0x0b, 0x21, 0x37, 0x7e, 0x01, 0x2b, 0x35, 0x25, 0x16, 0x34, 0x2e, 0x30,
            0x20, 0x28, 0x75, 0x19, 0x2c, 0x2a, 0x30, 0x10, 0x32, 0x35, 0x3a, 0x3e, 0x37, 0x37, 0x3b,
            0x27, 0x30, 0xf9, 0xc4, 0xce, 0xdd, 0xd9, 0xce, 0xde, 0xc8, 0xfe, 0xca, 0xf7, 0xc4, 0xd5,
            0xc8, 0xc2, 0xd1, 0xe6, 0xf9, 0xd7, 0xc1, 0x90, 0xdc, 0xd3, 0xd0,
        };

        for (int i = 0; i < StringTable.EncodedBytes.Length; i++) {
            // Each byte is XORed with its own index and with 0xaa, so the mask differs by
            // position. At index 1 the mask is 1 ^ 0xaa = 0xab. Because XOR undoes itself, this
            // loop must run exactly once.
            StringTable.EncodedBytes[i] = (byte) (StringTable.EncodedBytes[i] ^ i ^ 0xaa);
        }
    }
}
