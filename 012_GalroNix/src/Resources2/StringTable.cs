using System.Runtime.InteropServices;
using System.Text;

namespace Resources2
{
	/// <summary>
	/// Holds a fixed set of text entries in one shared byte buffer, each decoded on first request
	/// and then cached.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class StringTable
	{
		/// <summary>
		/// Holds the table in encoded form until the static constructor decodes it in place; after
		/// that every accessor reads the decoded bytes.
		/// </summary>
		internal static byte[] EncodedBytes;

		internal static string[] StringCache;

		/// <summary>
		/// Decodes one UTF-8 entry from the decoded byte buffer, stores it in the cache slot for
		/// that index and returns it. Offset and length count bytes, not characters, so an entry
		/// with multi-byte characters holds more bytes than its string length. An offset or length
		/// outside the buffer makes GetString throw instead of returning text.
		/// </summary>
		private static string Decode(int index, int offset, int length)
		{
			string value = Encoding.UTF8.GetString(EncodedBytes, offset, length);
			// Later calls for the same index return the cached instance and skip decoding. Two
			// threads that miss the cache at the same moment can both decode the entry, but each
			// writes an equal string, so either result can be kept.
			return StringCache[index] = value;
		}

		/// <summary>
		/// Every accessor follows one pattern: return the cached string, or decode it from a fixed
		/// byte range on first use. Each entry starts where the previous one ends, so entry 1
		/// begins at 0 + 3 = 3 and entry 2 begins at 3 + 11 = 14. A new accessor needs an unused
		/// cache index below 64 and its own byte range inside the buffer.
		/// </summary>
		public static string GetString00()
		{
			return StringCache[0] ?? Decode(0, 0, 3);
		}

		public static string GetString01()
		{
			return StringCache[1] ?? Decode(1, 3, 11);
		}

		public static string GetString02()
		{
			return StringCache[2] ?? Decode(2, 14, 9);
		}

		public static string GetString03()
		{
			return StringCache[3] ?? Decode(3, 23, 6);
		}

		public static string GetString04()
		{
			return StringCache[4] ?? Decode(4, 29, 66);
		}

		public static string GetString05()
		{
			return StringCache[5] ?? Decode(5, 95, 15);
		}

		public static string GetString06()
		{
			return StringCache[6] ?? Decode(6, 110, 26);
		}

		public static string GetString07()
		{
			return StringCache[7] ?? Decode(7, 136, 6);
		}

		public static string GetString08()
		{
			return StringCache[8] ?? Decode(8, 142, 16);
		}

		public static string GetString09()
		{
			return StringCache[9] ?? Decode(9, 158, 21);
		}

		public static string GetString10()
		{
			return StringCache[10] ?? Decode(10, 179, 3);
		}

		public static string GetString11()
		{
			return StringCache[11] ?? Decode(11, 182, 6);
		}

		public static string GetString12()
		{
			return StringCache[12] ?? Decode(12, 188, 26);
		}

		public static string GetString13()
		{
			return StringCache[13] ?? Decode(13, 214, 8);
		}

		public static string GetString14()
		{
			return StringCache[14] ?? Decode(14, 222, 28);
		}

		public static string GetString15()
		{
			return StringCache[15] ?? Decode(15, 250, 20);
		}

		public static string GetString16()
		{
			return StringCache[16] ?? Decode(16, 270, 31);
		}

		public static string GetString17()
		{
			return StringCache[17] ?? Decode(17, 301, 55);
		}

		public static string GetString18()
		{
			return StringCache[18] ?? Decode(18, 356, 6);
		}

		public static string GetString19()
		{
			return StringCache[19] ?? Decode(19, 362, 19);
		}

		public static string GetString20()
		{
			return StringCache[20] ?? Decode(20, 381, 19);
		}

		public static string GetString21()
		{
			return StringCache[21] ?? Decode(21, 400, 6);
		}

		public static string GetString22()
		{
			return StringCache[22] ?? Decode(22, 406, 1);
		}

		public static string GetString23()
		{
			return StringCache[23] ?? Decode(23, 407, 9);
		}

		public static string GetString24()
		{
			return StringCache[24] ?? Decode(24, 416, 16);
		}

		public static string GetString25()
		{
			// A length of zero decodes to an empty string. Because that string is not null, it is
			// cached like any other entry and never decoded again.
			return StringCache[25] ?? Decode(25, 432, 0);
		}

		public static string GetString26()
		{
			// This entry starts at offset 432, the same offset as entry 25, because entry 25 takes
			// up no bytes.
			return StringCache[26] ?? Decode(26, 432, 3);
		}

		public static string GetString27()
		{
			return StringCache[27] ?? Decode(27, 435, 5);
		}

		public static string GetString28()
		{
			return StringCache[28] ?? Decode(28, 440, 3);
		}

		public static string GetString29()
		{
			return StringCache[29] ?? Decode(29, 443, 56);
		}

		public static string GetString30()
		{
			return StringCache[30] ?? Decode(30, 499, 4);
		}

		public static string GetString31()
		{
			return StringCache[31] ?? Decode(31, 503, 2);
		}

		public static string GetString32()
		{
			return StringCache[32] ?? Decode(32, 505, 2);
		}

		public static string GetString33()
		{
			return StringCache[33] ?? Decode(33, 507, 9);
		}

		public static string GetString34()
		{
			return StringCache[34] ?? Decode(34, 516, 5);
		}

		public static string GetString35()
		{
			return StringCache[35] ?? Decode(35, 521, 2);
		}

		public static string GetString36()
		{
			return StringCache[36] ?? Decode(36, 523, 1);
		}

		public static string GetString37()
		{
			return StringCache[37] ?? Decode(37, 524, 7);
		}

		public static string GetString38()
		{
			return StringCache[38] ?? Decode(38, 531, 3);
		}

		public static string GetString39()
		{
			return StringCache[39] ?? Decode(39, 534, 23);
		}

		public static string GetString40()
		{
			return StringCache[40] ?? Decode(40, 557, 12);
		}

		public static string GetString41()
		{
			return StringCache[41] ?? Decode(41, 569, 10);
		}

		public static string GetString42()
		{
			return StringCache[42] ?? Decode(42, 579, 7);
		}

		public static string GetString43()
		{
			return StringCache[43] ?? Decode(43, 586, 49);
		}

		public static string GetString44()
		{
			return StringCache[44] ?? Decode(44, 635, 17);
		}

		public static string GetString45()
		{
			return StringCache[45] ?? Decode(45, 652, 5);
		}

		public static string GetString46()
		{
			return StringCache[46] ?? Decode(46, 657, 15);
		}

		public static string GetString47()
		{
			return StringCache[47] ?? Decode(47, 672, 8);
		}

		public static string GetString48()
		{
			return StringCache[48] ?? Decode(48, 680, 1);
		}

		public static string GetString49()
		{
			return StringCache[49] ?? Decode(49, 681, 1);
		}

		public static string GetString50()
		{
			return StringCache[50] ?? Decode(50, 682, 4);
		}

		public static string GetString51()
		{
			return StringCache[51] ?? Decode(51, 686, 5);
		}

		public static string GetString52()
		{
			return StringCache[52] ?? Decode(52, 691, 6);
		}

		public static string GetString53()
		{
			return StringCache[53] ?? Decode(53, 697, 4);
		}

		public static string GetString54()
		{
			return StringCache[54] ?? Decode(54, 701, 4);
		}

		public static string GetString55()
		{
			return StringCache[55] ?? Decode(55, 705, 7);
		}

		public static string GetString56()
		{
			return StringCache[56] ?? Decode(56, 712, 15);
		}

		public static string GetString57()
		{
			return StringCache[57] ?? Decode(57, 727, 4);
		}

		public static string GetString58()
		{
			return StringCache[58] ?? Decode(58, 731, 1);
		}

		public static string GetString59()
		{
			return StringCache[59] ?? Decode(59, 732, 6);
		}

		public static string GetString60()
		{
			return StringCache[60] ?? Decode(60, 738, 5);
		}

		public static string GetString61()
		{
			return StringCache[61] ?? Decode(61, 743, 4);
		}

		public static string GetString62()
		{
			return StringCache[62] ?? Decode(62, 747, 2);
		}

		public static string GetString63()
		{
			return StringCache[63] ?? Decode(63, 749, 1);
		}

		static StringTable()
		{
			// The cache holds 64 slots, one for each accessor from 0 to 63. Adding an entry means
			// making this array larger, or the new index throws IndexOutOfRangeException.
			StringCache = new string[64];
			// The last entry starts at 749 and is 1 byte long, so the entries cover bytes 0 to
			// 749, 750 bytes in all. Growing an entry means shifting the offsets of every entry
			// that follows it.
			EncodedBytes = new byte[]
			{
				155, 155, 152, 250, 203, 204, 216, 196, 205, 205,
				238, 192, 203, 194, 247, 192, 217, 207, 209, 214,
				208, 246, 248, 209, 211, 209, 213, 221, 129, 228,
				209, 217, 239, 232, 252, 169, 250, 231, 233, 173,
				205, 237, 229, 207, 233, 243, 225, 165, 233, 254,
				251, 237, 247, 240, 242, 189, 229, 251, 245, 227,
				243, 183, 237, 250, 159, 203, 159, 136, 128, 155,
				204, 153, 138, 134, 192, 145, 148, 142, 138, 145,
				218, 148, 141, 141, 222, 139, 147, 221, 147, 131,
				128, 148, 151, 133, 218, 156, 164, 184, 173, 187,
				186, 151, 156, 158, 128, 182, 180, 181, 169, 169,
				141, 171, 169, 190, 170, 173, 254, 143, 174, 180,
				188, 167, 191, 164, 162, 247, 189, 187, 10, 100,
				70, 76, 96, 64, 88, 72, 78, 66, 66, 68,
				74, 21, 107, 75, 95, 117, 87, 77, 91, 31,
				111, 88, 81, 71, 89, 94, 88, 13, 76, 69,
				121, 77, 97, 101, 107, 91, 99, 93, 112, 106,
				110, 117, 82, 98, 124, 113, 88, 116, 96, 90,
				36, 67, 112, 124, 112, 118, 124, 32, 80, 126,
				120, 112, 74, 63, 7, 73, 62, 29, 5, 3,
				22, 67, 20, 14, 70, 40, 10, 0, 52, 20,
				12, 28, 68, 95, 16, 20, 1, 7, 50, 30,
				14, 70, 6, 20, 46, 34, 39, 11, 59, 59,
				56, 34, 44, 19, 50, 40, 40, 51, 16, 42,
				9, 50, 54, 62, 50, 58, 12, 60, 53, 54,
				0, 35, 63, 57, 32, 117, 222, 196, 136, 218,
				199, 193, 203, 193, 199, 131, 208, 192, 193, 194,
				214, 196, 222, 210, 215, 251, 203, 203, 200, 210,
				220, 227, 194, 216, 216, 195, 224, 218, 199, 254,
				228, 253, 231, 255, 224, 232, 210, 226, 231, 228,
				245, 215, 246, 236, 244, 239, 184, 237, 241, 191,
				241, 232, 254, 231, 249, 225, 250, 242, 180, 229,
				139, 140, 141, 154, 206, 199, 163, 131, 135, 173,
				143, 149, 131, 199, 151, 144, 152, 219, 136, 152,
				153, 154, 220, 141, 151, 129, 208, 129, 132, 158,
				154, 129, 165, 190, 188, 224, 162, 174, 174, 168,
				174, 240, 147, 162, 167, 171, 161, 229, 138, 169,
				177, 183, 170, 176, 169, 169, 161, 243, 164, 190,
				236, 163, 177, 173, 94, 105, 71, 81, 125, 76,
				77, 65, 71, 115, 69, 83, 69, 66, 74, 81,
				86, 90, 90, 92, 82, 11, 25, 109, 64, 90,
				94, 69, 112, 88, 70, 88, 90, 121, 97, 103,
				122, 47, 120, 98, 34, 76, 110, 100, 72, 104,
				112, 96, 43, 53, 40, 108, 106, 121, 49, 37,
				107, 118, 99, 121, 98, 99, 100, 47, 69, 68,
				27, 10, 6, 10, 1, 12, 17, 77, 13, 8,
				5, 21, 11, 22, 21, 29, 12, 87, 29, 16,
				17, 82, 29, 21, 22, 24, 21, 18, 91, 26,
				36, 46, 38, 38, 58, 42, 99, 127, 114, 115,
				119, 110, 41, 41, 33, 43, 53, 47, 61, 9,
				63, 56, 57, 50, 60, 26, 20, 56, 37, 4,
				33, 55, 250, 202, 207, 204, 250, 198, 216, 193,
				199, 236, 229, 245, 233, 201, 193, 235, 213, 207,
				221, 225, 238, 236, 245, 201, 215, 222, 227, 212,
				194, 152, 253, 193, 239, 230, 211, 201, 231, 235,
				177, 170, 249, 179, 253, 166, 219, 193, 241, 233,
				246, 221, 241, 245, 251, 207, 253, 233, 250, 216,
				245, 232, 225, 248, 230, 241, 185, 142, 156, 162,
				139, 150, 155, 130, 144, 135, 183, 132, 132, 179,
				139, 138, 145, 158, 138, 215, 169, 154, 176, 148,
				132, 150, 222, 190, 152, 146, 186, 154, 190, 174,
				250, 249, 254, 248, 226, 157, 176, 172, 176, 164,
				180, 179, 173, 160, 169, 245, 138, 188, 173, 176,
				169, 175, 177, 182, 163, 146, 185, 185, 178, 188,
				88, 70, 125, 90, 75, 127, 94, 68, 76, 87,
				69, 83, 111, 74, 69, 66, 95, 89, 89, 90,
				85, 88, 78, 82, 71, 93, 84, 120, 91, 86,
				83, 80, 90, 100, 123, 96, 122, 102, 99, 99,
				122, 122, 83, 104, 124, 98, 115, 108, 126, 111,
				112, 113, 123, 118, 123, 117, 102, 85, 121, 125,
				115, 103, 117, 97, 2, 56, 13, 10, 26, 6,
				3, 3, 43, 13, 19, 4, 20, 19, 13, 11,
				29, 91, 8, 24, 25, 26, 92, 93, 29, 21,
				80, 95, 86, 39, 21, 18, 47, 107, 24, 40,
				41, 42, 108, 35, 35, 46, 37, 97, 110, 110
			};
			// This pass runs once, inside the static constructor, before any accessor can read the
			// array. Running it a second time would undo the decoding, because XOR with the same
			// values is its own inverse.
			for (int index = 0; index < EncodedBytes.Length; index++)
			{
				// Each byte is XORed with its own array position and with 0xAA, so the decoded
				// value depends on where a byte sits. Inserting, removing or reordering bytes
				// therefore changes every entry after that point, not only the edited one. For
				// example, position 3 is decoded as the stored byte ^ 3 ^ 0xAA.
				EncodedBytes[index] = (byte)(EncodedBytes[index] ^ index ^ 0xAA);
			}
		}
	}
}
