using System.Runtime.InteropServices;
using System.Text;

namespace ImgurStrings
{
	/// <summary>
	/// Holds the plug-in's fixed strings as one byte array. Each string is decoded on first request
	/// and then read from DecodedCache.
	/// </summary>
	[StructLayout (LayoutKind.Auto, CharSet = CharSet.Auto)]
	static class StringTable
	{
		internal static byte[] EncodedBytes;

		internal static string[] DecodedCache;

		static StringTable()
		{
			DecodedCache = new string[22];
			EncodedBytes = new byte[]{253, 206, 202, 253, 193, 192, 199, 200, 208, 141, 247, 196, 234, 206, 210, 192, 148, 242, 213, 222, 203, 205, 146, 237, 192, 220, 192, 212, 196, 195, 221, 208, 249, 165, 218, 236, 253, 224, 249, 255, 225, 230, 243, 233, 242, 243, 244, 191, 181, 180, 249, 233, 247, 177, 245, 240, 245, 230, 226, 191, 245, 248, 249, 186, 216, 196, 157, 153, 130, 128, 141, 137, 137, 134, 153, 214, 213, 215, 133, 221, 159, 194, 158, 159, 204, 204, 202, 153, 202, 146, 148, 151, 144, 207, 149, 192, 174, 252, 172, 168, 247, 174, 173, 255, 245, 247, 241, 162, 167, 183, 176, 172, 181, 181, 176, 173, 170, 175, 230, 242, 253, 164, 167, 166, 248, 190, 163, 176, 89, 68, 78, 93, 0, 76, 67, 64, 86, 74, 84, 77, 67, 82, 84, 73, 85, 90, 92, 92, 90, 31, 94, 68, 18, 100, 85, 97, 87, 94, 90, 65, 42, 66, 101, 110, 123, 125, 44, 125, 110, 118, 103, 104, 104, 115, 125, 117, 127, 121, 121, 106, 123, 41, 40, 59, 47, 53, 121, 124, 119, 112, 113, 40, 58, 36, 59, 61, 15, 31, 28, 1, 11, 0, 1, 21, 15, 8, 10, 74, 2, 86, 15, 14, 9, 82, 26, 18, 0, 30, 93, 4, 4, 27, 17, 27, 41, 36, 44, 44, 42, 38, 33, 42, 55, 49, 31, 49, 39, 32, 33, 45, 46, 47, 40, 99, 113, 112, 53, 48, 53, 38, 34, 127, 53, 56, 57, 122, 203, 219, 193, 134, 219, 223, 192, 194, 195, 199, 142, 217, 203, 203, 194, 204, 214, 222, 209, 212, 223, 216, 217, 157, 211, 195, 192, 221, 223, 212, 213, 193, 227, 228, 230, 166, 225, 236, 248, 232, 246, 174, 243, 245, 244, 226, 229, 232};
			// Each byte is XORed with its own index and with 0xAA, so the same stored value gives
			// different results at different positions. A byte at index 3 becomes B ^ 3 ^ 0xAA.
			// This runs once, before any accessor reads the array.
			for (int position = 0; position < EncodedBytes.Length; position++)
				EncodedBytes[position] = (byte)(EncodedBytes[position] ^ position ^ 0xAA);
		}

		/// <summary>
		/// Decodes length UTF-8 bytes starting at offset and caches them in slot. Each slot must be
		/// unique, and its offset range must not split a multi-byte character.
		/// </summary>
		static string Decode(int slot, int offset, int length)
		{
			string text = Encoding.UTF8.GetString(EncodedBytes, offset, length);
			DecodedCache[slot] = text;
			return text;
		}

		/// <summary>
		/// Each accessor reads a run that ends where the next one starts. ResourceBaseName covers
		/// bytes 0 to 42, and UploadUrl starts at 43 (0 + 43).
		/// </summary>
		public static string ResourceBaseName() { return DecodedCache[0] ?? Decode(0, 0, 43); }

		public static string UploadUrl() { return DecodedCache[1] ?? Decode(1, 43, 29); }

		public static string FirstFieldName() { return DecodedCache[2] ?? Decode(2, 72, 3); }

		public static string FirstFieldValue() { return DecodedCache[3] ?? Decode(3, 75, 32); }

		public static string SecondFieldName() { return DecodedCache[4] ?? Decode(4, 107, 7); }

		public static string SecondFieldValue() { return DecodedCache[5] ?? Decode(5, 114, 22); }

		public static string ThirdFieldName() { return DecodedCache[6] ?? Decode(6, 136, 5); }

		public static string ThirdFieldValue() { return DecodedCache[7] ?? Decode(7, 141, 32); }

		public static string FourthFieldName() { return DecodedCache[8] ?? Decode(8, 173, 4); }

		public static string FourthFieldValue() { return DecodedCache[9] ?? Decode(9, 177, 6); }

		/// <summary>
		/// FirstSeparator and FieldSeparator share offset 183, but FirstSeparator reads zero bytes.
		/// </summary>
		public static string FirstSeparator() { return DecodedCache[10] ?? Decode(10, 183, 0); }

		public static string FieldSeparator() { return DecodedCache[11] ?? Decode(11, 183, 1); }

		public static string KeyValueSeparator() { return DecodedCache[12] ?? Decode(12, 184, 1); }

		public static string ImageParameterPrefix() { return DecodedCache[13] ?? Decode(13, 185, 7); }

		public static string HttpMethod() { return DecodedCache[14] ?? Decode(14, 192, 4); }

		public static string ContentType() { return DecodedCache[15] ?? Decode(15, 196, 33); }

		public static string ResponseUrlTagName() { return DecodedCache[16] ?? Decode(16, 229, 10); }

		public static string MultipartUploadUrl() { return DecodedCache[17] ?? Decode(17, 239, 31); }

		public static string FourthFieldAltValue() { return DecodedCache[18] ?? Decode(18, 270, 4); }

		public static string MultipartFileFieldName() { return DecodedCache[19] ?? Decode(19, 274, 5); }

		public static string MultipartFileName() { return DecodedCache[20] ?? Decode(20, 279, 1); }

		/// <summary>
		/// The last run ends at 280 + 24 = 304, which must equal EncodedBytes.Length. Adding a
		/// string means extending the array, the ranges and the 22-slot cache together.
		/// </summary>
		public static string MultipartBoundary() { return DecodedCache[21] ?? Decode(21, 280, 24); }
	}
}
