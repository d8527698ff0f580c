/*
 * Holds a fixed block of masked UTF-8 bytes and hands out 115 strings cut from it by numbered
 * accessors. The static constructor unmasks the whole block in place once, before any accessor
 * runs, by XORing each byte with its index and 0xAA. Each accessor checks its slot in StringCache
 * first. On a miss it calls LoadString with its slot number, byte offset and byte length, and
 * LoadString decodes that slice and stores it. The slices are packed back to back, so every
 * entry's offset is the previous entry's offset plus its length.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Resources
{
	/// <summary>
	/// These StructLayout settings only affect how instances would be marshaled; every member is
	/// static, so they play no part in decoding.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class StringTable
	{
		/// <summary>
		/// Holds masked bytes as written in the initializer until the static constructor's loop
		/// rewrites them in place; after that it holds the UTF-8 text for all entries, which
		/// LoadString slices by byte offset. The field is internal and not readonly, so any code in
		/// the assembly that reassigns or edits it changes what later cache misses return.
		/// </summary>
		internal static byte[] EncodedData ;

		/// <summary>
		/// Has one slot per accessor, 115 in all (0x73), indexed by the number in each GetString
		/// name. A null slot means the entry is not yet decoded; once LoadString fills it, later
		/// calls return the stored instance without reading EncodedData again.
		/// </summary>
		internal static string[] StringCache ;

		/// <summary>
		/// Decodes length bytes starting at offset as UTF-8, records the result in
		/// StringCache[index] and returns it. Offset and length count bytes, not characters, so a
		/// slice containing multi-byte characters yields a string shorter than length. An offset or
		/// length outside the array makes Encoding.GetString throw ArgumentOutOfRangeException, and
		/// then nothing is cached.
		/// </summary>
		private static string LoadString(int index, int offset, int length)
		{
			// Relies on EncodedData already being unmasked, which holds because the static
			// constructor completes before this static method can run.
			string o = Encoding.UTF8.GetString(EncodedData, offset, length) ;
			// Storing the result before returning it is what lets the accessors' ?? check
			// short-circuit on later calls. No lock is taken, so two threads that miss at the same
			// moment may each decode the slice and each write the slot, and the last write stays.
			StringCache[index] = o ;
			return o ;
		}
		/// <summary>
		/// Runs once, before the first use of any static member, so both arrays exist and the bytes
		/// are unmasked before any accessor or LoadString executes. If it throws, every later
		/// access to the type throws TypeInitializationException for the rest of the application
		/// domain.
		/// </summary>
		static StringTable()
		{
			// The size must cover the highest slot any accessor uses, 0x72 (GetString114), hence
			// 0x73 entries. An accessor with a higher index would need this array grown, or its
			// lookup throws IndexOutOfRangeException.
			StringCache = new string[0x73] ;
			// The bytes are stored masked and must only be edited together with the offsets and
			// lengths in the accessors. Inserting or removing a byte shifts every later slice and
			// also changes the index-based mask that applies to each following byte.
			EncodedData = new byte[] {234, 236, 205, 221, 237, 199, 197, 193, 198, 209,
			197, 207, 142, 206, 208, 192, 215, 146, 252, 216, 202, 222, 239,
			210, 199, 193, 211, 212, 247, 211, 208, 220, 228, 204, 250, 230,
			251, 255, 255, 222, 231, 239, 229, 226, 242, 226, 224, 202, 248,
			241, 253, 250, 234, 204, 249, 241, 247, 240, 228, 244, 242, 222,
			224, 240, 135, 165, 135, 201, 175, 139, 136, 192, 139, 141, 147,
			193, 167, 145, 133, 140, 150, 154, 154, 149, 155, 209, 220, 164,
			157, 134, 208, 146, 151, 153, 212, 145, 184, 170, 175, 233, 175,
			161, 168, 237, 166, 177, 175, 177, 230, 166, 160, 161, 247, 178,
			182, 249, 184, 182, 176, 184, 161, 252, 182, 190, 186, 179, 177,
			167, 89, 11, 64, 76, 92, 74, 12, 89, 77, 3, 73, 79, 85, 83, 69,
			73, 86, 21, 76, 75, 91, 90, 106, 84, 87, 68, 113, 85, 64, 6, 117,
			81, 110, 38, 97, 103, 88, 106, 126, 126, 107, 108, 110, 68, 104,
			102, 102, 105, 127, 127, 81, 116, 127, 120, 121, 83, 115, 126,
			117, 101, 119, 117, 68, 116, 4, 14, 4, 88, 58, 14, 4, 2, 15, 2,
			41, 15, 0, 8, 22, 8, 27, 15, 17, 22, 16, 8, 58, 17, 29, 4, 60,
			16, 15, 24, 1, 1, 26, 42, 38, 44, 34, 126, 32, 36, 44, 40, 12,
			32, 36, 34, 40, 16, 40, 55, 47, 21, 55, 49, 55, 17, 51, 49, 53,
			61, 103, 59, 53, 55, 207, 199, 253, 219, 194, 248, 201, 207, 209,
			202, 212, 196, 156, 203, 197, 199, 223, 215, 249, 204, 202, 215,
			211, 207, 252, 210, 221, 212, 218, 214, 214, 208, 230, 202, 253,
			253, 230, 224, 254, 204, 247, 247, 232, 238, 244, 189, 208, 224,
			226, 239, 220, 252, 237, 252, 238, 244, 226, 231, 249, 254, 248,
			251, 245, 247, 143, 135, 172, 140, 157, 140, 158, 132, 146, 151,
			137, 142, 136, 144, 168, 132, 152, 158, 148, 200, 170, 150, 145,
			152, 129, 211, 190, 148, 129, 215, 166, 154, 167, 170, 166, 165,
			175, 173, 169, 161, 131, 167, 164, 168, 168, 137, 165, 168, 191,
			136, 189, 181, 187, 188, 168, 184, 182, 154, 189, 176, 177, 178,
			163, 133, 67, 72, 92, 92, 92, 74, 110, 66, 90, 18, 87, 117, 73,
			72, 72, 118, 78, 73, 81, 73, 15, 124, 83, 80, 95, 82, 94, 85, 115,
			79, 68, 84, 100, 111, 73, 101, 98, 120, 88, 98, 109, 111, 83, 117,
			116, 110, 116, 71, 111, 111, 108, 118, 112, 46, 89, 101, 98, 114,
			126, 117, 54, 86, 120, 121, 41, 4, 5, 4, 15, 1, 8, 46, 13, 15, 12,
			0, 22, 20, 1, 36, 22, 23, 15, 45, 17, 16, 16, 46, 6, 1, 25, 1,
			52, 2, 0, 1, 37, 37, 122, 10, 33, 35, 32, 44, 50, 48, 37, 97, 7,
			43, 40, 50, 14, 52, 55, 53, 13, 43, 46, 52, 34, 0, 53, 33, 55,
			37, 53, 33, 197, 217, 153, 234, 193, 194, 193, 204, 204, 199, 229,
			207, 199, 197, 200, 192, 205, 239, 215, 214, 210, 236, 200, 207,
			219, 195, 242, 196, 194, 195, 219, 219, 185, 165, 193, 228, 239,
			232, 233, 250, 214, 236, 239, 237, 213, 243, 246, 236, 234, 217,
			237, 237, 234, 240, 242, 174, 215, 253, 241, 243, 250, 242, 215,
			250, 135, 134, 137, 135, 138, 171, 133, 158, 131, 129, 140, 132,
			145, 179, 139, 138, 150, 168, 140, 139, 151, 143, 190, 136, 134,
			135, 159, 159, 194, 217, 189, 152, 171, 172, 173, 190, 154, 160,
			163, 161, 145, 183, 178, 168, 182, 133, 177, 177, 174, 180, 182,
			237, 154, 182, 175, 188, 176, 191, 181, 166, 130, 184, 187, 185,
			121, 95, 90, 64, 94, 124, 73, 93, 67, 81, 65, 85, 73, 85, 22, 102,
			85, 86, 85, 88, 80, 91, 121, 83, 83, 81, 92, 84, 119, 91, 88, 66,
			94, 100, 103, 101, 93, 123, 126, 100, 114, 65, 117, 117, 114, 104,
			106, 48, 52, 82, 117, 120, 121, 122, 107, 73, 125, 124, 124, 66,
			98, 101, 125, 101, 40, 30, 28, 29, 1, 1, 89, 40, 12, 2, 2, 13, 3,
			71, 37, 9, 22, 56, 23, 20, 19, 30, 18, 25, 54, 26, 3, 16, 20, 27,
			17, 52, 38, 39, 63, 29, 33, 32, 32, 30, 54, 49, 41, 49, 4, 50, 48,
			49, 53, 53, 110, 119, 23, 50, 61, 58, 55, 36, 4, 62, 57, 59, 7,
			33, 216, 194, 216, 235, 219, 219, 216, 194, 204, 149, 228, 200,
			213, 198, 198, 201, 223, 155, 249, 213, 210, 203, 211, 210, 222,
			224, 196, 195, 223, 199, 231, 208, 250, 234, 250, 232, 250, 224,
			254, 188, 193, 236, 237, 236, 231, 233, 224, 215, 255, 247, 247,
			248, 250, 235, 243, 242, 254, 192, 228, 227, 255, 231, 214, 224,
			158, 159, 135, 135, 188, 138, 128, 130, 131, 135, 206, 168, 139,
			134, 131, 128, 142, 148, 151, 149, 173, 139, 142, 148, 130, 177,
			133, 133, 130, 152, 154, 167, 175, 167, 167, 168, 170, 157, 169,
			161, 173, 162, 164, 130, 169, 170, 169, 164, 180, 191, 149, 184,
			176, 190, 187, 184, 147, 183, 180, 184, 184, 147, 189, 167, 79,
			72, 92, 70, 92, 86, 91, 121, 77, 76, 76, 114, 82, 85, 77, 85, 120,
			78, 76, 77, 81, 81, 11, 19, 123, 94, 81, 86, 83, 64, 96, 90, 101,
			103, 91, 125, 124, 102, 124, 79, 119, 119, 116, 110, 104, 48, 73,
			100, 116, 122, 127, 124, 62, 94, 120, 121, 123, 125, 99, 49, 82,
			126, 102, 112, 9, 31, 7, 27, 23, 44, 3, 0, 15, 2, 14, 5, 41, 23,
			1, 11, 59, 31, 28, 16, 16, 59, 21, 15, 23, 16, 4, 30, 4, 14, 0,
			26, 37, 39, 27, 61, 60, 38, 60, 15, 55, 55, 52, 46, 40, 118, 106,
			12, 55, 58, 63, 60, 42, 48, 51, 49, 1, 39, 34, 56, 38, 21, 33, 33,
			222, 196, 198, 152, 225, 223, 201, 195, 130, 226, 196, 197, 207,
			201, 132, 225, 211, 201, 221, 218, 202, 208, 206, 196, 243, 215,
			212, 216, 216, 250, 213, 219, 235, 236, 237, 251, 200, 224, 254,
			224, 207, 226, 238, 224, 225, 226, 164, 196, 254, 255, 181, 240,
			240, 236, 203, 248, 240, 199, 255, 254, 253, 242, 230, 187, 171,
			143, 140, 128, 128, 156, 194, 189, 144, 134, 147, 132, 136, 147,
			133, 145, 147, 148, 150, 215, 174, 141, 147, 141, 151, 129, 132,
			152, 147, 132, 218, 167, 175, 184, 167, 188, 188, 172, 169, 190,
			131, 175, 172, 128, 162, 163, 173, 171, 169, 154, 168, 169, 178,
			182, 191, 188, 166, 186, 191, 191, 151, 179, 176, 188, 68, 88, 110,
			70, 92, 66, 77, 89, 97, 66, 84, 68, 65, 72, 86, 92, 126, 94, 75,
			90, 76, 86, 76, 73, 91, 92, 94, 119, 89, 69, 89, 84, 126, 72, 103,
			101, 98, 110, 124, 126, 103, 92, 49, 55, 69, 104, 106, 99, 115,
			105, 117, 88, 122, 123, 117, 115, 64, 118, 124, 126, 119, 115, 82,
			122, 24, 47, 1, 27, 11, 12, 24, 2, 16, 26, 35, 9, 7, 9, 3, 0, 63,
			3, 8, 24, 16, 27, 35, 76, 68, 53, 31, 29, 18, 18, 6, 42, 123, 125,
			46, 38, 34, 43, 41, 63, 29, 34, 36, 37, 32, 40, 40, 33, 63, 41,
			7, 61, 59, 51, 57, 41, 55, 21, 63, 61, 50, 50, 38, 10, 239, 211,
			216, 200, 192, 203, 243, 156, 148, 229, 207, 205, 194, 194, 214,
			250, 255, 195, 200, 216, 208, 219, 227, 142, 128, 213, 223, 221,
			210, 210, 198, 234, 239, 243, 248, 229, 225, 253, 233, 235, 237,
			239, 228, 228, 244, 216, 243, 247, 255, 245, 251, 241, 208, 240,
			221, 249, 246, 250, 254, 226, 223, 249, 215, 244, 158, 142, 143,
			134, 156, 150, 188, 129, 151, 132, 137, 143, 185, 214, 214, 221,
			170, 151, 141, 158, 151, 145, 163, 204, 196, 163, 156, 132, 145,
			158, 154, 170, 249, 249, 129, 189, 171, 162, 191, 158, 167, 175,
			165, 162, 178, 162, 160, 138, 184, 177, 189, 186, 170, 172, 138,
			180, 183, 164, 131, 180, 186, 178, 183, 161, 79, 79, 97, 93, 75,
			66, 95, 99, 77, 3, 97, 69, 66, 10, 77, 75, 26, 127, 81, 75, 91,
			92, 72, 82, 64, 90, 85, 66, 22, 118, 66, 84, 99, 103, 105, 107,
			98, 106, 34, 45, 91, 108, 117, 33, 101, 102, 106, 37, 126, 105,
			121, 126, 62, 126, 114, 121, 50, 119, 98, 126, 102, 55, 112, 124,
			24, 14, 11, 29, 1, 29, 21, 77, 10, 6, 18, 4, 72, 55, 5, 17, 18,
			56, 23, 20, 19, 30, 18, 25, 51, 23, 20, 5, 25, 24, 24, 38, 62,
			57, 33, 57, 12, 58, 56, 57, 45, 45, 1, 37, 34, 6, 32, 33, 25, 52,
			53, 52, 63, 49, 56, 25, 55, 63, 53, 37, 51, 35, 59, 58, 198, 248,
			220, 219, 199, 223, 238, 216, 214, 215, 207, 207, 226, 194, 200,
			192, 206, 222, 252, 220, 210, 218, 200, 216, 243, 215, 212, 216,
			216, 243, 221, 199, 239, 232, 252, 230, 252, 246, 193, 236, 236,
			226, 231, 228, 244, 193, 235, 247, 247, 214, 249, 247, 255, 248,
			249, 189, 211, 247, 244, 188, 255, 249, 180, 209, 131, 153, 141,
			138, 154, 128, 158, 148, 204, 145, 137, 131, 132, 136, 138, 167,
			143, 143, 140, 150, 144, 178, 157, 147, 147, 148, 149, 176, 146,
			147, 157, 155, 185, 134, 169, 167, 175, 168, 169, 237, 131, 167,
			164, 168, 168, 180, 135, 170, 182, 183, 185, 169, 173, 186, 157,
			177, 190, 151, 185, 162, 183, 181, 184, 176, 107, 71, 68, 108,
			64, 78, 78, 65, 71, 98, 76, 77, 101, 72, 73, 72, 91, 85, 92, 108,
			80, 86, 82, 78, 70, 82, 92, 93, 115, 79, 68, 84, 100, 111, 73,
			101, 98, 66, 109, 99, 99, 100, 101, 64, 98, 99, 109, 107, 94, 114,
			106, 124, 125, 107, 115, 111, 107, 92, 100, 121, 115, 101, 103,
			90, 26, 14, 6, 40, 10, 11, 5, 3, 38, 10, 18, 4, 5, 19, 11, 23, 3} ;
			// Unmasks in place: the byte b at index c becomes b ^ c ^ 0xAA, and because XOR undoes
			// itself, masking text with the same formula produces what the initializer must
			// contain. Only the low eight bits of c survive the byte cast, so the key repeats
			// every 256 bytes. For example, at c = 3 the key is 0x03 ^ 0xAA = 0xA9, and at c =
			// 0x1AB the low byte 0xAB gives 0xAB ^ 0xAA = 0x01. Running the loop a second time
			// would mask the data again.
			for (int c = 0; c < EncodedData.Length; c++) 
				EncodedData[c] = (byte)(EncodedData[c] ^ c ^ 0xaa)  ;
		}
		
		/// <summary>
		/// Every accessor follows this pattern: return the cached slot if it is non-null, otherwise
		/// decode the slice. Slot 0 covers bytes 0x00 through 0x11 (0x12 = 18 bytes), and the next
		/// entry starts at 0x12.
		/// </summary>
		public static string GetString0() { return StringCache[0] ?? LoadString(0x0, 0x0, 0x12) ; }
		
		/// <summary>
		/// Starts at 0x12, where entry 0 ended, and 0x12 + 0xA = 0x1C gives the next offset; the
		/// same chaining holds through to the last entry.
		/// </summary>
		public static string GetString1() { return StringCache[0x1] ?? LoadString(0x1, 0x12, 0xa) ; }
		
		public static string GetString2() { return StringCache[0x2] ?? LoadString(0x2, 0x1c, 0xb) ; }
		
		public static string GetString3() { return StringCache[0x3] ?? LoadString(0x3, 0x27, 0xe) ; }
		
		public static string GetString4() { return StringCache[0x4] ?? LoadString(0x4, 0x35, 0xc) ; }
		
		/// <summary>
		/// This is the longest slice in the table at 0x51 = 81 bytes; 0x41 + 0x51 = 0x92, which is
		/// where GetString6 begins.
		/// </summary>
		public static string GetString5() { return StringCache[0x5] ?? LoadString(0x5, 0x41, 0x51) ; }
		
		public static string GetString6() { return StringCache[0x6] ?? LoadString(0x6, 0x92, 0xc) ; }
		
		public static string GetString7() { return StringCache[0x7] ?? LoadString(0x7, 0x9e, 0x6) ; }
		
		public static string GetString8() { return StringCache[0x8] ?? LoadString(0x8, 0xa4, 0x7) ; }
		
		public static string GetString9() { return StringCache[0x9] ?? LoadString(0x9, 0xab, 0x7) ; }
		
		public static string GetString10() { return StringCache[0xa] ?? LoadString(0xa, 0xb2, 0x5) ; }
		
		public static string GetString11() { return StringCache[0xb] ?? LoadString(0xb, 0xb7, 0x4) ; }
		
		public static string GetString12() { return StringCache[0xc] ?? LoadString(0xc, 0xbb, 0x9) ; }
		
		public static string GetString13() { return StringCache[0xd] ?? LoadString(0xd, 0xc4, 0x6) ; }
		
		public static string GetString14() { return StringCache[0xe] ?? LoadString(0xe, 0xca, 0xb) ; }
		
		public static string GetString15() { return StringCache[0xf] ?? LoadString(0xf, 0xd5, 0x11) ; }
		
		public static string GetString16() { return StringCache[0x10] ?? LoadString(0x10, 0xe6, 0xc) ; }
		
		public static string GetString17() { return StringCache[0x11] ?? LoadString(0x11, 0xf2, 0xb) ; }
		
		public static string GetString18() { return StringCache[0x12] ?? LoadString(0x12, 0xfd, 0x8) ; }
		
		public static string GetString19() { return StringCache[0x13] ?? LoadString(0x13, 0x105, 0x8) ; }
		
		public static string GetString20() { return StringCache[0x14] ?? LoadString(0x14, 0x10d, 0xf) ; }
		
		public static string GetString21() { return StringCache[0x15] ?? LoadString(0x15, 0x11c, 0xb) ; }
		
		public static string GetString22() { return StringCache[0x16] ?? LoadString(0x16, 0x127, 0x7) ; }
		
		public static string GetString23() { return StringCache[0x17] ?? LoadString(0x17, 0x12e, 0x4) ; }
		
		public static string GetString24() { return StringCache[0x18] ?? LoadString(0x18, 0x132, 0xb) ; }
		
		public static string GetString25() { return StringCache[0x19] ?? LoadString(0x19, 0x13d, 0x10) ; }
		
		public static string GetString26() { return StringCache[0x1a] ?? LoadString(0x1a, 0x14d, 0x7) ; }
		
		public static string GetString27() { return StringCache[0x1b] ?? LoadString(0x1b, 0x154, 0xf) ; }
		
		public static string GetString28() { return StringCache[0x1c] ?? LoadString(0x1c, 0x163, 0xe) ; }
		
		public static string GetString29() { return StringCache[0x1d] ?? LoadString(0x1d, 0x171, 0xd) ; }
		
		public static string GetString30() { return StringCache[0x1e] ?? LoadString(0x1e, 0x17e, 0xc) ; }
		
		public static string GetString31() { return StringCache[0x1f] ?? LoadString(0x1f, 0x18a, 0xb) ; }
		
		public static string GetString32() { return StringCache[0x20] ?? LoadString(0x20, 0x195, 0x10) ; }
		
		public static string GetString33() { return StringCache[0x21] ?? LoadString(0x21, 0x1a5, 0x11) ; }
		
		public static string GetString34() { return StringCache[0x22] ?? LoadString(0x22, 0x1b6, 0xa) ; }
		
		public static string GetString35() { return StringCache[0x23] ?? LoadString(0x23, 0x1c0, 0x12) ; }
		
		public static string GetString36() { return StringCache[0x24] ?? LoadString(0x24, 0x1d2, 0x11) ; }
		
		public static string GetString37() { return StringCache[0x25] ?? LoadString(0x25, 0x1e3, 0xc) ; }
		
		public static string GetString38() { return StringCache[0x26] ?? LoadString(0x26, 0x1ef, 0x14) ; }
		
		public static string GetString39() { return StringCache[0x27] ?? LoadString(0x27, 0x203, 0xd) ; }
		
		public static string GetString40() { return StringCache[0x28] ?? LoadString(0x28, 0x210, 0x17) ; }
		
		public static string GetString41() { return StringCache[0x29] ?? LoadString(0x29, 0x227, 0x11) ; }
		
		public static string GetString42() { return StringCache[0x2a] ?? LoadString(0x2a, 0x238, 0x6) ; }
		
		public static string GetString43() { return StringCache[0x2b] ?? LoadString(0x2b, 0x23e, 0xe) ; }
		
		public static string GetString44() { return StringCache[0x2c] ?? LoadString(0x2c, 0x24c, 0x17) ; }
		
		public static string GetString45() { return StringCache[0x2d] ?? LoadString(0x2d, 0x263, 0x11) ; }
		
		public static string GetString46() { return StringCache[0x2e] ?? LoadString(0x2e, 0x274, 0x7) ; }
		
		public static string GetString47() { return StringCache[0x2f] ?? LoadString(0x2f, 0x27b, 0x14) ; }
		
		public static string GetString48() { return StringCache[0x30] ?? LoadString(0x30, 0x28f, 0x10) ; }
		
		public static string GetString49() { return StringCache[0x31] ?? LoadString(0x31, 0x29f, 0x17) ; }
		
		public static string GetString50() { return StringCache[0x32] ?? LoadString(0x32, 0x2b6, 0x11) ; }
		
		public static string GetString51() { return StringCache[0x33] ?? LoadString(0x33, 0x2c7, 0xa) ; }
		
		public static string GetString52() { return StringCache[0x34] ?? LoadString(0x34, 0x2d1, 0x11) ; }
		
		public static string GetString53() { return StringCache[0x35] ?? LoadString(0x35, 0x2e2, 0x17) ; }
		
		public static string GetString54() { return StringCache[0x36] ?? LoadString(0x36, 0x2f9, 0x11) ; }
		
		public static string GetString55() { return StringCache[0x37] ?? LoadString(0x37, 0x30a, 0xb) ; }
		
		public static string GetString56() { return StringCache[0x38] ?? LoadString(0x38, 0x315, 0x13) ; }
		
		public static string GetString57() { return StringCache[0x39] ?? LoadString(0x39, 0x328, 0xd) ; }
		
		public static string GetString58() { return StringCache[0x3a] ?? LoadString(0x3a, 0x335, 0x1b) ; }
		
		public static string GetString59() { return StringCache[0x3b] ?? LoadString(0x3b, 0x350, 0x15) ; }
		
		public static string GetString60() { return StringCache[0x3c] ?? LoadString(0x3c, 0x365, 0x6) ; }
		
		public static string GetString61() { return StringCache[0x3d] ?? LoadString(0x3d, 0x36b, 0x1b) ; }
		
		public static string GetString62() { return StringCache[0x3e] ?? LoadString(0x3e, 0x386, 0x17) ; }
		
		public static string GetString63() { return StringCache[0x3f] ?? LoadString(0x3f, 0x39d, 0x11) ; }
		
		public static string GetString64() { return StringCache[0x40] ?? LoadString(0x40, 0x3ae, 0x17) ; }
		
		public static string GetString65() { return StringCache[0x41] ?? LoadString(0x41, 0x3c5, 0x19) ; }
		
		public static string GetString66() { return StringCache[0x42] ?? LoadString(0x42, 0x3de, 0x16) ; }
		
		public static string GetString67() { return StringCache[0x43] ?? LoadString(0x43, 0x3f4, 0x10) ; }
		
		public static string GetString68() { return StringCache[0x44] ?? LoadString(0x44, 0x404, 0x14) ; }
		
		public static string GetString69() { return StringCache[0x45] ?? LoadString(0x45, 0x418, 0x10) ; }
		
		public static string GetString70() { return StringCache[0x46] ?? LoadString(0x46, 0x428, 0xe) ; }
		
		/// <summary>
		/// This slice is 0x32 = 50 bytes and spans 0x436 to 0x467; GetString72 picks up at 0x468.
		/// </summary>
		public static string GetString71() { return StringCache[0x47] ?? LoadString(0x47, 0x436, 0x32) ; }
		
		public static string GetString72() { return StringCache[0x48] ?? LoadString(0x48, 0x468, 0x9) ; }
		
		public static string GetString73() { return StringCache[0x49] ?? LoadString(0x49, 0x471, 0x17) ; }
		
		public static string GetString74() { return StringCache[0x4a] ?? LoadString(0x4a, 0x488, 0x19) ; }
		
		public static string GetString75() { return StringCache[0x4b] ?? LoadString(0x4b, 0x4a1, 0xb) ; }
		
		/// <summary>
		/// Reads 0x24 = 36 bytes, from 0x4AC up to the next entry at 0x4D0.
		/// </summary>
		public static string GetString76() { return StringCache[0x4c] ?? LoadString(0x4c, 0x4ac, 0x24) ; }
		
		public static string GetString77() { return StringCache[0x4d] ?? LoadString(0x4d, 0x4d0, 0x9) ; }
		
		public static string GetString78() { return StringCache[0x4e] ?? LoadString(0x4e, 0x4d9, 0x9) ; }
		
		public static string GetString79() { return StringCache[0x4f] ?? LoadString(0x4f, 0x4e2, 0xa) ; }
		
		public static string GetString80() { return StringCache[0x50] ?? LoadString(0x50, 0x4ec, 0xd) ; }
		
		public static string GetString81() { return StringCache[0x51] ?? LoadString(0x51, 0x4f9, 0x10) ; }
		
		public static string GetString82() { return StringCache[0x52] ?? LoadString(0x52, 0x509, 0x10) ; }
		
		public static string GetString83() { return StringCache[0x53] ?? LoadString(0x53, 0x519, 0xe) ; }
		
		public static string GetString84() { return StringCache[0x54] ?? LoadString(0x54, 0x527, 0xd) ; }
		
		public static string GetString85() { return StringCache[0x55] ?? LoadString(0x55, 0x534, 0x12) ; }
		
		public static string GetString86() { return StringCache[0x56] ?? LoadString(0x56, 0x546, 0xa) ; }
		
		public static string GetString87() { return StringCache[0x57] ?? LoadString(0x57, 0x550, 0x9) ; }
		
		public static string GetString88() { return StringCache[0x58] ?? LoadString(0x58, 0x559, 0x9) ; }
		
		public static string GetString89() { return StringCache[0x59] ?? LoadString(0x59, 0x562, 0x5) ; }
		
		public static string GetString90() { return StringCache[0x5a] ?? LoadString(0x5a, 0x567, 0x13) ; }
		
		public static string GetString91() { return StringCache[0x5b] ?? LoadString(0x5b, 0x57a, 0xd) ; }
		
		/// <summary>
		/// Reads 0x46 = 70 bytes covering 0x587 through 0x5CC, so the next entry starts at 0x5CD.
		/// </summary>
		public static string GetString92() { return StringCache[0x5c] ?? LoadString(0x5c, 0x587, 0x46) ; }
		
		public static string GetString93() { return StringCache[0x5d] ?? LoadString(0x5d, 0x5cd, 0x4) ; }
		
		public static string GetString94() { return StringCache[0x5e] ?? LoadString(0x5e, 0x5d1, 0xa) ; }
		
		public static string GetString95() { return StringCache[0x5f] ?? LoadString(0x5f, 0x5db, 0x12) ; }
		
		/// <summary>
		/// Reads only 3 bytes, 0x5ED to 0x5EF, so under UTF-8 the result holds at most three
		/// characters.
		/// </summary>
		public static string GetString96() { return StringCache[0x60] ?? LoadString(0x60, 0x5ed, 0x3) ; }
		
		public static string GetString97() { return StringCache[0x61] ?? LoadString(0x61, 0x5f0, 0xd) ; }
		
		public static string GetString98() { return StringCache[0x62] ?? LoadString(0x62, 0x5fd, 0x15) ; }
		
		public static string GetString99() { return StringCache[0x63] ?? LoadString(0x63, 0x612, 0x6) ; }
		
		public static string GetString100() { return StringCache[0x64] ?? LoadString(0x64, 0x618, 0x19) ; }
		
		public static string GetString101() { return StringCache[0x65] ?? LoadString(0x65, 0x631, 0x17) ; }
		
		/// <summary>
		/// A single byte at 0x648, so the decoded string is at most one character long.
		/// </summary>
		public static string GetString102() { return StringCache[0x66] ?? LoadString(0x66, 0x648, 0x1) ; }
		
		public static string GetString103() { return StringCache[0x67] ?? LoadString(0x67, 0x649, 0x18) ; }
		
		public static string GetString104() { return StringCache[0x68] ?? LoadString(0x68, 0x661, 0xd) ; }
		
		public static string GetString105() { return StringCache[0x69] ?? LoadString(0x69, 0x66e, 0xb) ; }
		
		public static string GetString106() { return StringCache[0x6a] ?? LoadString(0x6a, 0x679, 0xa) ; }
		
		public static string GetString107() { return StringCache[0x6b] ?? LoadString(0x6b, 0x683, 0x9) ; }
		
		/// <summary>
		/// With a length of zero the slice is empty, so LoadString returns and caches an empty
		/// string. That string is non-null, so later calls also take the cached path. Its offset
		/// 0x68C is the same as GetString109's, but no bytes are read from it.
		/// </summary>
		public static string GetString108() { return StringCache[0x6c] ?? LoadString(0x6c, 0x68c, 0x0) ; }
		
		/// <summary>
		/// Begins at the same offset, 0x68C, as the zero-length entry above and reads 7 bytes
		/// through 0x692.
		/// </summary>
		public static string GetString109() { return StringCache[0x6d] ?? LoadString(0x6d, 0x68c, 0x7) ; }
		
		public static string GetString110() { return StringCache[0x6e] ?? LoadString(0x6e, 0x693, 0x9) ; }
		
		public static string GetString111() { return StringCache[0x6f] ?? LoadString(0x6f, 0x69c, 0x9) ; }
		
		/// <summary>
		/// Reads 0x14 = 20 bytes from 0x6A5, and 0x6A5 + 0x14 = 0x6B9 is where GetString113 starts.
		/// </summary>
		public static string GetString112() { return StringCache[0x70] ?? LoadString(0x70, 0x6a5, 0x14) ; }
		
		public static string GetString113() { return StringCache[0x71] ?? LoadString(0x71, 0x6b9, 0x6) ; }
		
		/// <summary>
		/// This is the last slot, index 0x72, reading 0x12 bytes from 0x6BF, so the table's text
		/// ends at 0x6D1. An accessor added after it would start at 0x6D1. It would need a larger
		/// StringCache and matching masked bytes appended to EncodedData.
		/// </summary>
		public static string GetString114() { return StringCache[0x72] ?? LoadString(0x72, 0x6bf, 0x12) ; }
	}
}
