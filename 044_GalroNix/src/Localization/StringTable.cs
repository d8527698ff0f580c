/*
 * Holds 411 UTF-8 strings packed end to end in one byte array and returns each through its own
 * numbered getter. The static constructor allocates the cache and then unmasks the byte array in
 * place, XOR-ing every byte with its own position and 170, before any getter can run. A getter
 * returns its cache slot if the slot is non-null. Otherwise it calls Decode with its number, a
 * byte offset and a byte length, and Decode converts that slice and fills the slot. The ranges run
 * from offset 0 to offset 7132, each starting where the previous one ends, and warning CS1591 is
 * off until the restore at the end.
 */
#pragma warning disable 1591

namespace Localization
{
	
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Automatic layout and automatic character set only affect instance fields. The class declares
	/// static fields only, so there is nothing for this attribute to arrange or marshal.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal sealed class StringTable
	{
		
		/// <summary>
		/// The static constructor fills this array in masked form and then unmasks it in place, so
		/// from then on it holds plain UTF-8 bytes. Decode reads slices of it by offset and length.
		/// Its contents must stay unmasked and at least 7132 bytes long, or a first-time getter
		/// call reads the wrong characters or throws.
		/// </summary>
		internal static System.Byte[] encodedData;
		
		/// <summary>
		/// The cache has one slot per getter, numbered 0 to 410. A null slot means the string has
		/// not been decoded yet. Once a slot holds a string, its getter returns it directly and
		/// never reads encodedData again. The length of 411 must equal the highest getter number
		/// plus one, or the top getters throw IndexOutOfRangeException.
		/// </summary>
		internal static System.String[] decodedStrings;
		
		
		/// <summary>
		/// Converts bytes offset through offset + length - 1 of the unmasked table into a string,
		/// stores it in slot index and returns it. Only the getters call it, and each one passes
		/// its own number as index. Length counts bytes, not characters, so a range holding
		/// multi-byte UTF-8 sequences gives a string with fewer chars than its length.
		/// </summary>
		private static string Decode(int index, int offset, int length)
		{
			// Encoding.UTF8 replaces malformed byte sequences with U+FFFD instead of throwing. It
			// throws ArgumentOutOfRangeException if offset plus length runs past the end of
			// encodedData. A range boundary that cut a multi-byte sequence in two would turn both
			// halves into replacement characters, so every range must start and end on a character
			// boundary.
			string value = System.Text.Encoding.UTF8.GetString(encodedData, offset, length);
			// The slot is written before the return, so the next call to the same getter finds it
			// non-null and skips decoding. Two threads reaching an empty slot at once may both
			// decode it. Each writes an equal string and the later write remains, which repeats
			// the work but stores the same text.
			decodedStrings[index] = value;
			return value;
		}
		
		/// <summary>
		/// Entry 0 covers bytes 0 through 64, the first of the 411 ranges, and its 65 bytes stop
		/// exactly where entry 1 begins. The first call finds slot 0 null and decodes it. Every
		/// later call returns the cached string without reading encodedData again.
		/// </summary>
		public static string GetString0()
		{
			// The ?? operator reads slot 0 once, and Decode runs only when that read gives null.
			// Byte 0 of this range was unmasked in the constructor with 0 ^ 170 = 170, and byte 64
			// with 64 ^ 170 = 234.
			return decodedStrings[0] ?? Decode(0, 0, 65);
		}
		
		/// <summary>
		/// Offset 65 is entry 0's offset plus its length, 0 + 65. The 7 bytes run from 65 to 71,
		/// and entry 2 picks up at 72.
		/// </summary>
		public static string GetString1()
		{
			return decodedStrings[1] ?? Decode(1, 65, 7);
		}
		
		/// <summary>
		/// Covers bytes 72 to 92. The sum 72 + 21 = 93 is the offset GetString3 passes, so changing
		/// this length alone would make the range either stop short of entry 3 or overlap it.
		/// </summary>
		public static string GetString2()
		{
			return decodedStrings[2] ?? Decode(2, 72, 21);
		}
		
		/// <summary>
		/// Covers 16 bytes from 93 to 108, and 93 + 16 = 109 is where entry 4 begins.
		/// </summary>
		public static string GetString3()
		{
			return decodedStrings[3] ?? Decode(3, 93, 16);
		}
		
		/// <summary>
		/// Covers 12 bytes from 109 to 120, ending just before entry 5 at 121.
		/// </summary>
		public static string GetString4()
		{
			return decodedStrings[4] ?? Decode(4, 109, 12);
		}
		
		/// <summary>
		/// Covers bytes 121 to 128. Its last byte, 128, was unmasked with 128 ^ 170 = 42.
		/// </summary>
		public static string GetString5()
		{
			return decodedStrings[5] ?? Decode(5, 121, 8);
		}
		
		/// <summary>
		/// Covers 6 bytes, 129 to 134, and 129 + 6 = 135 is entry 7's offset.
		/// </summary>
		public static string GetString6()
		{
			return decodedStrings[6] ?? Decode(6, 129, 6);
		}
		
		/// <summary>
		/// Entry 7 spans 53 bytes, 135 to 187. It includes byte 170, whose mask is 170 ^ 170 = 0,
		/// so that stored byte was never changed by the constructor loop. The same holds at 426,
		/// 682 and every further step of 256.
		/// </summary>
		public static string GetString7()
		{
			return decodedStrings[7] ?? Decode(7, 135, 53);
		}
		
		/// <summary>
		/// Covers 23 bytes from 188 to 210, directly after entry 7 ends at 187.
		/// </summary>
		public static string GetString8()
		{
			return decodedStrings[8] ?? Decode(8, 188, 23);
		}
		
		/// <summary>
		/// Has the same length as entry 8, 23 bytes, but its own range, 211 to 233. Equal lengths
		/// do not mean shared bytes.
		/// </summary>
		public static string GetString9()
		{
			return decodedStrings[9] ?? Decode(9, 211, 23);
		}
		
		/// <summary>
		/// Covers 12 bytes, 234 to 245, ending right before entry 11 at 246.
		/// </summary>
		public static string GetString10()
		{
			return decodedStrings[10] ?? Decode(10, 234, 12);
		}
		
		/// <summary>
		/// Entry 11 spans the point where the position part of the mask wraps around. Its bytes 246
		/// to 256 include byte 255, unmasked with 255 ^ 170 = 85, and byte 256, which after the
		/// cast to Byte uses 0 ^ 170 = 170, the same mask as byte 0.
		/// </summary>
		public static string GetString11()
		{
			return decodedStrings[11] ?? Decode(11, 246, 11);
		}
		
		/// <summary>
		/// Covers 11 bytes from 257 to 267. This is the first range that lies entirely above
		/// position 256, where masks repeat the pattern of positions 1 onward.
		/// </summary>
		public static string GetString12()
		{
			return decodedStrings[12] ?? Decode(12, 257, 11);
		}
		
		public static string GetString13()
		{
			return decodedStrings[13] ?? Decode(13, 268, 11);
		}
		
		/// <summary>
		/// Covers 12 bytes from 279 to 290.
		/// </summary>
		public static string GetString14()
		{
			return decodedStrings[14] ?? Decode(14, 279, 12);
		}
		
		public static string GetString15()
		{
			return decodedStrings[15] ?? Decode(15, 291, 12);
		}
		
		/// <summary>
		/// Entry 16 holds only 3 bytes, 303 to 305. Short ranges decode the same way as long ones,
		/// and the cache still saves every later call.
		/// </summary>
		public static string GetString16()
		{
			return decodedStrings[16] ?? Decode(16, 303, 3);
		}
		
		public static string GetString17()
		{
			return decodedStrings[17] ?? Decode(17, 306, 9);
		}
		
		/// <summary>
		/// Covers 24 bytes from 315 to 338, and 315 + 24 = 339 is GetString19's offset.
		/// </summary>
		public static string GetString18()
		{
			return decodedStrings[18] ?? Decode(18, 315, 24);
		}
		
		public static string GetString19()
		{
			return decodedStrings[19] ?? Decode(19, 339, 19);
		}
		
		/// <summary>
		/// Covers 8 bytes, 358 to 365. Entry 21 has the same length and follows at 366.
		/// </summary>
		public static string GetString20()
		{
			return decodedStrings[20] ?? Decode(20, 358, 8);
		}
		
		public static string GetString21()
		{
			return decodedStrings[21] ?? Decode(21, 366, 8);
		}
		
		public static string GetString22()
		{
			return decodedStrings[22] ?? Decode(22, 374, 12);
		}
		
		public static string GetString23()
		{
			return decodedStrings[23] ?? Decode(23, 386, 16);
		}
		
		public static string GetString24()
		{
			return decodedStrings[24] ?? Decode(24, 402, 13);
		}
		
		/// <summary>
		/// Covers bytes 415 to 427. It contains byte 426, a zero-mask position because 426 - 256 =
		/// 170.
		/// </summary>
		public static string GetString25()
		{
			return decodedStrings[25] ?? Decode(25, 415, 13);
		}
		
		public static string GetString26()
		{
			return decodedStrings[26] ?? Decode(26, 428, 10);
		}
		
		public static string GetString27()
		{
			return decodedStrings[27] ?? Decode(27, 438, 10);
		}
		
		/// <summary>
		/// Covers 8 bytes, 448 to 455.
		/// </summary>
		public static string GetString28()
		{
			return decodedStrings[28] ?? Decode(28, 448, 8);
		}
		
		public static string GetString29()
		{
			return decodedStrings[29] ?? Decode(29, 456, 13);
		}
		
		public static string GetString30()
		{
			return decodedStrings[30] ?? Decode(30, 469, 9);
		}
		
		/// <summary>
		/// Covers 7 bytes from 478 to 484.
		/// </summary>
		public static string GetString31()
		{
			return decodedStrings[31] ?? Decode(31, 478, 7);
		}
		
		public static string GetString32()
		{
			return decodedStrings[32] ?? Decode(32, 485, 9);
		}
		
		public static string GetString33()
		{
			return decodedStrings[33] ?? Decode(33, 494, 9);
		}
		
		/// <summary>
		/// Entry 34 spans bytes 503 to 513, across position 512. Byte 511 was unmasked with 255 ^
		/// 170 = 85, and byte 512 with 170.
		/// </summary>
		public static string GetString34()
		{
			return decodedStrings[34] ?? Decode(34, 503, 11);
		}
		
		/// <summary>
		/// Starts at 514, which is 503 + 11, the byte after entry 34's last. Its 25 bytes end at
		/// 538.
		/// </summary>
		public static string GetString35()
		{
			return decodedStrings[35] ?? Decode(35, 514, 25);
		}
		
		public static string GetString36()
		{
			return decodedStrings[36] ?? Decode(36, 539, 15);
		}
		
		/// <summary>
		/// Covers 27 bytes from 554 to 580.
		/// </summary>
		public static string GetString37()
		{
			return decodedStrings[37] ?? Decode(37, 554, 27);
		}
		
		public static string GetString38()
		{
			return decodedStrings[38] ?? Decode(38, 581, 19);
		}
		
		public static string GetString39()
		{
			return decodedStrings[39] ?? Decode(39, 600, 18);
		}
		
		public static string GetString40()
		{
			return decodedStrings[40] ?? Decode(40, 618, 18);
		}
		
		public static string GetString41()
		{
			return decodedStrings[41] ?? Decode(41, 636, 20);
		}
		
		/// <summary>
		/// Entry 42 ends at byte 682, from 656 + 27 - 1. That is another zero-mask position, since
		/// 682 - 512 = 170.
		/// </summary>
		public static string GetString42()
		{
			return decodedStrings[42] ?? Decode(42, 656, 27);
		}
		
		public static string GetString43()
		{
			return decodedStrings[43] ?? Decode(43, 683, 26);
		}
		
		public static string GetString44()
		{
			return decodedStrings[44] ?? Decode(44, 709, 19);
		}
		
		public static string GetString45()
		{
			return decodedStrings[45] ?? Decode(45, 728, 18);
		}
		
		public static string GetString46()
		{
			return decodedStrings[46] ?? Decode(46, 746, 16);
		}
		
		/// <summary>
		/// Entry 47 spans bytes 762 to 785, across the mask wrap at 768 = 3 × 256.
		/// </summary>
		public static string GetString47()
		{
			return decodedStrings[47] ?? Decode(47, 762, 24);
		}
		
		public static string GetString48()
		{
			return decodedStrings[48] ?? Decode(48, 786, 18);
		}
		
		public static string GetString49()
		{
			return decodedStrings[49] ?? Decode(49, 804, 19);
		}
		
		public static string GetString50()
		{
			return decodedStrings[50] ?? Decode(50, 823, 19);
		}
		
		/// <summary>
		/// Covers 7 bytes from 842 to 848.
		/// </summary>
		public static string GetString51()
		{
			return decodedStrings[51] ?? Decode(51, 842, 7);
		}
		
		public static string GetString52()
		{
			return decodedStrings[52] ?? Decode(52, 849, 14);
		}
		
		public static string GetString53()
		{
			return decodedStrings[53] ?? Decode(53, 863, 14);
		}
		
		public static string GetString54()
		{
			return decodedStrings[54] ?? Decode(54, 877, 11);
		}
		
		public static string GetString55()
		{
			return decodedStrings[55] ?? Decode(55, 888, 7);
		}
		
		public static string GetString56()
		{
			return decodedStrings[56] ?? Decode(56, 895, 11);
		}
		
		public static string GetString57()
		{
			return decodedStrings[57] ?? Decode(57, 906, 11);
		}
		
		public static string GetString58()
		{
			return decodedStrings[58] ?? Decode(58, 917, 9);
		}
		
		public static string GetString59()
		{
			return decodedStrings[59] ?? Decode(59, 926, 9);
		}
		
		public static string GetString60()
		{
			return decodedStrings[60] ?? Decode(60, 935, 12);
		}
		
		/// <summary>
		/// Covers 23 bytes from 947 to 969.
		/// </summary>
		public static string GetString61()
		{
			return decodedStrings[61] ?? Decode(61, 947, 23);
		}
		
		public static string GetString62()
		{
			return decodedStrings[62] ?? Decode(62, 970, 7);
		}
		
		public static string GetString63()
		{
			return decodedStrings[63] ?? Decode(63, 977, 7);
		}
		
		public static string GetString64()
		{
			return decodedStrings[64] ?? Decode(64, 984, 13);
		}
		
		public static string GetString65()
		{
			return decodedStrings[65] ?? Decode(65, 997, 19);
		}
		
		/// <summary>
		/// Entry 66 spans bytes 1016 to 1026 and crosses 1024 = 4 × 256, where the mask is 170
		/// again.
		/// </summary>
		public static string GetString66()
		{
			return decodedStrings[66] ?? Decode(66, 1016, 11);
		}
		
		public static string GetString67()
		{
			return decodedStrings[67] ?? Decode(67, 1027, 11);
		}
		
		public static string GetString68()
		{
			return decodedStrings[68] ?? Decode(68, 1038, 9);
		}
		
		public static string GetString69()
		{
			return decodedStrings[69] ?? Decode(69, 1047, 9);
		}
		
		/// <summary>
		/// Covers 18 bytes, 1056 to 1073. Entry 71 has the same length and follows at 1074.
		/// </summary>
		public static string GetString70()
		{
			return decodedStrings[70] ?? Decode(70, 1056, 18);
		}
		
		public static string GetString71()
		{
			return decodedStrings[71] ?? Decode(71, 1074, 18);
		}
		
		public static string GetString72()
		{
			return decodedStrings[72] ?? Decode(72, 1092, 9);
		}
		
		public static string GetString73()
		{
			return decodedStrings[73] ?? Decode(73, 1101, 9);
		}
		
		public static string GetString74()
		{
			return decodedStrings[74] ?? Decode(74, 1110, 8);
		}
		
		public static string GetString75()
		{
			return decodedStrings[75] ?? Decode(75, 1118, 8);
		}
		
		public static string GetString76()
		{
			return decodedStrings[76] ?? Decode(76, 1126, 9);
		}
		
		public static string GetString77()
		{
			return decodedStrings[77] ?? Decode(77, 1135, 12);
		}
		
		public static string GetString78()
		{
			return decodedStrings[78] ?? Decode(78, 1147, 15);
		}
		
		/// <summary>
		/// Covers 17 bytes from 1162 to 1178.
		/// </summary>
		public static string GetString79()
		{
			return decodedStrings[79] ?? Decode(79, 1162, 17);
		}
		
		public static string GetString80()
		{
			return decodedStrings[80] ?? Decode(80, 1179, 12);
		}
		
		public static string GetString81()
		{
			return decodedStrings[81] ?? Decode(81, 1191, 12);
		}
		
		public static string GetString82()
		{
			return decodedStrings[82] ?? Decode(82, 1203, 16);
		}
		
		public static string GetString83()
		{
			return decodedStrings[83] ?? Decode(83, 1219, 7);
		}
		
		/// <summary>
		/// Covers 21 bytes from 1226 to 1246.
		/// </summary>
		public static string GetString84()
		{
			return decodedStrings[84] ?? Decode(84, 1226, 21);
		}
		
		public static string GetString85()
		{
			return decodedStrings[85] ?? Decode(85, 1247, 18);
		}
		
		public static string GetString86()
		{
			return decodedStrings[86] ?? Decode(86, 1265, 7);
		}
		
		public static string GetString87()
		{
			return decodedStrings[87] ?? Decode(87, 1272, 7);
		}
		
		/// <summary>
		/// Entry 88 starts at byte 1279, unmasked with 255 ^ 170 = 85. Its next byte, 1280 = 5 ×
		/// 256, used 170.
		/// </summary>
		public static string GetString88()
		{
			return decodedStrings[88] ?? Decode(88, 1279, 10);
		}
		
		public static string GetString89()
		{
			return decodedStrings[89] ?? Decode(89, 1289, 7);
		}
		
		public static string GetString90()
		{
			return decodedStrings[90] ?? Decode(90, 1296, 7);
		}
		
		public static string GetString91()
		{
			return decodedStrings[91] ?? Decode(91, 1303, 18);
		}
		
		public static string GetString92()
		{
			return decodedStrings[92] ?? Decode(92, 1321, 7);
		}
		
		public static string GetString93()
		{
			return decodedStrings[93] ?? Decode(93, 1328, 12);
		}
		
		public static string GetString94()
		{
			return decodedStrings[94] ?? Decode(94, 1340, 12);
		}
		
		/// <summary>
		/// Covers 19 bytes from 1352 to 1370. Entry 96 repeats that length at 1371.
		/// </summary>
		public static string GetString95()
		{
			return decodedStrings[95] ?? Decode(95, 1352, 19);
		}
		
		public static string GetString96()
		{
			return decodedStrings[96] ?? Decode(96, 1371, 19);
		}
		
		public static string GetString97()
		{
			return decodedStrings[97] ?? Decode(97, 1390, 16);
		}
		
		public static string GetString98()
		{
			return decodedStrings[98] ?? Decode(98, 1406, 16);
		}
		
		public static string GetString99()
		{
			return decodedStrings[99] ?? Decode(99, 1422, 12);
		}
		
		public static string GetString100()
		{
			return decodedStrings[100] ?? Decode(100, 1434, 18);
		}
		
		public static string GetString101()
		{
			return decodedStrings[101] ?? Decode(101, 1452, 12);
		}
		
		/// <summary>
		/// Covers 20 bytes from 1464 to 1483.
		/// </summary>
		public static string GetString102()
		{
			return decodedStrings[102] ?? Decode(102, 1464, 20);
		}
		
		public static string GetString103()
		{
			return decodedStrings[103] ?? Decode(103, 1484, 20);
		}
		
		public static string GetString104()
		{
			return decodedStrings[104] ?? Decode(104, 1504, 11);
		}
		
		public static string GetString105()
		{
			return decodedStrings[105] ?? Decode(105, 1515, 19);
		}
		
		/// <summary>
		/// Entry 106 spans bytes 1534 to 1544, across 1536 = 6 × 256.
		/// </summary>
		public static string GetString106()
		{
			return decodedStrings[106] ?? Decode(106, 1534, 11);
		}
		
		public static string GetString107()
		{
			return decodedStrings[107] ?? Decode(107, 1545, 16);
		}
		
		public static string GetString108()
		{
			return decodedStrings[108] ?? Decode(108, 1561, 9);
		}
		
		public static string GetString109()
		{
			return decodedStrings[109] ?? Decode(109, 1570, 6);
		}
		
		public static string GetString110()
		{
			return decodedStrings[110] ?? Decode(110, 1576, 8);
		}
		
		public static string GetString111()
		{
			return decodedStrings[111] ?? Decode(111, 1584, 7);
		}
		
		/// <summary>
		/// Entry 112 spans 72 bytes, 1591 to 1662. Its first byte was unmasked with (1591 - 1536) ^
		/// 170 = 55 ^ 170 = 157.
		/// </summary>
		public static string GetString112()
		{
			return decodedStrings[112] ?? Decode(112, 1591, 72);
		}
		
		public static string GetString113()
		{
			return decodedStrings[113] ?? Decode(113, 1663, 9);
		}
		
		public static string GetString114()
		{
			return decodedStrings[114] ?? Decode(114, 1672, 7);
		}
		
		public static string GetString115()
		{
			return decodedStrings[115] ?? Decode(115, 1679, 8);
		}
		
		/// <summary>
		/// Entry 116 is 2 bytes long, 1687 and 1688. It is followed at 1689 by entry 117.
		/// </summary>
		public static string GetString116()
		{
			return decodedStrings[116] ?? Decode(116, 1687, 2);
		}
		
		public static string GetString117()
		{
			return decodedStrings[117] ?? Decode(117, 1689, 8);
		}
		
		public static string GetString118()
		{
			return decodedStrings[118] ?? Decode(118, 1697, 6);
		}
		
		public static string GetString119()
		{
			return decodedStrings[119] ?? Decode(119, 1703, 19);
		}
		
		public static string GetString120()
		{
			return decodedStrings[120] ?? Decode(120, 1722, 23);
		}
		
		public static string GetString121()
		{
			return decodedStrings[121] ?? Decode(121, 1745, 8);
		}
		
		public static string GetString122()
		{
			return decodedStrings[122] ?? Decode(122, 1753, 6);
		}
		
		public static string GetString123()
		{
			return decodedStrings[123] ?? Decode(123, 1759, 17);
		}
		
		/// <summary>
		/// Entry 124 spans 36 bytes, 1776 to 1811, across 1792 = 7 × 256.
		/// </summary>
		public static string GetString124()
		{
			return decodedStrings[124] ?? Decode(124, 1776, 36);
		}
		
		public static string GetString125()
		{
			return decodedStrings[125] ?? Decode(125, 1812, 10);
		}
		
		public static string GetString126()
		{
			return decodedStrings[126] ?? Decode(126, 1822, 15);
		}
		
		/// <summary>
		/// Covers 33 bytes, 1837 to 1869, directly followed by entry 128's 26 bytes.
		/// </summary>
		public static string GetString127()
		{
			return decodedStrings[127] ?? Decode(127, 1837, 33);
		}
		
		public static string GetString128()
		{
			return decodedStrings[128] ?? Decode(128, 1870, 26);
		}
		
		public static string GetString129()
		{
			return decodedStrings[129] ?? Decode(129, 1896, 11);
		}
		
		public static string GetString130()
		{
			return decodedStrings[130] ?? Decode(130, 1907, 19);
		}
		
		public static string GetString131()
		{
			return decodedStrings[131] ?? Decode(131, 1926, 8);
		}
		
		public static string GetString132()
		{
			return decodedStrings[132] ?? Decode(132, 1934, 12);
		}
		
		public static string GetString133()
		{
			return decodedStrings[133] ?? Decode(133, 1946, 22);
		}
		
		public static string GetString134()
		{
			return decodedStrings[134] ?? Decode(134, 1968, 11);
		}
		
		/// <summary>
		/// Covers 27 bytes from 1979 to 2005.
		/// </summary>
		public static string GetString135()
		{
			return decodedStrings[135] ?? Decode(135, 1979, 27);
		}
		
		public static string GetString136()
		{
			return decodedStrings[136] ?? Decode(136, 2006, 7);
		}
		
		public static string GetString137()
		{
			return decodedStrings[137] ?? Decode(137, 2013, 18);
		}
		
		public static string GetString138()
		{
			return decodedStrings[138] ?? Decode(138, 2031, 12);
		}
		
		/// <summary>
		/// Entry 139 spans bytes 2043 to 2059, across 2048 = 8 × 256.
		/// </summary>
		public static string GetString139()
		{
			return decodedStrings[139] ?? Decode(139, 2043, 17);
		}
		
		/// <summary>
		/// Covers 28 bytes from 2060 to 2087.
		/// </summary>
		public static string GetString140()
		{
			return decodedStrings[140] ?? Decode(140, 2060, 28);
		}
		
		public static string GetString141()
		{
			return decodedStrings[141] ?? Decode(141, 2088, 23);
		}
		
		public static string GetString142()
		{
			return decodedStrings[142] ?? Decode(142, 2111, 14);
		}
		
		public static string GetString143()
		{
			return decodedStrings[143] ?? Decode(143, 2125, 12);
		}
		
		public static string GetString144()
		{
			return decodedStrings[144] ?? Decode(144, 2137, 11);
		}
		
		public static string GetString145()
		{
			return decodedStrings[145] ?? Decode(145, 2148, 15);
		}
		
		public static string GetString146()
		{
			return decodedStrings[146] ?? Decode(146, 2163, 10);
		}
		
		public static string GetString147()
		{
			return decodedStrings[147] ?? Decode(147, 2173, 11);
		}
		
		/// <summary>
		/// Covers 5 bytes from 2184 to 2188.
		/// </summary>
		public static string GetString148()
		{
			return decodedStrings[148] ?? Decode(148, 2184, 5);
		}
		
		public static string GetString149()
		{
			return decodedStrings[149] ?? Decode(149, 2189, 11);
		}
		
		public static string GetString150()
		{
			return decodedStrings[150] ?? Decode(150, 2200, 4);
		}
		
		public static string GetString151()
		{
			return decodedStrings[151] ?? Decode(151, 2204, 24);
		}
		
		/// <summary>
		/// Entry 152 spans 46 bytes, 2228 to 2273, and is followed by a run of short entries.
		/// </summary>
		public static string GetString152()
		{
			return decodedStrings[152] ?? Decode(152, 2228, 46);
		}
		
		public static string GetString153()
		{
			return decodedStrings[153] ?? Decode(153, 2274, 8);
		}
		
		public static string GetString154()
		{
			return decodedStrings[154] ?? Decode(154, 2282, 3);
		}
		
		public static string GetString155()
		{
			return decodedStrings[155] ?? Decode(155, 2285, 9);
		}
		
		/// <summary>
		/// Entry 156 is 2 bytes, 2294 and 2295, placed between two longer ranges.
		/// </summary>
		public static string GetString156()
		{
			return decodedStrings[156] ?? Decode(156, 2294, 2);
		}
		
		/// <summary>
		/// Entry 157 ends at byte 2303, so entry 158 starts exactly on 2304 = 9 × 256, where the
		/// mask is 170. No range straddles this wrap.
		/// </summary>
		public static string GetString157()
		{
			return decodedStrings[157] ?? Decode(157, 2296, 8);
		}
		
		public static string GetString158()
		{
			return decodedStrings[158] ?? Decode(158, 2304, 3);
		}
		
		public static string GetString159()
		{
			return decodedStrings[159] ?? Decode(159, 2307, 9);
		}
		
		/// <summary>
		/// Entry 160 is another 2-byte range, 2316 and 2317.
		/// </summary>
		public static string GetString160()
		{
			return decodedStrings[160] ?? Decode(160, 2316, 2);
		}
		
		public static string GetString161()
		{
			return decodedStrings[161] ?? Decode(161, 2318, 9);
		}
		
		public static string GetString162()
		{
			return decodedStrings[162] ?? Decode(162, 2327, 3);
		}
		
		public static string GetString163()
		{
			return decodedStrings[163] ?? Decode(163, 2330, 7);
		}
		
		/// <summary>
		/// Entry 164 covers 2 bytes, 2337 and 2338. It ends just before the 98-byte entry 165.
		/// </summary>
		public static string GetString164()
		{
			return decodedStrings[164] ?? Decode(164, 2337, 2);
		}
		
		/// <summary>
		/// Entry 165 spans 98 bytes, 2339 to 2436. Entry 166's 62 bytes follow immediately at 2437.
		/// </summary>
		public static string GetString165()
		{
			return decodedStrings[165] ?? Decode(165, 2339, 98);
		}
		
		public static string GetString166()
		{
			return decodedStrings[166] ?? Decode(166, 2437, 62);
		}
		
		public static string GetString167()
		{
			return decodedStrings[167] ?? Decode(167, 2499, 4);
		}
		
		public static string GetString168()
		{
			return decodedStrings[168] ?? Decode(168, 2503, 5);
		}
		
		public static string GetString169()
		{
			return decodedStrings[169] ?? Decode(169, 2508, 3);
		}
		
		public static string GetString170()
		{
			return decodedStrings[170] ?? Decode(170, 2511, 13);
		}
		
		public static string GetString171()
		{
			return decodedStrings[171] ?? Decode(171, 2524, 7);
		}
		
		/// <summary>
		/// Entry 172 has length 0 and shares offset 2531 with entry 173. Decode reads no bytes
		/// here, but the string it returns is still non-null, so the slot counts as filled and
		/// later calls skip Decode. No bytes are lost, since 2531 + 0 = 2531 is where entry 173
		/// begins.
		/// </summary>
		public static string GetString172()
		{
			return decodedStrings[172] ?? Decode(172, 2531, 0);
		}
		
		/// <summary>
		/// Entry 173 starts at 2531. Its first byte was unmasked with (2531 - 2304) ^ 170 = 227 ^
		/// 170 = 73.
		/// </summary>
		public static string GetString173()
		{
			return decodedStrings[173] ?? Decode(173, 2531, 21);
		}
		
		public static string GetString174()
		{
			return decodedStrings[174] ?? Decode(174, 2552, 8);
		}
		
		/// <summary>
		/// Entry 175 begins exactly on 2560 = 10 × 256, so its first byte used mask 170.
		/// </summary>
		public static string GetString175()
		{
			return decodedStrings[175] ?? Decode(175, 2560, 5);
		}
		
		public static string GetString176()
		{
			return decodedStrings[176] ?? Decode(176, 2565, 9);
		}
		
		public static string GetString177()
		{
			return decodedStrings[177] ?? Decode(177, 2574, 13);
		}
		
		public static string GetString178()
		{
			return decodedStrings[178] ?? Decode(178, 2587, 12);
		}
		
		public static string GetString179()
		{
			return decodedStrings[179] ?? Decode(179, 2599, 9);
		}
		
		/// <summary>
		/// Entry 180 is a single byte at 2608, unmasked with 48 ^ 170 = 154. A one-byte range can
		/// only hold a character below 128, because every UTF-8 byte from 128 up belongs to a
		/// multi-byte sequence.
		/// </summary>
		public static string GetString180()
		{
			return decodedStrings[180] ?? Decode(180, 2608, 1);
		}
		
		/// <summary>
		/// Covers 2 bytes, 2609 and 2610.
		/// </summary>
		public static string GetString181()
		{
			return decodedStrings[181] ?? Decode(181, 2609, 2);
		}
		
		public static string GetString182()
		{
			return decodedStrings[182] ?? Decode(182, 2611, 13);
		}
		
		public static string GetString183()
		{
			return decodedStrings[183] ?? Decode(183, 2624, 9);
		}
		
		/// <summary>
		/// Entry 184 is the single byte 2633, unmasked with 73 ^ 170 = 227.
		/// </summary>
		public static string GetString184()
		{
			return decodedStrings[184] ?? Decode(184, 2633, 1);
		}
		
		/// <summary>
		/// Entry 185 is the single byte 2634, unmasked with 74 ^ 170 = 224. It directly follows
		/// entry 184.
		/// </summary>
		public static string GetString185()
		{
			return decodedStrings[185] ?? Decode(185, 2634, 1);
		}
		
		public static string GetString186()
		{
			return decodedStrings[186] ?? Decode(186, 2635, 3);
		}
		
		/// <summary>
		/// Entry 187 spans 64 bytes, 2638 to 2701.
		/// </summary>
		public static string GetString187()
		{
			return decodedStrings[187] ?? Decode(187, 2638, 64);
		}
		
		public static string GetString188()
		{
			return decodedStrings[188] ?? Decode(188, 2702, 13);
		}
		
		public static string GetString189()
		{
			return decodedStrings[189] ?? Decode(189, 2715, 18);
		}
		
		public static string GetString190()
		{
			return decodedStrings[190] ?? Decode(190, 2733, 3);
		}
		
		public static string GetString191()
		{
			return decodedStrings[191] ?? Decode(191, 2736, 4);
		}
		
		public static string GetString192()
		{
			return decodedStrings[192] ?? Decode(192, 2740, 11);
		}
		
		/// <summary>
		/// Entries 193 to 197 alternate between 3 and 4 bytes, covering 2751 through 2767 with no
		/// gap.
		/// </summary>
		public static string GetString193()
		{
			return decodedStrings[193] ?? Decode(193, 2751, 3);
		}
		
		public static string GetString194()
		{
			return decodedStrings[194] ?? Decode(194, 2754, 4);
		}
		
		public static string GetString195()
		{
			return decodedStrings[195] ?? Decode(195, 2758, 3);
		}
		
		public static string GetString196()
		{
			return decodedStrings[196] ?? Decode(196, 2761, 4);
		}
		
		public static string GetString197()
		{
			return decodedStrings[197] ?? Decode(197, 2765, 3);
		}
		
		public static string GetString198()
		{
			return decodedStrings[198] ?? Decode(198, 2768, 25);
		}
		
		public static string GetString199()
		{
			return decodedStrings[199] ?? Decode(199, 2793, 15);
		}
		
		/// <summary>
		/// Entry 200 spans 52 bytes, 2808 to 2859, across 2816 = 11 × 256.
		/// </summary>
		public static string GetString200()
		{
			return decodedStrings[200] ?? Decode(200, 2808, 52);
		}
		
		/// <summary>
		/// Covers 29 bytes from 2860 to 2888.
		/// </summary>
		public static string GetString201()
		{
			return decodedStrings[201] ?? Decode(201, 2860, 29);
		}
		
		public static string GetString202()
		{
			return decodedStrings[202] ?? Decode(202, 2889, 10);
		}
		
		public static string GetString203()
		{
			return decodedStrings[203] ?? Decode(203, 2899, 10);
		}
		
		public static string GetString204()
		{
			return decodedStrings[204] ?? Decode(204, 2909, 12);
		}
		
		public static string GetString205()
		{
			return decodedStrings[205] ?? Decode(205, 2921, 13);
		}
		
		public static string GetString206()
		{
			return decodedStrings[206] ?? Decode(206, 2934, 12);
		}
		
		public static string GetString207()
		{
			return decodedStrings[207] ?? Decode(207, 2946, 10);
		}
		
		public static string GetString208()
		{
			return decodedStrings[208] ?? Decode(208, 2956, 10);
		}
		
		public static string GetString209()
		{
			return decodedStrings[209] ?? Decode(209, 2966, 19);
		}
		
		public static string GetString210()
		{
			return decodedStrings[210] ?? Decode(210, 2985, 14);
		}
		
		public static string GetString211()
		{
			return decodedStrings[211] ?? Decode(211, 2999, 16);
		}
		
		public static string GetString212()
		{
			return decodedStrings[212] ?? Decode(212, 3015, 12);
		}
		
		/// <summary>
		/// Covers 4 bytes, 3027 to 3030.
		/// </summary>
		public static string GetString213()
		{
			return decodedStrings[213] ?? Decode(213, 3027, 4);
		}
		
		public static string GetString214()
		{
			return decodedStrings[214] ?? Decode(214, 3031, 13);
		}
		
		public static string GetString215()
		{
			return decodedStrings[215] ?? Decode(215, 3044, 4);
		}
		
		public static string GetString216()
		{
			return decodedStrings[216] ?? Decode(216, 3048, 4);
		}
		
		public static string GetString217()
		{
			return decodedStrings[217] ?? Decode(217, 3052, 8);
		}
		
		public static string GetString218()
		{
			return decodedStrings[218] ?? Decode(218, 3060, 5);
		}
		
		/// <summary>
		/// Entry 219 spans 3065 to 3076, across 3072 = 12 × 256.
		/// </summary>
		public static string GetString219()
		{
			return decodedStrings[219] ?? Decode(219, 3065, 12);
		}
		
		public static string GetString220()
		{
			return decodedStrings[220] ?? Decode(220, 3077, 11);
		}
		
		public static string GetString221()
		{
			return decodedStrings[221] ?? Decode(221, 3088, 16);
		}
		
		public static string GetString222()
		{
			return decodedStrings[222] ?? Decode(222, 3104, 6);
		}
		
		/// <summary>
		/// Covers 26 bytes from 3110 to 3135.
		/// </summary>
		public static string GetString223()
		{
			return decodedStrings[223] ?? Decode(223, 3110, 26);
		}
		
		public static string GetString224()
		{
			return decodedStrings[224] ?? Decode(224, 3136, 22);
		}
		
		public static string GetString225()
		{
			return decodedStrings[225] ?? Decode(225, 3158, 15);
		}
		
		public static string GetString226()
		{
			return decodedStrings[226] ?? Decode(226, 3173, 20);
		}
		
		public static string GetString227()
		{
			return decodedStrings[227] ?? Decode(227, 3193, 4);
		}
		
		public static string GetString228()
		{
			return decodedStrings[228] ?? Decode(228, 3197, 5);
		}
		
		public static string GetString229()
		{
			return decodedStrings[229] ?? Decode(229, 3202, 16);
		}
		
		public static string GetString230()
		{
			return decodedStrings[230] ?? Decode(230, 3218, 4);
		}
		
		public static string GetString231()
		{
			return decodedStrings[231] ?? Decode(231, 3222, 18);
		}
		
		public static string GetString232()
		{
			return decodedStrings[232] ?? Decode(232, 3240, 16);
		}
		
		/// <summary>
		/// Covers 29 bytes from 3256 to 3284.
		/// </summary>
		public static string GetString233()
		{
			return decodedStrings[233] ?? Decode(233, 3256, 29);
		}
		
		public static string GetString234()
		{
			return decodedStrings[234] ?? Decode(234, 3285, 20);
		}
		
		public static string GetString235()
		{
			return decodedStrings[235] ?? Decode(235, 3305, 15);
		}
		
		public static string GetString236()
		{
			return decodedStrings[236] ?? Decode(236, 3320, 4);
		}
		
		/// <summary>
		/// Entry 237 spans 3324 to 3330, across 3328 = 13 × 256.
		/// </summary>
		public static string GetString237()
		{
			return decodedStrings[237] ?? Decode(237, 3324, 7);
		}
		
		public static string GetString238()
		{
			return decodedStrings[238] ?? Decode(238, 3331, 9);
		}
		
		public static string GetString239()
		{
			return decodedStrings[239] ?? Decode(239, 3340, 8);
		}
		
		public static string GetString240()
		{
			return decodedStrings[240] ?? Decode(240, 3348, 14);
		}
		
		public static string GetString241()
		{
			return decodedStrings[241] ?? Decode(241, 3362, 11);
		}
		
		public static string GetString242()
		{
			return decodedStrings[242] ?? Decode(242, 3373, 5);
		}
		
		public static string GetString243()
		{
			return decodedStrings[243] ?? Decode(243, 3378, 6);
		}
		
		public static string GetString244()
		{
			return decodedStrings[244] ?? Decode(244, 3384, 18);
		}
		
		public static string GetString245()
		{
			return decodedStrings[245] ?? Decode(245, 3402, 4);
		}
		
		public static string GetString246()
		{
			return decodedStrings[246] ?? Decode(246, 3406, 11);
		}
		
		/// <summary>
		/// Covers 33 bytes from 3417 to 3449.
		/// </summary>
		public static string GetString247()
		{
			return decodedStrings[247] ?? Decode(247, 3417, 33);
		}
		
		public static string GetString248()
		{
			return decodedStrings[248] ?? Decode(248, 3450, 5);
		}
		
		public static string GetString249()
		{
			return decodedStrings[249] ?? Decode(249, 3455, 13);
		}
		
		public static string GetString250()
		{
			return decodedStrings[250] ?? Decode(250, 3468, 4);
		}
		
		public static string GetString251()
		{
			return decodedStrings[251] ?? Decode(251, 3472, 16);
		}
		
		public static string GetString252()
		{
			return decodedStrings[252] ?? Decode(252, 3488, 7);
		}
		
		public static string GetString253()
		{
			return decodedStrings[253] ?? Decode(253, 3495, 12);
		}
		
		public static string GetString254()
		{
			return decodedStrings[254] ?? Decode(254, 3507, 17);
		}
		
		public static string GetString255()
		{
			return decodedStrings[255] ?? Decode(255, 3524, 22);
		}
		
		/// <summary>
		/// Entry 256 is read from offset 3546. The getter number is only a cache index and has no
		/// tie to byte positions. Its first byte used (3546 - 3328) ^ 170 = 218 ^ 170 = 112.
		/// </summary>
		public static string GetString256()
		{
			return decodedStrings[256] ?? Decode(256, 3546, 3);
		}
		
		public static string GetString257()
		{
			return decodedStrings[257] ?? Decode(257, 3549, 20);
		}
		
		/// <summary>
		/// Entry 258 spans 3569 to 3590, across 3584 = 14 × 256.
		/// </summary>
		public static string GetString258()
		{
			return decodedStrings[258] ?? Decode(258, 3569, 22);
		}
		
		public static string GetString259()
		{
			return decodedStrings[259] ?? Decode(259, 3591, 16);
		}
		
		public static string GetString260()
		{
			return decodedStrings[260] ?? Decode(260, 3607, 21);
		}
		
		public static string GetString261()
		{
			return decodedStrings[261] ?? Decode(261, 3628, 12);
		}
		
		/// <summary>
		/// Entry 262 spans 57 bytes, 3640 to 3696.
		/// </summary>
		public static string GetString262()
		{
			return decodedStrings[262] ?? Decode(262, 3640, 57);
		}
		
		public static string GetString263()
		{
			return decodedStrings[263] ?? Decode(263, 3697, 38);
		}
		
		public static string GetString264()
		{
			return decodedStrings[264] ?? Decode(264, 3735, 30);
		}
		
		public static string GetString265()
		{
			return decodedStrings[265] ?? Decode(265, 3765, 35);
		}
		
		public static string GetString266()
		{
			return decodedStrings[266] ?? Decode(266, 3800, 27);
		}
		
		/// <summary>
		/// Entry 267 spans 3827 to 3840 and ends on 3840 = 15 × 256, whose mask is 170.
		/// </summary>
		public static string GetString267()
		{
			return decodedStrings[267] ?? Decode(267, 3827, 14);
		}
		
		public static string GetString268()
		{
			return decodedStrings[268] ?? Decode(268, 3841, 9);
		}
		
		public static string GetString269()
		{
			return decodedStrings[269] ?? Decode(269, 3850, 31);
		}
		
		public static string GetString270()
		{
			return decodedStrings[270] ?? Decode(270, 3881, 15);
		}
		
		public static string GetString271()
		{
			return decodedStrings[271] ?? Decode(271, 3896, 19);
		}
		
		public static string GetString272()
		{
			return decodedStrings[272] ?? Decode(272, 3915, 33);
		}
		
		public static string GetString273()
		{
			return decodedStrings[273] ?? Decode(273, 3948, 21);
		}
		
		public static string GetString274()
		{
			return decodedStrings[274] ?? Decode(274, 3969, 20);
		}
		
		/// <summary>
		/// Covers 36 bytes from 3989 to 4024.
		/// </summary>
		public static string GetString275()
		{
			return decodedStrings[275] ?? Decode(275, 3989, 36);
		}
		
		public static string GetString276()
		{
			return decodedStrings[276] ?? Decode(276, 4025, 5);
		}
		
		public static string GetString277()
		{
			return decodedStrings[277] ?? Decode(277, 4030, 18);
		}
		
		public static string GetString278()
		{
			return decodedStrings[278] ?? Decode(278, 4048, 12);
		}
		
		public static string GetString279()
		{
			return decodedStrings[279] ?? Decode(279, 4060, 33);
		}
		
		/// <summary>
		/// Entry 280 spans 4093 to 4117, across 4096 = 16 × 256.
		/// </summary>
		public static string GetString280()
		{
			return decodedStrings[280] ?? Decode(280, 4093, 25);
		}
		
		/// <summary>
		/// Covers 52 bytes from 4118 to 4169.
		/// </summary>
		public static string GetString281()
		{
			return decodedStrings[281] ?? Decode(281, 4118, 52);
		}
		
		public static string GetString282()
		{
			return decodedStrings[282] ?? Decode(282, 4170, 13);
		}
		
		public static string GetString283()
		{
			return decodedStrings[283] ?? Decode(283, 4183, 39);
		}
		
		public static string GetString284()
		{
			return decodedStrings[284] ?? Decode(284, 4222, 13);
		}
		
		public static string GetString285()
		{
			return decodedStrings[285] ?? Decode(285, 4235, 37);
		}
		
		public static string GetString286()
		{
			return decodedStrings[286] ?? Decode(286, 4272, 14);
		}
		
		public static string GetString287()
		{
			return decodedStrings[287] ?? Decode(287, 4286, 5);
		}
		
		public static string GetString288()
		{
			return decodedStrings[288] ?? Decode(288, 4291, 8);
		}
		
		public static string GetString289()
		{
			return decodedStrings[289] ?? Decode(289, 4299, 11);
		}
		
		public static string GetString290()
		{
			return decodedStrings[290] ?? Decode(290, 4310, 17);
		}
		
		/// <summary>
		/// Entry 291 spans 103 bytes, 4327 to 4429, across 4352. Only entry 341 is longer.
		/// </summary>
		public static string GetString291()
		{
			return decodedStrings[291] ?? Decode(291, 4327, 103);
		}
		
		public static string GetString292()
		{
			return decodedStrings[292] ?? Decode(292, 4430, 17);
		}
		
		public static string GetString293()
		{
			return decodedStrings[293] ?? Decode(293, 4447, 6);
		}
		
		public static string GetString294()
		{
			return decodedStrings[294] ?? Decode(294, 4453, 37);
		}
		
		public static string GetString295()
		{
			return decodedStrings[295] ?? Decode(295, 4490, 23);
		}
		
		/// <summary>
		/// Covers 52 bytes from 4513 to 4564.
		/// </summary>
		public static string GetString296()
		{
			return decodedStrings[296] ?? Decode(296, 4513, 52);
		}
		
		public static string GetString297()
		{
			return decodedStrings[297] ?? Decode(297, 4565, 16);
		}
		
		public static string GetString298()
		{
			return decodedStrings[298] ?? Decode(298, 4581, 25);
		}
		
		/// <summary>
		/// Entry 299 spans 4606 to 4616, across 4608 = 18 × 256.
		/// </summary>
		public static string GetString299()
		{
			return decodedStrings[299] ?? Decode(299, 4606, 11);
		}
		
		/// <summary>
		/// Covers 48 bytes from 4617 to 4664.
		/// </summary>
		public static string GetString300()
		{
			return decodedStrings[300] ?? Decode(300, 4617, 48);
		}
		
		public static string GetString301()
		{
			return decodedStrings[301] ?? Decode(301, 4665, 11);
		}
		
		public static string GetString302()
		{
			return decodedStrings[302] ?? Decode(302, 4676, 25);
		}
		
		public static string GetString303()
		{
			return decodedStrings[303] ?? Decode(303, 4701, 25);
		}
		
		public static string GetString304()
		{
			return decodedStrings[304] ?? Decode(304, 4726, 13);
		}
		
		/// <summary>
		/// Covers 44 bytes from 4739 to 4782.
		/// </summary>
		public static string GetString305()
		{
			return decodedStrings[305] ?? Decode(305, 4739, 44);
		}
		
		public static string GetString306()
		{
			return decodedStrings[306] ?? Decode(306, 4783, 16);
		}
		
		public static string GetString307()
		{
			return decodedStrings[307] ?? Decode(307, 4799, 23);
		}
		
		public static string GetString308()
		{
			return decodedStrings[308] ?? Decode(308, 4822, 25);
		}
		
		/// <summary>
		/// Entry 309 spans 4847 to 4864 and ends on 4864 = 19 × 256.
		/// </summary>
		public static string GetString309()
		{
			return decodedStrings[309] ?? Decode(309, 4847, 18);
		}
		
		public static string GetString310()
		{
			return decodedStrings[310] ?? Decode(310, 4865, 6);
		}
		
		public static string GetString311()
		{
			return decodedStrings[311] ?? Decode(311, 4871, 26);
		}
		
		public static string GetString312()
		{
			return decodedStrings[312] ?? Decode(312, 4897, 23);
		}
		
		public static string GetString313()
		{
			return decodedStrings[313] ?? Decode(313, 4920, 16);
		}
		
		public static string GetString314()
		{
			return decodedStrings[314] ?? Decode(314, 4936, 4);
		}
		
		public static string GetString315()
		{
			return decodedStrings[315] ?? Decode(315, 4940, 23);
		}
		
		public static string GetString316()
		{
			return decodedStrings[316] ?? Decode(316, 4963, 27);
		}
		
		public static string GetString317()
		{
			return decodedStrings[317] ?? Decode(317, 4990, 26);
		}
		
		public static string GetString318()
		{
			return decodedStrings[318] ?? Decode(318, 5016, 16);
		}
		
		public static string GetString319()
		{
			return decodedStrings[319] ?? Decode(319, 5032, 35);
		}
		
		public static string GetString320()
		{
			return decodedStrings[320] ?? Decode(320, 5067, 5);
		}
		
		public static string GetString321()
		{
			return decodedStrings[321] ?? Decode(321, 5072, 22);
		}
		
		public static string GetString322()
		{
			return decodedStrings[322] ?? Decode(322, 5094, 16);
		}
		
		/// <summary>
		/// Entry 323 spans 5110 to 5134, across 5120 = 20 × 256.
		/// </summary>
		public static string GetString323()
		{
			return decodedStrings[323] ?? Decode(323, 5110, 25);
		}
		
		public static string GetString324()
		{
			return decodedStrings[324] ?? Decode(324, 5135, 20);
		}
		
		public static string GetString325()
		{
			return decodedStrings[325] ?? Decode(325, 5155, 11);
		}
		
		public static string GetString326()
		{
			return decodedStrings[326] ?? Decode(326, 5166, 27);
		}
		
		/// <summary>
		/// Covers 38 bytes from 5193 to 5230.
		/// </summary>
		public static string GetString327()
		{
			return decodedStrings[327] ?? Decode(327, 5193, 38);
		}
		
		public static string GetString328()
		{
			return decodedStrings[328] ?? Decode(328, 5231, 19);
		}
		
		public static string GetString329()
		{
			return decodedStrings[329] ?? Decode(329, 5250, 21);
		}
		
		public static string GetString330()
		{
			return decodedStrings[330] ?? Decode(330, 5271, 26);
		}
		
		public static string GetString331()
		{
			return decodedStrings[331] ?? Decode(331, 5297, 26);
		}
		
		public static string GetString332()
		{
			return decodedStrings[332] ?? Decode(332, 5323, 26);
		}
		
		public static string GetString333()
		{
			return decodedStrings[333] ?? Decode(333, 5349, 10);
		}
		
		/// <summary>
		/// Entry 334 spans 5359 to 5384, across 5376 = 21 × 256.
		/// </summary>
		public static string GetString334()
		{
			return decodedStrings[334] ?? Decode(334, 5359, 26);
		}
		
		public static string GetString335()
		{
			return decodedStrings[335] ?? Decode(335, 5385, 16);
		}
		
		public static string GetString336()
		{
			return decodedStrings[336] ?? Decode(336, 5401, 13);
		}
		
		public static string GetString337()
		{
			return decodedStrings[337] ?? Decode(337, 5414, 7);
		}
		
		public static string GetString338()
		{
			return decodedStrings[338] ?? Decode(338, 5421, 14);
		}
		
		public static string GetString339()
		{
			return decodedStrings[339] ?? Decode(339, 5435, 20);
		}
		
		public static string GetString340()
		{
			return decodedStrings[340] ?? Decode(340, 5455, 18);
		}
		
		/// <summary>
		/// Entry 341 is the longest range at 114 bytes, 5473 to 5586. Its first byte used 97 ^ 170
		/// = 203.
		/// </summary>
		public static string GetString341()
		{
			return decodedStrings[341] ?? Decode(341, 5473, 114);
		}
		
		public static string GetString342()
		{
			return decodedStrings[342] ?? Decode(342, 5587, 7);
		}
		
		/// <summary>
		/// Entry 343 spans 78 bytes, 5594 to 5671, across 5632 = 22 × 256.
		/// </summary>
		public static string GetString343()
		{
			return decodedStrings[343] ?? Decode(343, 5594, 78);
		}
		
		public static string GetString344()
		{
			return decodedStrings[344] ?? Decode(344, 5672, 7);
		}
		
		public static string GetString345()
		{
			return decodedStrings[345] ?? Decode(345, 5679, 66);
		}
		
		/// <summary>
		/// Covers 71 bytes from 5745 to 5815, directly after entry 345's 66 bytes.
		/// </summary>
		public static string GetString346()
		{
			return decodedStrings[346] ?? Decode(346, 5745, 71);
		}
		
		public static string GetString347()
		{
			return decodedStrings[347] ?? Decode(347, 5816, 17);
		}
		
		public static string GetString348()
		{
			return decodedStrings[348] ?? Decode(348, 5833, 33);
		}
		
		public static string GetString349()
		{
			return decodedStrings[349] ?? Decode(349, 5866, 15);
		}
		
		/// <summary>
		/// Entry 350 spans 5881 to 5915, across 5888 = 23 × 256.
		/// </summary>
		public static string GetString350()
		{
			return decodedStrings[350] ?? Decode(350, 5881, 35);
		}
		
		public static string GetString351()
		{
			return decodedStrings[351] ?? Decode(351, 5916, 8);
		}
		
		public static string GetString352()
		{
			return decodedStrings[352] ?? Decode(352, 5924, 50);
		}
		
		public static string GetString353()
		{
			return decodedStrings[353] ?? Decode(353, 5974, 17);
		}
		
		public static string GetString354()
		{
			return decodedStrings[354] ?? Decode(354, 5991, 15);
		}
		
		public static string GetString355()
		{
			return decodedStrings[355] ?? Decode(355, 6006, 52);
		}
		
		public static string GetString356()
		{
			return decodedStrings[356] ?? Decode(356, 6058, 8);
		}
		
		/// <summary>
		/// Covers 67 bytes from 6066 to 6132.
		/// </summary>
		public static string GetString357()
		{
			return decodedStrings[357] ?? Decode(357, 6066, 67);
		}
		
		/// <summary>
		/// Entry 358 spans 6133 to 6152, across 6144 = 24 × 256.
		/// </summary>
		public static string GetString358()
		{
			return decodedStrings[358] ?? Decode(358, 6133, 20);
		}
		
		public static string GetString359()
		{
			return decodedStrings[359] ?? Decode(359, 6153, 9);
		}
		
		public static string GetString360()
		{
			return decodedStrings[360] ?? Decode(360, 6162, 6);
		}
		
		public static string GetString361()
		{
			return decodedStrings[361] ?? Decode(361, 6168, 17);
		}
		
		public static string GetString362()
		{
			return decodedStrings[362] ?? Decode(362, 6185, 17);
		}
		
		public static string GetString363()
		{
			return decodedStrings[363] ?? Decode(363, 6202, 43);
		}
		
		public static string GetString364()
		{
			return decodedStrings[364] ?? Decode(364, 6245, 29);
		}
		
		/// <summary>
		/// Entry 365 spans 87 bytes, 6274 to 6360.
		/// </summary>
		public static string GetString365()
		{
			return decodedStrings[365] ?? Decode(365, 6274, 87);
		}
		
		public static string GetString366()
		{
			return decodedStrings[366] ?? Decode(366, 6361, 19);
		}
		
		/// <summary>
		/// Entry 367 spans 6380 to 6417, across 6400 = 25 × 256.
		/// </summary>
		public static string GetString367()
		{
			return decodedStrings[367] ?? Decode(367, 6380, 38);
		}
		
		public static string GetString368()
		{
			return decodedStrings[368] ?? Decode(368, 6418, 26);
		}
		
		public static string GetString369()
		{
			return decodedStrings[369] ?? Decode(369, 6444, 52);
		}
		
		public static string GetString370()
		{
			return decodedStrings[370] ?? Decode(370, 6496, 38);
		}
		
		public static string GetString371()
		{
			return decodedStrings[371] ?? Decode(371, 6534, 23);
		}
		
		public static string GetString372()
		{
			return decodedStrings[372] ?? Decode(372, 6557, 29);
		}
		
		public static string GetString373()
		{
			return decodedStrings[373] ?? Decode(373, 6586, 18);
		}
		
		/// <summary>
		/// Entry 374 spans 55 bytes, 6604 to 6658, across 6656 = 26 × 256.
		/// </summary>
		public static string GetString374()
		{
			return decodedStrings[374] ?? Decode(374, 6604, 55);
		}
		
		public static string GetString375()
		{
			return decodedStrings[375] ?? Decode(375, 6659, 43);
		}
		
		/// <summary>
		/// Covers 65 bytes from 6702 to 6766.
		/// </summary>
		public static string GetString376()
		{
			return decodedStrings[376] ?? Decode(376, 6702, 65);
		}
		
		public static string GetString377()
		{
			return decodedStrings[377] ?? Decode(377, 6767, 7);
		}
		
		public static string GetString378()
		{
			return decodedStrings[378] ?? Decode(378, 6774, 8);
		}
		
		public static string GetString379()
		{
			return decodedStrings[379] ?? Decode(379, 6782, 7);
		}
		
		public static string GetString380()
		{
			return decodedStrings[380] ?? Decode(380, 6789, 5);
		}
		
		public static string GetString381()
		{
			return decodedStrings[381] ?? Decode(381, 6794, 6);
		}
		
		public static string GetString382()
		{
			return decodedStrings[382] ?? Decode(382, 6800, 7);
		}
		
		public static string GetString383()
		{
			return decodedStrings[383] ?? Decode(383, 6807, 20);
		}
		
		public static string GetString384()
		{
			return decodedStrings[384] ?? Decode(384, 6827, 6);
		}
		
		/// <summary>
		/// Covers 6 bytes, 6833 to 6838. Entries 384 to 386 are all 6 bytes long and sit back to
		/// back.
		/// </summary>
		public static string GetString385()
		{
			return decodedStrings[385] ?? Decode(385, 6833, 6);
		}
		
		public static string GetString386()
		{
			return decodedStrings[386] ?? Decode(386, 6839, 6);
		}
		
		public static string GetString387()
		{
			return decodedStrings[387] ?? Decode(387, 6845, 10);
		}
		
		public static string GetString388()
		{
			return decodedStrings[388] ?? Decode(388, 6855, 14);
		}
		
		public static string GetString389()
		{
			return decodedStrings[389] ?? Decode(389, 6869, 14);
		}
		
		public static string GetString390()
		{
			return decodedStrings[390] ?? Decode(390, 6883, 4);
		}
		
		public static string GetString391()
		{
			return decodedStrings[391] ?? Decode(391, 6887, 5);
		}
		
		public static string GetString392()
		{
			return decodedStrings[392] ?? Decode(392, 6892, 8);
		}
		
		public static string GetString393()
		{
			return decodedStrings[393] ?? Decode(393, 6900, 8);
		}
		
		/// <summary>
		/// Entry 394 is the single byte 6908, unmasked with 252 ^ 170 = 86.
		/// </summary>
		public static string GetString394()
		{
			return decodedStrings[394] ?? Decode(394, 6908, 1);
		}
		
		/// <summary>
		/// Entry 395 spans 6909 to 6920, across 6912 = 27 × 256.
		/// </summary>
		public static string GetString395()
		{
			return decodedStrings[395] ?? Decode(395, 6909, 12);
		}
		
		public static string GetString396()
		{
			return decodedStrings[396] ?? Decode(396, 6921, 8);
		}
		
		public static string GetString397()
		{
			return decodedStrings[397] ?? Decode(397, 6929, 8);
		}
		
		public static string GetString398()
		{
			return decodedStrings[398] ?? Decode(398, 6937, 8);
		}
		
		public static string GetString399()
		{
			return decodedStrings[399] ?? Decode(399, 6945, 8);
		}
		
		public static string GetString400()
		{
			return decodedStrings[400] ?? Decode(400, 6953, 9);
		}
		
		public static string GetString401()
		{
			return decodedStrings[401] ?? Decode(401, 6962, 20);
		}
		
		/// <summary>
		/// Covers 49 bytes from 6982 to 7030.
		/// </summary>
		public static string GetString402()
		{
			return decodedStrings[402] ?? Decode(402, 6982, 49);
		}
		
		public static string GetString403()
		{
			return decodedStrings[403] ?? Decode(403, 7031, 15);
		}
		
		public static string GetString404()
		{
			return decodedStrings[404] ?? Decode(404, 7046, 13);
		}
		
		public static string GetString405()
		{
			return decodedStrings[405] ?? Decode(405, 7059, 20);
		}
		
		public static string GetString406()
		{
			return decodedStrings[406] ?? Decode(406, 7079, 11);
		}
		
		public static string GetString407()
		{
			return decodedStrings[407] ?? Decode(407, 7090, 13);
		}
		
		public static string GetString408()
		{
			return decodedStrings[408] ?? Decode(408, 7103, 11);
		}
		
		public static string GetString409()
		{
			return decodedStrings[409] ?? Decode(409, 7114, 13);
		}
		
		/// <summary>
		/// Entry 410 is the last range, bytes 7127 to 7131, so encodedData must hold at least 7132
		/// bytes. Its last byte used 219 ^ 170 = 113. Adding an entry means raising the cache size
		/// past 411, appending masked bytes at position 7132 onward, and writing a getter with that
		/// offset.
		/// </summary>
		public static string GetString410()
		{
			return decodedStrings[410] ?? Decode(410, 7127, 5);
		}
		
		/// <summary>
		/// Runs once, before the first access to any static member. Every getter therefore sees an
		/// allocated cache and unmasked bytes. Other threads that touch the class during this run
		/// wait until it finishes.
		/// </summary>
		static StringTable()
		{
			// All 411 slots start as null, which the getters read as not yet decoded.
			decodedStrings = new System.String[411];
			// This literal is the masked form: the byte at position p was stored as plain ^ (p mod
			// 256) ^ 170, and the loop below reverses that. Any byte added or edited here must be
			// written masked for its own position, or it comes out wrong after the loop.
			encodedData = new System.Byte[]{
				253, 206, 136, 207, 193, 218, 194, 201, 130, 208, 
				207, 204, 195, 135, 192, 196, 212, 220, 221, 203, 
				209, 202, 207, 157, 212, 218, 220, 212, 197, 151, 
				221, 219, 170, 255, 224, 224, 253, 175, 237, 255, 
				225, 235, 233, 247, 227, 169, 164, 213, 246, 254, 
				249, 234, 251, 191, 254, 248, 178, 240, 241, 227, 
				243, 241, 225, 249, 196, 168, 128, 140, 141, 132, 
				137, 137, 177, 134, 131, 148, 148, 142, 144, 156, 
				185, 147, 157, 154, 149, 187, 149, 142, 147, 145, 
				156, 148, 146, 164, 153, 148, 184, 191, 232, 153, 
				188, 160, 184, 168, 161, 183, 169, 174, 168, 148, 
				161, 166, 175, 169, 177, 173, 167, 153, 179, 175, 
				191, 228, 170, 231, 226, 249, 176, 185, 70, 28, 
				82, 7, 74, 67, 64, 122, 71, 65, 116, 78, 
				73, 76, 65, 87, 20, 108, 93, 99, 87, 79, 
				121, 92, 65, 74, 30, 97, 68, 82, 71, 80, 
				100, 127, 105, 125, 103, 96, 98, 35, 82, 113, 
				111, 113, 99, 117, 112, 108, 127, 104, 54, 75, 
				123, 108, 115, 104, 96, 112, 117, 98, 73, 39, 
				35, 32, 8, 52, 61, 25, 40, 0, 0, 9, 
				7, 17, 63, 80, 80, 31, 85, 83, 37, 76, 
				74, 38, 78, 72, 73, 31, 45, 38, 0, 55, 
				25, 27, 16, 16, 56, 20, 123, 123, 54, 124, 
				126, 18, 117, 113, 1, 37, 34, 24, 2, 44, 
				54, 62, 7, 104, 108, 103, 29, 57, 54, 21, 
				57, 61, 51, 8, 101, 103, 146, 234, 204, 205, 
				232, 198, 192, 200, 209, 252, 145, 151, 231, 195, 
				192, 227, 211, 215, 221, 202, 225, 140, 142, 252, 
				214, 215, 246, 222, 218, 211, 209, 199, 213, 186, 
				190, 200, 234, 235, 202, 226, 238, 231, 229, 243, 
				217, 180, 182, 228, 234, 235, 217, 235, 253, 247, 
				245, 235, 247, 220, 219, 208, 229, 228, 251, 246, 
				131, 138, 156, 140, 168, 134, 128, 136, 182, 154, 
				144, 132, 165, 136, 138, 131, 147, 137, 149, 186, 
				150, 144, 147, 142, 151, 182, 136, 133, 132, 150, 
				151, 129, 140, 164, 164, 173, 171, 189, 143, 161, 
				167, 162, 178, 158, 247, 241, 135, 169, 191, 186, 
				170, 134, 237, 237, 159, 178, 191, 163, 162, 180, 
				165, 164, 139, 228, 24, 19, 107, 70, 64, 73, 
				69, 74, 87, 81, 65, 85, 79, 72, 74, 122, 
				12, 15, 123, 86, 80, 75, 78, 82, 94, 99, 
				92, 80, 79, 6, 2, 118, 101, 101, 124, 123, 
				97, 99, 92, 97, 99, 122, 51, 51, 69, 104, 
				106, 115, 127, 105, 108, 70, 47, 41, 95, 114, 
				124, 101, 117, 99, 98, 72, 39, 39, 41, 25, 
				7, 26, 29, 48, 93, 91, 39, 7, 9, 21, 
				57, 33, 13, 9, 31, 36, 73, 75, 70, 58, 
				14, 15, 29, 1, 47, 64, 68, 79, 49, 13, 
				35, 63, 23, 120, 120, 10, 52, 61, 45, 49, 
				52, 30, 119, 113, 1, 61, 42, 52, 42, 45, 
				1, 108, 110, 24, 42, 39, 34, 48, 53, 35, 
				11, 100, 152, 147, 238, 200, 199, 195, 201, 201, 
				246, 204, 225, 210, 213, 200, 199, 204, 219, 207, 
				221, 255, 215, 211, 217, 233, 203, 195, 213, 247, 
				215, 222, 216, 208, 238, 223, 231, 204, 246, 251, 
				254, 236, 225, 247, 198, 224, 239, 235, 225, 225, 
				206, 244, 221, 225, 234, 237, 253, 254, 230, 196, 
				249, 229, 254, 199, 245, 230, 153, 156, 135, 155, 
				138, 169, 141, 132, 142, 134, 132, 181, 137, 168, 
				148, 128, 148, 186, 138, 154, 150, 150, 138, 152, 
				180, 154, 156, 148, 183, 132, 135, 154, 169, 162, 
				169, 189, 167, 160, 162, 146, 243, 245, 134, 168, 
				170, 162, 133, 182, 169, 180, 187, 176, 191, 171, 
				181, 178, 188, 140, 227, 227, 144, 190, 184, 176, 
				111, 83, 65, 90, 90, 92, 109, 78, 86, 74, 
				79, 79, 121, 102, 87, 78, 124, 82, 84, 92, 
				123, 71, 85, 78, 70, 64, 113, 82, 66, 94, 
				91, 91, 85, 74, 125, 125, 97, 93, 105, 99, 
				99, 110, 101, 71, 111, 107, 97, 64, 98, 114, 
				107, 109, 109, 94, 127, 105, 123, 124, 126, 78, 
				89, 97, 113, 103, 29, 25, 1, 29, 11, 41, 
				5, 1, 7, 42, 20, 4, 11, 52, 16, 4, 
				14, 30, 39, 60, 12, 13, 19, 15, 52, 26, 
				28, 20, 63, 3, 17, 24, 25, 63, 41, 61, 
				43, 16, 5, 41, 46, 38, 6, 40, 42, 34, 
				13, 49, 63, 54, 11, 45, 63, 43, 57, 2, 
				29, 24, 22, 56, 58, 50, 29, 33, 207, 198, 
				251, 221, 207, 219, 201, 242, 242, 209, 207, 194, 
				195, 212, 215, 204, 212, 220, 254, 208, 210, 218, 
				245, 201, 215, 222, 227, 197, 215, 195, 209, 234, 
				221, 234, 225, 253, 200, 224, 224, 233, 231, 241, 
				207, 241, 227, 233, 219, 180, 172, 227, 169, 175, 
				193, 168, 174, 219, 253, 255, 244, 244, 228, 216, 
				228, 240, 132, 180, 219, 219, 150, 220, 222, 178, 
				213, 209, 169, 143, 128, 136, 187, 214, 200, 178, 
				150, 138, 155, 141, 136, 187, 155, 159, 149, 130, 
				169, 198, 194, 188, 164, 184, 173, 187, 186, 137, 
				165, 161, 167, 176, 159, 242, 244, 142, 170, 182, 
				174, 186, 180, 181, 129, 238, 238, 229, 153, 182, 
				169, 142, 231, 229, 236, 152, 69, 93, 77, 109, 
				65, 88, 66, 114, 19, 21, 109, 78, 80, 66, 
				96, 74, 77, 85, 103, 10, 12, 114, 83, 75, 
				87, 102, 64, 110, 7, 1, 121, 90, 124, 110, 
				93, 121, 81, 60, 62, 64, 119, 112, 105, 98, 
				68, 104, 124, 90, 43, 41, 32, 87, 113, 107, 
				79, 104, 98, 99, 127, 99, 98, 68, 100, 112, 
				9, 2, 14, 0, 11, 11, 42, 4, 14, 6, 
				47, 17, 3, 9, 59, 84, 76, 52, 8, 28, 
				16, 32, 79, 79, 34, 1, 31, 18, 19, 4, 
				7, 28, 36, 44, 23, 120, 120, 31, 62, 34, 
				33, 38, 51, 50, 20, 34, 52, 42, 40, 47, 
				30, 54, 44, 50, 61, 41, 2, 38, 34, 50, 
				62, 54, 39, 48, 245, 154, 158, 249, 219, 221, 
				207, 197, 195, 208, 197, 254, 149, 149, 246, 192, 
				215, 212, 206, 220, 225, 142, 138, 239, 215, 222, 
				223, 199, 211, 232, 135, 135, 216, 238, 229, 230, 
				248, 234, 207, 226, 236, 245, 229, 243, 242, 226, 
				224, 218, 171, 173, 202, 252, 243, 240, 234, 248, 
				209, 252, 254, 231, 243, 229, 224, 240, 142, 180, 
				219, 219, 188, 138, 156, 140, 139, 145, 191, 208, 
				208, 181, 129, 149, 155, 146, 138, 166, 205, 205, 
				174, 152, 129, 150, 132, 174, 199, 193, 166, 144, 
				185, 174, 188, 150, 253, 253, 159, 172, 180, 170, 
				174, 166, 153, 241, 240, 150, 191, 184, 173, 171, 
				183, 171, 165, 130, 227, 225, 232, 130, 179, 187, 
				177, 182, 94, 116, 110, 64, 66, 74, 115, 28, 
				16, 27, 115, 68, 74, 66, 71, 81, 101, 125, 
				87, 85, 90, 90, 78, 98, 3, 1, 8, 98, 
				83, 91, 81, 86, 126, 98, 103, 103, 81, 62, 
				58, 94, 103, 111, 101, 98, 114, 110, 107, 107, 
				69, 40, 42, 74, 118, 112, 108, 109, 123, 125, 
				119, 78, 85, 118, 102, 97, 53, 93, 92, 58, 
				5, 6, 28, 50, 81, 81, 51, 12, 7, 21, 
				16, 58, 59, 11, 8, 21, 23, 28, 29, 9, 
				27, 28, 30, 46, 71, 69, 76, 38, 58, 46, 
				43, 32, 40, 54, 24, 36, 47, 38, 9, 47, 
				20, 38, 42, 34, 63, 8, 44, 54, 46, 0, 
				109, 107, 1, 39, 63, 33, 9, 100, 102, 1, 
				207, 216, 220, 251, 203, 220, 217, 193, 214, 247, 
				201, 194, 205, 248, 149, 147, 238, 210, 219, 210, 
				225, 140, 142, 233, 219, 222, 213, 248, 216, 193, 
				213, 217, 227, 239, 197, 236, 253, 252, 237, 234, 
				231, 212, 225, 232, 242, 216, 181, 179, 192, 242, 
				232, 198, 219, 242, 253, 244, 254, 204, 161, 167, 
				204, 254, 228, 202, 175, 134, 137, 128, 130, 176, 
				223, 223, 184, 138, 144, 190, 160, 136, 136, 129, 
				159, 137, 167, 188, 147, 158, 149, 145, 173, 194, 
				198, 171, 159, 135, 171, 179, 165, 167, 172, 172, 
				188, 144, 137, 160, 163, 170, 172, 158, 245, 245, 
				130, 172, 182, 190, 157, 161, 183, 172, 168, 174, 
				147, 176, 164, 184, 185, 185, 155, 165, 79, 69, 
				105, 79, 90, 74, 94, 104, 90, 87, 82, 64, 
				69, 83, 119, 77, 85, 76, 104, 88, 77, 76, 
				75, 82, 64, 87, 127, 68, 66, 71, 65, 65, 
				70, 100, 107, 104, 122, 102, 99, 99, 79, 108, 
				100, 100, 73, 114, 112, 117, 111, 111, 94, 118, 
				114, 123, 121, 111, 65, 126, 113, 99, 98, 94, 
				122, 102, 30, 10, 4, 5, 42, 6, 31, 12, 
				0, 15, 5, 5, 53, 10, 5, 23, 14, 40, 
				12, 24, 12, 11, 25, 15, 54, 26, 3, 16, 
				20, 27, 17, 17, 24, 46, 43, 44, 32, 59, 
				10, 36, 46, 38, 51, 19, 35, 36, 33, 43, 
				46, 29, 49, 53, 59, 44, 31, 60, 34, 50, 
				51, 56, 34, 46, 29, 38, 236, 194, 218, 218, 
				218, 251, 197, 192, 199, 234, 211, 231, 207, 203, 
				193, 228, 201, 200, 215, 218, 215, 222, 200, 216, 
				214, 199, 209, 211, 230, 214, 218, 208, 230, 186, 
				219, 224, 227, 220, 249, 227, 210, 241, 239, 230, 
				244, 226, 247, 246, 237, 215, 249, 251, 251, 243, 
				173, 205, 254, 246, 241, 226, 243, 183, 227, 244, 
				131, 159, 200, 158, 134, 134, 128, 136, 194, 154, 
				143, 148, 148, 199, 130, 140, 150, 158, 139, 217, 
				159, 141, 153, 221, 130, 129, 159, 146, 147, 132, 
				135, 144, 174, 229, 232, 157, 166, 166, 191, 237, 
				175, 162, 185, 225, 178, 166, 175, 160, 250, 186, 
				248, 191, 187, 168, 252, 176, 187, 189, 165, 165, 
				179, 164, 250, 161, 75, 73, 120, 72, 64, 74, 
				64, 31, 102, 70, 84, 64, 79, 75, 87, 82, 
				120, 78, 76, 77, 81, 81, 13, 114, 121, 68, 
				114, 68, 66, 67, 91, 91, 56, 72, 105, 103, 
				109, 106, 96, 93, 112, 108, 99, 100, 117, 116, 
				84, 119, 117, 124, 106, 124, 109, 108, 90, 114, 
				96, 126, 67, 116, 122, 114, 119, 97, 74, 10, 
				72, 15, 1, 3, 8, 8, 16, 67, 20, 14, 
				70, 29, 13, 21, 64, 11, 29, 23, 50, 22, 
				18, 24, 67, 39, 17, 25, 25, 26, 21, 5, 
				38, 42, 33, 39, 12, 58, 56, 57, 45, 45, 
				6, 46, 42, 35, 33, 55, 122, 123, 27, 53, 
				55, 60, 55, 125, 63, 54, 112, 37, 57, 119, 
				39, 48, 198, 206, 203, 221, 142, 206, 140, 203, 
				205, 207, 196, 196, 212, 135, 208, 202, 154, 193, 
				209, 201, 228, 214, 204, 157, 229, 218, 202, 208, 
				196, 211, 196, 217, 235, 226, 230, 203, 251, 251, 
				248, 226, 236, 197, 233, 237, 227, 167, 164, 198, 
				246, 242, 251, 242, 190, 242, 249, 189, 230, 252, 
				176, 226, 243, 251, 241, 246, 158, 203, 142, 128, 
				130, 138, 159, 205, 150, 140, 192, 155, 143, 151, 
				183, 128, 150, 158, 155, 141, 184, 150, 144, 152, 
				180, 156, 156, 149, 147, 133, 163, 156, 176, 170, 
				186, 173, 136, 160, 190, 160, 135, 187, 180, 179, 
				167, 164, 176, 172, 180, 188, 226, 156, 166, 171, 
				174, 188, 177, 167, 128, 163, 185, 176, 166, 176, 
				89, 88, 110, 70, 92, 66, 78, 88, 86, 87, 
				79, 79, 105, 108, 70, 80, 78, 79, 87, 87, 
				125, 94, 82, 94, 87, 95, 89, 92, 87, 80, 
				81, 121, 99, 120, 124, 56, 32, 70, 97, 108, 
				101, 102, 83, 117, 116, 98, 101, 104, 73, 88, 
				85, 80, 125, 112, 114, 51, 123, 112, 127, 66, 
				115, 112, 123, 112, 74, 38, 13, 13, 7, 14, 
				76, 46, 7, 13, 20, 4, 20, 71, 55, 0, 
				23, 18, 26, 22, 18, 27, 51, 13, 6, 26, 
				31, 31, 5, 17, 29, 25, 47, 8, 32, 44, 
				45, 36, 41, 41, 14, 42, 51, 53, 4, 40, 
				60, 54, 46, 41, 55, 50, 59, 19, 61, 63, 
				55, 63, 97, 23, 63, 59, 49, 117, 235, 216, 
				219, 198, 205, 198, 205, 217, 203, 204, 206, 155, 
				196, 210, 208, 209, 213, 213, 235, 220, 210, 218, 
				223, 201, 224, 214, 211, 222, 219, 218, 209, 219, 
				238, 238, 236, 207, 231, 227, 233, 254, 209, 230, 
				236, 228, 229, 243, 164, 215, 255, 248, 247, 244, 
				251, 241, 248, 248, 246, 179, 214, 248, 250, 242, 
				231, 247, 159, 159, 156, 134, 128, 171, 137, 158, 
				135, 143, 133, 130, 146, 163, 129, 150, 159, 151, 
				157, 154, 138, 223, 189, 145, 158, 131, 153, 146, 
				130, 130, 134, 144, 136, 164, 176, 248, 172, 186, 
				184, 185, 173, 173, 147, 164, 170, 162, 167, 177, 
				155, 183, 180, 138, 187, 179, 185, 190, 166, 243, 
				145, 189, 186, 152, 164, 161, 67, 68, 70, 90, 
				104, 64, 94, 64, 107, 64, 79, 79, 85, 67, 
				65, 67, 91, 78, 84, 77, 16, 86, 95, 82, 
				28, 90, 83, 94, 127, 89, 68, 64, 126, 74, 
				122, 106, 102, 102, 122, 104, 82, 98, 115, 114, 
				113, 104, 118, 97, 92, 116, 106, 116, 100, 118, 
				108, 49, 37, 105, 60, 99, 119, 101, 56, 114, 
				16, 71, 10, 19, 92, 67, 24, 12, 16, 79, 
				4, 12, 1, 75, 5, 23, 16, 87, 27, 24, 
				28, 83, 16, 21, 19, 95, 28, 11, 30, 91, 
				12, 15, 102, 49, 18, 32, 62, 111, 10, 36, 
				46, 38, 58, 40, 54, 112, 30, 44, 42, 123, 
				30, 48, 50, 58, 107, 39, 6, 50, 34, 113, 
				16, 62, 56, 48, 222, 202, 218, 238, 244, 198, 
				220, 141, 228, 202, 204, 196, 193, 221, 230, 255, 
				211, 203, 152, 255, 215, 211, 217, 223, 200, 129, 
				232, 235, 150, 241, 221, 217, 239, 243, 242, 243, 
				231, 255, 160, 186, 248, 175, 242, 224, 244, 171, 
				227, 255, 182, 249, 226, 171, 178, 235, 253, 239, 
				190, 242, 226, 251, 186, 254, 231, 250, 198, 129, 
				137, 155, 194, 151, 150, 193, 149, 138, 141, 205, 
				135, 151, 137, 201, 153, 154, 154, 213, 147, 140, 
				144, 135, 222, 133, 152, 149, 218, 155, 156, 148, 
				230, 168, 184, 160, 161, 227, 191, 160, 184, 170, 
				176, 237, 162, 170, 163, 233, 146, 157, 139, 245, 
				172, 175, 177, 241, 182, 182, 178, 253, 172, 251, 
				184, 175, 66, 7, 91, 79, 93, 85, 69, 93, 
				14, 20, 90, 13, 84, 70, 86, 9, 83, 72, 
				87, 21, 89, 69, 16, 95, 72, 1, 28, 69, 
				87, 69, 24, 84, 120, 97, 36, 99, 111, 125, 
				32, 110, 99, 97, 44, 109, 110, 102, 40, 105, 
				96, 115, 52, 125, 115, 120, 48, 111, 98, 126, 
				60, 117, 115, 117, 56, 109, 16, 71, 18, 94, 
				52, 6, 28, 47, 56, 10, 16, 83, 21, 1, 
				23, 54, 11, 14, 25, 10, 22, 57, 47, 93, 
				52, 26, 28, 20, 13, 71, 9, 85, 49, 122, 
				53, 8, 45, 59, 37, 59, 39, 19, 33, 51, 
				35, 41, 48, 1, 51, 41, 61, 58, 42, 48, 
				46, 36, 7, 35, 22, 62, 58, 51, 49, 39, 
				236, 194, 196, 204, 221, 249, 197, 200, 213, 229, 
				201, 205, 195, 212, 247, 192, 214, 222, 219, 205, 
				219, 219, 250, 212, 222, 214, 195, 226, 211, 219, 
				209, 214, 254, 238, 236, 207, 231, 227, 233, 200, 
				250, 247, 242, 224, 229, 243, 208, 234, 253, 181, 
				182, 201, 255, 237, 249, 243, 230, 179, 246, 254, 
				250, 243, 241, 231, 189, 142, 178, 128, 158, 170, 
				141, 158, 155, 210, 211, 182, 188, 162, 179, 128, 
				218, 157, 151, 140, 144, 155, 220, 156, 156, 211, 
				153, 159, 133, 131, 149, 153, 166, 174, 186, 233, 
				167, 161, 236, 185, 170, 170, 179, 225, 167, 181, 
				167, 173, 179, 173, 189, 247, 211, 213, 152, 178, 
				242, 170, 191, 164, 246, 160, 181, 187, 94, 11, 
				92, 70, 14, 70, 66, 94, 86, 66, 76, 77, 
				6, 24, 119, 72, 91, 73, 76, 25, 119, 81, 
				79, 73, 83, 95, 92, 112, 68, 84, 92, 92, 
				124, 110, 65, 103, 125, 123, 109, 97, 110, 69, 
				111, 115, 107, 39, 41, 37, 52, 97, 113, 105, 
				101, 47, 97, 53, 105, 34, 109, 56, 109, 37, 
				105, 59, 93, 17, 70, 11, 20, 93, 66, 10, 
				24, 77, 20, 0, 20, 73, 28, 31, 60, 26, 
				17, 21, 27, 27, 92, 9, 29, 83, 19, 3, 
				19, 22, 0, 16, 106, 42, 58, 42, 38, 38, 
				58, 40, 108, 0, 47, 44, 43, 38, 42, 33, 
				15, 43, 30, 54, 50, 59, 57, 47, 6, 59, 
				53, 113, 37, 39, 49, 54, 195, 205, 193, 204, 
				202, 143, 220, 204, 214, 203, 128, 194, 201, 210, 
				200, 193, 154, 213, 215, 205, 158, 221, 217, 157, 
				212, 220, 197, 223, 210, 153, 148, 229, 230, 238, 
				233, 250, 235, 175, 239, 229, 231, 224, 235, 175, 
				212, 238, 230, 231, 245, 245, 217, 233, 238, 243, 
				245, 254, 243, 231, 249, 254, 248, 218, 241, 251, 
				159, 175, 154, 134, 158, 171, 131, 154, 140, 142, 
				129, 136, 136, 181, 141, 135, 152, 148, 150, 139, 
				151, 157, 158, 146, 156, 167, 145, 147, 199, 133, 
				157, 151, 168, 164, 166, 142, 188, 160, 185, 189, 
				243, 177, 169, 163, 164, 168, 170, 135, 175, 175, 
				172, 182, 176, 238, 174, 180, 176, 177, 191, 191, 
				145, 165, 187, 160, 90, 25, 90, 64, 76, 77, 
				67, 67, 118, 66, 66, 19, 98, 70, 80, 68, 
				105, 84, 77, 75, 93, 90, 111, 88, 94, 86, 
				83, 69, 83, 83, 123, 87, 96, 110, 107, 125, 
				125, 89, 101, 104, 117, 80, 101, 109, 99, 100, 
				112, 96, 126, 84, 122, 115, 123, 124, 104, 105, 
				96, 118, 117, 71, 127, 114, 99, 84, 14, 29, 
				46, 0, 2, 10, 31, 25, 16, 6, 5, 55, 
				15, 2, 19, 36, 30, 13, 73, 55, 31, 18, 
				25, 57, 19, 7, 21, 81, 27, 24, 16, 28, 
				44, 34, 45, 45, 26, 54, 60, 40, 17, 42, 
				58, 36, 0, 50, 40, 41, 20, 58, 53, 60, 
				23, 50, 61, 58, 55, 23, 49, 37, 51, 26, 
				59, 49, 195, 205, 193, 204, 202, 220, 216, 204, 
				214, 214, 211, 242, 210, 213, 205, 213, 222, 218, 
				204, 216, 253, 208, 209, 208, 211, 221, 212, 231, 
				223, 210, 195, 132, 250, 234, 230, 236, 226, 189, 
				233, 245, 242, 239, 239, 243, 227, 245, 197, 225, 
				254, 233, 253, 234, 237, 209, 253, 235, 251, 244, 
				241, 229, 255, 248, 250, 167, 171, 153, 139, 129, 
				135, 153, 137, 161, 139, 144, 148, 180, 149, 130, 
				150, 166, 149, 149, 140, 139, 145, 147, 181, 147, 
				161, 155, 149, 157, 154, 179, 134, 148, 173, 135, 
				167, 166, 190, 159, 190, 168, 164, 166, 178, 179, 
				163, 163, 228, 129, 168, 180, 168, 156, 184, 185, 
				185, 190, 166, 253, 181, 169, 179, 253, 250, 176, 
				82, 78, 110, 72, 71, 67, 73, 73, 2, 87, 
				79, 1, 73, 87, 65, 75, 0, 27, 125, 65, 
				87, 75, 126, 79, 93, 68, 67, 84, 121, 66, 
				64, 69, 127, 127, 78, 102, 98, 107, 105, 127, 
				77, 115, 101, 111, 73, 114, 112, 117, 111, 111, 
				94, 118, 114, 123, 121, 111, 66, 127, 117, 112, 
				101, 114, 52, 102, 26, 14, 11, 0, 8, 22, 
				76, 12, 66, 21, 1, 13, 15, 3, 68, 3, 
				21, 23, 28, 28, 12, 45, 25, 14, 23, 7, 
				36, 30, 50, 18, 18, 20, 63, 39, 60, 6, 
				59, 59, 60, 56, 54, 5, 41, 45, 35, 6, 
				55, 54, 53, 56, 49, 56, 42, 54, 51, 51, 
				26, 54, 60, 33, 12, 62, 36, 19, 195, 199, 
				205, 243, 199, 223, 234, 194, 206, 199, 197, 211, 
				252, 206, 212, 224, 215, 218, 209, 213, 228, 214, 
				204, 251, 221, 223, 212, 212, 196, 242, 217, 212, 
				227, 231, 220, 236, 253, 251, 205, 255, 225, 235, 
				233, 247, 227, 210, 234, 255, 243, 235, 205, 247, 
				228, 246, 236, 175, 192, 246, 224, 240, 255, 229, 
				209, 237, 154, 135, 135, 155, 139, 157, 161, 136, 
				140, 150, 166, 136, 138, 130, 167, 138, 151, 150, 
				153, 151, 154, 186, 132, 148, 134, 129, 153, 147, 
				148, 152, 154, 180, 186, 187, 164, 160, 173, 174, 
				184, 164, 173, 173, 143, 177, 178, 174, 171, 171, 
				152, 174, 172, 173, 177, 177, 153, 165, 187, 167, 
				149, 247, 174, 190, 160, 167, 67, 73, 74, 70, 
				64, 123, 77, 79, 106, 76, 77, 68, 110, 72, 
				73, 64, 72, 82, 90, 91, 81, 81, 123, 79, 
				93, 70, 64, 100, 88, 77, 93, 69, 75, 104, 
				124, 96, 97, 97, 127, 78, 109, 110, 109, 96, 
				104, 99, 81, 107, 96, 114, 104, 107, 119, 125, 
				126, 114, 124, 81, 101, 101, 98, 120, 122, 64, 
				4, 17, 1, 25, 59, 1, 22, 4, 18, 67, 
				1, 15, 70, 2, 28, 12, 9, 15, 17, 23, 
				25, 95, 26, 20, 30, 22, 42, 24, 6, 5, 
				29, 23, 40, 36, 38, 11, 59, 59, 56, 34, 
				44, 2, 36, 37, 0, 46, 40, 32, 41, 1, 
				49, 41, 126, 62, 124, 59, 59, 63, 53, 113, 
				57, 37, 116, 52, 138, 205, 199, 197, 202, 202, 
				222, 238, 205, 206, 205, 192, 200, 195, 254, 204, 
				202, 253, 215, 213, 218, 218, 206, 207, 219, 209, 
				210, 222, 216, 245, 193, 193, 254, 228, 230, 200, 
				234, 235, 202, 226, 238, 231, 229, 243, 220, 238, 
				244, 165, 251, 187, 254, 246, 242, 251, 249, 239, 
				209, 252, 253, 225, 228, 242, 231, 230, 202, 138, 
				132, 133, 206, 137, 133, 129, 135, 144, 192, 142, 
				128, 199, 144, 141, 159, 219, 158, 150, 146, 155, 
				153, 143, 210, 135, 159, 209, 151, 215, 135, 156, 
				164, 172, 164, 172, 238, 181, 165, 189, 226, 162, 
				178, 162, 174, 174, 178, 160, 244, 169, 177, 187, 
				188, 176, 178, 159, 167, 167, 164, 190, 184, 150, 
				176, 177, 108, 68, 68, 77, 75, 93, 123, 68, 
				86, 75, 79, 84, 82, 116, 81, 71, 124, 84, 
				84, 93, 91, 77, 79, 124, 86, 87, 16, 119, 
				89, 91, 80, 80, 120, 43, 127, 96, 122, 103, 
				99, 120, 118, 35, 83, 116, 100, 39, 66, 106, 
				118, 127, 125, 107, 109, 109, 117, 127, 112, 124, 
				126, 83, 99, 99, 96, 122, 4, 42, 12, 13, 
				40, 0, 0, 9, 7, 17, 55, 8, 18, 15, 
				55, 16, 24, 29, 23, 21, 26, 26, 14, 14, 
				51, 23, 20, 81, 48, 24, 24, 17, 47, 57, 
				104, 62, 39, 59, 36, 109, 17, 54, 34, 97, 
				0, 40, 40, 33, 63, 41, 43, 26, 49, 50, 
				49, 60, 60, 55, 10, 56, 38, 17, 61, 57, 
				207, 241, 193, 217, 142, 201, 197, 193, 199, 208, 
				227, 206, 203, 215, 214, 192, 201, 200, 152, 223, 
				215, 211, 217, 206, 146, 199, 223, 145, 215, 151, 
				206, 220, 250, 171, 233, 251, 237, 231, 229, 251, 
				231, 192, 239, 236, 235, 230, 234, 225, 192, 242, 
				232, 220, 243, 254, 245, 241, 200, 250, 224, 177, 
				208, 254, 248, 240, 153, 203, 137, 135, 138, 207, 
				169, 128, 131, 138, 140, 187, 143, 151, 196, 163, 
				147, 151, 157, 138, 222, 158, 146, 153, 210, 182, 
				157, 144, 159, 155, 212, 129, 162, 174, 232, 179, 
				167, 191, 236, 171, 171, 175, 165, 239, 133, 168, 
				169, 168, 187, 181, 188, 131, 183, 175, 154, 178, 
				190, 183, 181, 163, 147, 186, 181, 188, 70, 113, 
				65, 89, 14, 105, 67, 65, 70, 70, 82, 1, 
				71, 73, 64, 5, 127, 86, 89, 80, 82, 101, 
				85, 77, 18, 82, 16, 87, 89, 91, 80, 80, 
				120, 43, 105, 103, 106, 47, 105, 96, 99, 106, 
				108, 33, 114, 111, 97, 37, 96, 114, 104, 57, 
				120, 118, 112, 120, 60, 92, 100, 121, 115, 101, 
				87, 122, 7, 6, 9, 7, 10, 59, 9, 30, 
				22, 34, 18, 2, 14, 14, 18, 0, 46, 30, 
				11, 13, 94, 62, 14, 30, 26, 26, 6, 20, 
				37, 26, 21, 7, 62, 107, 14, 44, 47, 59, 
				57, 63, 39, 48, 96, 105, 102, 50, 42, 41, 
				51, 54, 49, 45, 59, 59, 124, 50, 60, 63, 
				41, 113, 127, 21, 33, 44, 138, 223, 192, 204, 
				142, 218, 194, 193, 203, 206, 201, 213, 195, 195, 
				132, 211, 223, 201, 203, 208, 209, 209, 239, 208, 
				211, 193, 196, 221, 207, 151, 228, 199, 229, 255, 
				237, 234, 250, 175, 245, 226, 247, 163, 230, 243, 
				233, 234, 164, 225, 251, 245, 255, 252, 236, 240, 
				233, 238, 178, 245, 249, 253, 243, 228, 180, 226, 
				130, 142, 134, 201, 155, 129, 150, 132, 146, 205, 
				146, 136, 132, 133, 139, 139, 184, 142, 140, 141, 
				145, 145, 206, 174, 159, 146, 130, 133, 154, 142, 
				212, 177, 175, 191, 173, 170, 186, 239, 165, 163, 
				177, 183, 161, 173, 170, 166, 176, 172, 181, 181, 
				248, 176, 176, 255, 189, 175, 177, 187, 185, 167, 
				179, 249, 135, 184, 75, 89, 92, 9, 125, 91, 
				77, 95, 86, 70, 82, 114, 75, 70, 86, 81, 
				86, 66, 24, 125, 91, 75, 89, 94, 70, 19, 
				81, 65, 70, 91, 93, 86, 107, 127, 97, 102, 
				96, 47, 101, 99, 34, 98, 114, 98, 110, 110, 
				114, 96, 104, 114, 122, 123, 113, 113, 72, 124, 
				112, 86, 104, 101, 100, 118, 81, 109, 30, 25, 
				9, 46, 11, 27, 76, 32, 13, 17, 5, 19, 
				15, 5, 6, 10, 20, 51, 23, 10, 10, 78, 
				16, 20, 28, 24, 60, 16, 20, 18, 24, 37, 
				63, 57, 43, 33, 47, 60, 41, 14, 46, 42, 
				35, 42, 102, 42, 33, 101, 46, 52, 120, 62, 
				59, 43, 124, 41, 58, 54, 112, 4, 56, 59, 
				61, 56, 195, 223, 205, 205, 142, 217, 201, 223, 
				209, 202, 207, 207, 134, 208, 205, 209, 210, 155, 
				215, 215, 210, 198, 156, 139, 156, 138, 137, 149, 
				151, 186, 190, 252, 254, 171, 225, 250, 174, 253, 
				233, 236, 238, 239, 249, 161, 199, 240, 225, 246, 
				245, 246, 253, 183, 190, 218, 234, 248, 224, 234, 
				255, 255, 243, 183, 231, 253, 133, 158, 132, 141, 
				206, 135, 141, 155, 135, 195, 143, 143, 131, 201, 
				150, 140, 152, 153, 151, 151, 185, 141, 147, 136, 
				130, 188, 133, 133, 134, 130, 128, 186, 191, 191, 
				184, 188, 186, 189, 165, 175, 160, 172, 174, 147, 
				167, 163, 173, 170, 152, 174, 172, 173, 177, 177, 
				147, 168, 166, 163, 165, 165, 130, 184, 135, 186, 
				95, 89, 75, 76, 104, 64, 64, 73, 71, 81, 
				111, 84, 82, 87, 81, 81, 26, 79, 87, 25, 
				109, 80, 73, 79, 81, 86, 16, 119, 89, 91, 
				80, 80, 120, 68, 125, 125, 126, 122, 120, 45, 
				118, 107, 101, 33, 116, 98, 119, 112, 118, 111, 
				56, 127, 119, 115, 121, 110, 50, 103, 127, 49, 
				98, 127, 113, 53, 25, 4, 29, 27, 13, 10, 
				76, 11, 11, 15, 5, 70, 21, 71, 2, 10, 
				22, 31, 29, 11, 80, 13, 21, 31, 16, 28, 
				30, 56, 2, 18, 25, 50, 56, 36, 61, 57, 
				127, 61, 37, 47, 32, 44, 46, 19, 39, 35, 
				45, 42, 24, 46, 44, 45, 49, 49, 19, 40, 
				38, 35, 37, 37, 2, 56, 27, 32, 222, 219, 
				221, 221, 142, 219, 195, 141, 152, 236, 213, 213, 
				214, 210, 208, 133, 206, 211, 221, 153, 204, 218, 
				207, 200, 222, 199, 144, 215, 223, 219, 209, 198, 
				170, 255, 231, 169, 250, 231, 233, 173, 241, 243, 
				229, 226, 239, 225, 237, 224, 254, 187, 254, 246, 
				242, 251, 249, 239, 188, 199, 245, 233, 226, 213, 
				251, 237, 190, 142, 144, 157, 189, 138, 128, 136, 
				129, 151, 192, 128, 198, 129, 139, 137, 158, 158, 
				138, 217, 138, 144, 220, 146, 135, 135, 128, 132, 
				130, 133, 157, 151, 168, 164, 166, 157, 171, 183, 
				184, 143, 173, 187, 143, 180, 178, 183, 177, 177, 
				156, 180, 180, 189, 187, 173, 147, 168, 166, 163, 
				165, 165, 246, 145, 187, 185, 78, 78, 90, 125, 
				70, 74, 12, 75, 77, 79, 68, 68, 84, 7, 
				80, 77, 91, 79, 24, 64, 81, 74, 28, 74, 
				83, 93, 68, 17, 66, 88, 20, 90, 127, 127, 
				120, 124, 122, 47, 106, 100, 110, 102, 115, 33, 
				114, 104, 42, 119, 115, 121, 122, 118, 112, 86, 
				104, 120, 127, 84, 98, 126, 99, 103, 38, 90, 
				31, 31, 24, 28, 26, 79, 42, 2, 14, 7, 
				5, 19, 70, 46, 16, 0, 23, 60, 10, 22, 
				11, 15, 63, 18, 31, 30, 17, 31, 18, 53, 
				6, 26, 61, 56, 45, 6, 59, 59, 60, 56, 
				54, 5, 47, 45, 34, 34, 54, 55, 51, 57, 
				58, 54, 48, 29, 41, 41, 38, 60, 62, 19, 
				36, 56, 35, 38, 207, 233, 218, 198, 217, 220, 
				201, 254, 210, 198, 195, 200, 192, 222, 132, 209, 
				210, 222, 152, 214, 203, 203, 204, 200, 198, 147, 
				214, 222, 218, 211, 209, 199, 164, 200, 231, 228, 
				227, 238, 226, 233, 205, 243, 229, 239, 201, 242, 
				240, 245, 239, 239, 222, 246, 242, 251, 249, 239, 
				224, 250, 242, 243, 249, 249, 214, 224, 158, 159, 
				135, 135, 161, 159, 137, 131, 173, 147, 133, 143, 
				169, 151, 129, 139, 218, 143, 144, 156, 222, 144, 
				137, 137, 130, 134, 132, 209, 144, 152, 152, 145, 
				175, 185, 230, 138, 161, 162, 161, 172, 172, 167, 
				146, 164, 181, 162, 176, 145, 181, 159, 189, 191, 
				191, 170, 176, 169, 157, 166, 164, 161, 163, 163, 
				166, 188, 72, 73, 71, 71, 108, 90, 88, 89, 
				77, 77, 114, 68, 85, 66, 80, 113, 85, 127, 
				93, 95, 95, 74, 80, 73, 96, 86, 67, 84, 
				66, 23, 64, 90, 42, 79, 109, 111, 111, 122, 
				96, 121, 80, 102, 115, 100, 114, 39, 112, 109, 
				127, 59, 119, 108, 106, 111, 105, 105, 50, 117, 
				127, 125, 114, 114, 102, 53, 30, 4, 72, 13, 
				11, 9, 13, 24, 14, 23, 78, 53, 9, 8, 
				8, 22, 57, 20, 21, 20, 31, 17, 24, 59, 
				27, 31, 21, 48, 5, 4, 27, 22, 35, 42, 
				60, 32, 33, 33, 10, 36, 46, 38, 96, 0, 
				53, 52, 43, 38, 51, 58, 44, 48, 49, 49, 
				31, 50, 63, 62, 49, 63, 50, 5, 49, 37, 
				203, 194, 218, 236, 214, 223, 192, 194, 208, 198, 
				210, 236, 195, 201, 209, 247, 223, 203, 217, 208, 
				204, 159, 249, 197, 194, 223, 223, 195, 211, 197, 
				148, 248, 239, 229, 253, 202, 225, 226, 225, 236, 
				236, 231, 200, 228, 234, 247, 246, 236, 248, 249, 
				247, 247, 211, 246, 242, 244, 255, 250, 234, 244, 
				197, 224, 253, 225, 137, 131, 170, 156, 154, 155, 
				131, 131, 211, 176, 136, 142, 145, 199, 139, 139, 
				150, 130, 216, 141, 150, 154, 220, 137, 147, 145, 
				208, 159, 151, 154, 145, 134, 234, 164, 166, 233, 
				186, 167, 169, 237, 144, 170, 162, 163, 169, 169, 
				234, 136, 179, 181, 177, 180, 183, 165, 185, 253, 
				166, 187, 181, 241, 132, 190, 182, 183, 69, 69, 
				111, 76, 90, 15, 121, 67, 78, 74, 77, 72, 
				82, 66, 64, 5, 108, 94, 74, 74, 87, 80, 
				82, 79, 91, 81, 82, 94, 88, 118, 68, 69, 
				102, 98, 107, 104, 122, 102, 99, 99, 79, 102, 
				110, 116, 79, 115, 97, 104, 43, 105, 113, 123, 
				124, 112, 114, 92, 98, 99, 124, 120, 117, 118, 
				96, 124, 5, 5, 37, 12, 0, 26, 37, 25, 
				7, 14, 82, 19, 15, 5, 6, 10, 20, 58, 
				8, 9, 18, 22, 31, 28, 6, 26, 31, 31, 
				59, 18, 26, 0, 3, 63, 45, 36, 125, 21, 
				37, 61, 98, 34, 96, 39, 47, 43, 33, 55, 
				51, 57, 58, 54, 48, 30, 44, 45, 62, 58, 
				51, 48, 34, 62, 59, 59, 231, 206, 198, 220, 
				231, 219, 201, 192, 150, 209, 201, 195, 196, 200, 
				202, 246, 223, 203, 217, 203, 223, 203, 211, 207, 
				128, 196, 224, 208, 216, 210, 216, 246, 229, 229, 
				252, 236, 224, 251, 251, 221, 227, 237, 229, 237, 
				183, 212, 240, 228, 232, 239, 237, 233, 190, 200, 
				245, 231, 243, 225, 244, 220, 255, 244, 230, 250, 
				153, 132, 142, 157, 206, 188, 141, 131, 145, 195, 
				179, 132, 148, 142, 130, 146, 182, 146, 150, 146, 
				178, 158, 158, 152, 158, 167, 153, 129, 196, 191, 
				157, 145, 175, 227, 232, 157, 167, 191, 236, 255, 
				248, 227, 234, 235, 236, 237, 238, 239, 240, 241, 
				242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 
				252, 253, 248, 245, 89, 68, 90, 91, 87, 3, 
				12, 68, 86, 3, 73, 82, 6, 72, 74, 73, 
				67, 27, 89, 79, 95, 86, 80, 92, 80, 95, 
				85, 17, 66, 88, 20, 96, 100, 103, 97, 100, 
				103, 123, 105, 105, 34, 117, 101, 115, 117, 110, 
				107, 107, 54, 59, 119, 119, 114, 102, 60, 43, 
				60, 42, 41, 53, 58, 55, 119, 121, 3, 8, 
				3, 73, 3, 10, 76, 25, 13, 67, 7, 4, 
				18, 71, 13, 17, 84, 91, 81, 14, 50, 30, 
				30, 24, 30, 64, 88, 81, 34, 30, 4, 85, 
				120, 113, 104, 0, 40, 111, 53, 34, 55, 99, 
				40, 46, 42, 35, 100, 33, 53, 44, 54, 121, 
				124, 28, 40, 47, 62, 113, 112, 26, 51, 46, 
				116, 55, 207, 205, 199, 219, 203, 143, 217, 195, 
				216, 202, 208, 141, 134, 222, 203, 208, 154, 216, 
				217, 215, 158, 220, 201, 206, 198, 220, 221, 216, 
				204, 210, 148, 218, 255, 255, 248, 252, 250, 175, 
				172, 164, 245, 207, 225, 227, 227, 235, 182, 173, 
				186, 207, 241, 233, 164, 191, 229, 242, 231, 179, 
				243, 240, 248, 183, 245, 249, 153, 132, 200, 141, 
				156, 142, 139, 205, 131, 141, 132, 193, 130, 149, 
				139, 149, 218, 154, 216, 159, 151, 147, 153, 221, 
				157, 129, 208, 151, 153, 155, 144, 144, 184, 235, 
				160, 172, 188, 170, 236, 185, 173, 227, 186, 168, 
				182, 233, 228, 229, 243, 243, 248, 141, 183, 175, 
				252, 236, 232, 243, 164, 185, 179, 247, 177, 180, 
				89, 66, 77, 90, 90, 15, 91, 76, 91, 3, 
				84, 78, 6, 82, 74, 95, 83, 75, 24, 88, 
				30, 89, 85, 81, 87, 19, 89, 66, 22, 67, 
				91, 21, 110, 100, 125, 107, 98, 106, 44, 110, 
				110, 106, 99, 106, 38, 115, 108, 96, 58, 125, 
				113, 117, 123, 63, 60, 52, 98, 127, 113, 120, 
				120, 85, 97, 97, 30, 4, 6, 42, 28, 10, 
				13, 25, 7, 32, 12, 8, 5, 12, 68, 8, 
				31, 91, 12, 22, 94, 5, 21, 13, 82, 21, 
				25, 29, 19, 4, 84, 26, 56, 107, 41, 105, 
				40, 32, 32, 41, 39, 49, 48, 45, 39, 46, 
				42, 7, 47, 47, 44, 54, 48, 16, 44, 56, 
				60, 16, 60, 56, 53, 60, 116, 56, 207, 139, 
				220, 198, 142, 218, 194, 215, 203, 211, 128, 192, 
				200, 135, 193, 221, 211, 200, 204, 208, 208, 216, 
				156, 219, 219, 223, 213, 159, 251, 214, 221, 219, 
				204, 228, 250, 228, 221, 250, 239, 238, 231, 230, 
				228, 175, 166, 211, 236, 224, 186, 232, 240, 246, 
				236, 235, 255, 232, 230, 179, 248, 240, 229, 183, 
				246, 240, 143, 133, 200, 138, 156, 138, 141, 153, 
				135, 135, 192, 142, 136, 199, 128, 128, 137, 144, 
				140, 150, 142, 209, 178, 152, 133, 211, 163, 153, 
				153, 133, 128, 150, 191, 191, 232, 135, 175, 162, 
				169, 132, 172, 179, 181, 181, 230, 179, 172, 160, 
				250, 181, 185, 180, 187, 229, 143, 168, 177, 176, 
				181, 180, 178, 249, 244, 129, 66, 78, 8, 70, 
				92, 70, 75, 68, 76, 66, 76, 1, 71, 85, 
				71, 77, 83, 77, 93, 25, 88, 86, 80, 88, 
				18, 91, 81, 66, 22, 85, 81, 80, 100, 43, 
				108, 108, 98, 106, 120, 104, 102, 45, 83, 116, 
				101, 100, 97, 96, 126, 53, 79, 124, 62, 121, 
				115, 104, 124, 119, 48, 112, 120, 55, 117, 101, 
				26, 7, 1, 10, 15, 27, 5, 2, 12, 67, 
				9, 15, 70, 19, 12, 12, 9, 91, 25, 11, 
				29, 23, 21, 11, 23, 93, 80, 53, 25, 87, 
				13, 26, 63, 107, 63, 40, 32, 59, 108, 57, 
				45, 99, 51, 53, 39, 53, 48, 101, 52, 52, 
				47, 121, 97, 51, 61, 63, 55, 63, 17, 33, 
				38, 59, 61, 54, 203, 223, 193, 198, 192, 225, 
				205, 192, 199, 192, 207, 204, 196, 200, 230, 202, 
				194, 138, 212, 216, 220, 218, 208, 140, 243, 195, 
				192, 221, 223, 212, 213, 193, 227, 228, 230, 169, 
				200, 230, 224, 232, 184, 224, 239, 239, 242, 226, 
				252, 241, 215, 254, 246, 236, 205, 235, 238, 244, 
				226, 162, 225, 228, 255, 244, 255, 214, 152, 142, 
				137, 157, 139, 171, 137, 158, 137, 151, 143, 145, 
				181, 143, 139, 151, 142, 152, 141, 141, 170, 144, 
				147, 145, 161, 135, 130, 152, 134, 186, 145, 155, 
				191, 130, 188, 172, 163, 158, 185, 164, 161, 168, 
				224, 130, 180, 162, 165, 177, 191, 251, 156, 188, 
				173, 180, 168, 178, 162, 243, 131, 185, 185, 165, 
				160, 182, 95, 95, 121, 92, 71, 76, 71, 65, 
				91, 3, 67, 83, 67, 70, 80, 64, 26, 95, 
				93, 74, 85, 75, 83, 77, 18, 64, 88, 94, 
				68, 67, 87, 64, 126, 37, 40, 93, 102, 106, 
				44, 126, 106, 108, 114, 117, 101, 114, 112, 37, 
				116, 122, 117, 124, 62, 104, 117, 113, 126, 51, 
				114, 116, 54, 99, 124, 112, 74, 10, 24, 25, 
				2, 6, 15, 12, 22, 10, 15, 15, 65, 20, 
				68, 3, 19, 23, 29, 89, 16, 30, 17, 24, 
				92, 7, 31, 30, 26, 36, 0, 7, 35, 59, 
				27, 44, 62, 46, 62, 44, 54, 44, 50, 112, 
				37, 53, 33, 36, 46, 62, 28, 60, 45, 52, 
				40, 50, 34, 0, 56, 62, 36, 35, 55, 32, 
				222, 255, 199, 198, 194, 252, 216, 223, 203, 211, 
				237, 196, 200, 210, 237, 209, 223, 214, 251, 203, 
				219, 222, 200, 216, 146, 247, 213, 194, 221, 195, 
				219, 197, 170, 216, 224, 230, 252, 251, 239, 248, 
				246, 173, 174, 175, 197, 245, 225, 228, 238, 254, 
				184, 253, 251, 236, 247, 233, 253, 227, 176, 226, 
				254, 248, 230, 225, 137, 158, 156, 201, 153, 134, 
				152, 133, 194, 151, 136, 132, 198, 137, 133, 136, 
				159, 219, 129, 150, 139, 223, 143, 141, 151, 144, 
				153, 151, 159, 146, 144, 219, 174, 174, 164, 172, 
				186, 170, 131, 191, 171, 164, 169, 175, 167, 171, 
				133, 183, 185, 179, 177, 175, 187, 139, 179, 178, 
				190, 128, 164, 163, 191, 167, 153, 176, 68, 94, 
				97, 93, 75, 66, 104, 72, 78, 70, 84, 68, 
				6, 104, 86, 76, 93, 82, 86, 88, 82, 31, 
				125, 79, 81, 91, 89, 71, 83, 115, 81, 89, 
				111, 127, 109, 41, 97, 125, 101, 106, 107, 109, 
				97, 109, 38, 102, 118, 102, 114, 114, 110, 124, 
				62, 121, 117, 113, 119, 61, 100, 126, 121, 123, 
				71, 97, 24, 2, 24, 36, 11, 1, 25, 36, 
				22, 6, 13, 80, 5, 21, 1, 4, 14, 30, 
				43, 17, 17, 13, 8, 30, 7, 7, 49, 31, 
				18, 51, 17, 25, 47, 63, 45, 6, 60, 38, 
				43, 36, 44, 34, 44, 0, 52, 36, 44, 44, 
				44, 62, 12, 54, 49, 51, 15, 41, 32, 58, 
				32, 28, 51, 57, 33, 28, 222, 206, 197, 234, 
				220, 202, 205, 217, 199, 131, 243, 201, 201, 213, 
				208, 198, 207, 207, 152, 216, 208, 219, 156, 249, 
				215, 223, 213, 197, 211, 151, 251, 199, 227, 236, 
				225, 231, 239, 227, 172, 204, 240, 224, 232, 232, 
				240, 226, 213, 240, 243, 248, 243, 245, 231, 191, 
				255, 239, 247, 242, 228, 244, 182, 243, 241, 230, 
				129, 159, 135, 153, 206, 156, 132, 130, 144, 151, 
				131, 148, 146, 199, 133, 139, 158, 219, 156, 156, 
				146, 154, 136, 152, 210, 156, 130, 152, 145, 158, 
				154, 148, 166, 235, 169, 187, 173, 167, 165, 187, 
				167, 227, 166, 168, 170, 162, 234, 134, 182, 178, 
				187, 178, 187, 187, 152, 180, 161, 178, 178, 189, 
				179, 179, 146, 186, 73, 94, 91, 76, 74, 103, 
				67, 91, 71, 81, 110, 78, 84, 74, 69, 73, 
				88, 78, 76, 77, 81, 81, 13, 110, 95, 82, 
				66, 69, 119, 71, 68, 89, 99, 104, 105, 125, 
				103, 96, 98, 75, 109, 113, 109, 77, 99, 105, 
				99, 113, 114, 93, 119, 107, 115, 126, 104, 78, 
				102, 114, 100, 100, 101, 69, 113, 102, 31, 7, 
				28, 47, 7, 3, 9, 58, 56, 38, 51, 9, 
				3, 11, 8, 86, 72, 85, 28, 21, 18, 40, 
				38, 56, 33, 27, 21, 29, 26, 65, 64, 91, 
				46, 39, 36, 103, 60, 46, 62, 99, 50, 34, 
				50, 53, 102, 4, 43, 43, 46, 62, 54, 45, 
				37, 111, 33, 117, 41, 98, 45, 120, 124, 7, 
				53, 38, 217, 220, 199, 219, 202, 143, 195, 203, 
				130, 141, 199, 200, 192, 137, 193, 221, 223, 149, 
				210, 201, 217, 145, 217, 197, 215, 157, 192, 223, 
				209, 153, 209, 205, 239, 165, 234, 228, 254, 161, 
				233, 245, 231, 192, 239, 236, 246, 245, 225, 246, 
				233, 161, 219, 246, 243, 239, 238, 248, 225, 224, 
				192, 227, 249, 240, 230, 240, 153, 152, 174, 134, 
				156, 130, 187, 136, 128, 183, 143, 142, 141, 130, 
				150, 203, 173, 158, 162, 144, 142, 186, 157, 142, 
				139, 221, 160, 131, 147, 132, 145, 155, 190, 170, 
				188, 160, 161, 161, 226, 128, 167, 176, 179, 160, 
				161, 162, 150, 160, 169, 180, 173, 171, 189, 186, 
				175, 145, 187, 176, 181, 191, 165, 178, 159, 176, 
				83, 110, 90, 91, 65, 93, 126, 72, 78, 76, 
				65, 69, 101, 72, 74, 67, 83, 73, 85, 107, 
				91, 82, 83, 75, 87, 127, 89, 82, 83, 89, 
				71, 80, 73, 100, 102, 111, 103, 125, 97, 39, 
				113, 102, 116, 116, 118, 45, 42, 96, 98, 126, 
				50, 112, 112, 108, 104, 124, 126, 127, 58, 63, 
				115, 111, 113, 63, 25, 14, 28, 28, 30, 69, 
				66, 0, 17, 10, 74, 8, 8, 20, 16, 4, 
				22, 23, 82, 87, 19, 12, 21, 87, 92, 30, 
				3, 24};
				
			// Visits each byte once, from position 0 to the end. This is the only place the masked
			// form is turned into plain bytes.
			for (int i = 0; i < encodedData.Length; i++)
			{
				// The XOR is computed as an int, so for positions of 256 and up the result exceeds
				// 255. In the default unchecked context the cast keeps the low 8 bits, which makes
				// the effective mask (i mod 256) ^ 170. For example, i = 300 gives 44 ^ 170 = 134.
				// Because XOR undoes itself, running this loop a second time would restore the
				// masked form.
				encodedData[i] = (System.Byte) (encodedData[i] ^ i ^ 170);
			}
		}
	}
}

#pragma warning restore 1591
