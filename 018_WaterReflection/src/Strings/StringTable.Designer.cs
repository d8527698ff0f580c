using System.Runtime.InteropServices;
using System.Text;
namespace Strings
{
	/// <summary>
	/// Provides the string resources used by the effect.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class StringTable
	{
		/// <summary>
		/// Holds all of the binary data which contains all of the string resources.
		/// </summary>
		internal static byte[] EncodedBytes;

		/// <summary>
		/// Holds all of the loaded string resources.
		/// </summary>
		internal static string[] StringCache;

		private static string LoadString(int index, int offset, int count)
		{
			string value = Encoding.UTF8.GetString(EncodedBytes, offset, count);
			StringCache[index] = value;
			return value;
		}

		public static string GetCultureKey()
		{
			return StringCache[0] ?? LoadString(0, 0, 6);
		}

		public static string GetEffectNameLocalized()
		{
			return StringCache[1] ?? LoadString(1, 6, 18);
		}

		public static string GetEffectNameDefault()
		{
			return StringCache[2] ?? LoadString(2, 24, 16);
		}

		public static string GetDistanceLabel()
		{
			return StringCache[3] ?? LoadString(3, 40, 25);
		}

		public static string GetScaleLabel()
		{
			return StringCache[4] ?? LoadString(4, 65, 39);
		}

		public static string GetDurationLabel()
		{
			return StringCache[5] ?? LoadString(5, 104, 27);
		}

		public static string GetBlurLabel()
		{
			return StringCache[6] ?? LoadString(6, 131, 27);
		}

		public static string GetAngleLabel()
		{
			return StringCache[7] ?? LoadString(7, 158, 33);
		}

		public static string GetWindXLabel()
		{
			return StringCache[8] ?? LoadString(8, 191, 21);
		}

		public static string GetDistortXLabel()
		{
			return StringCache[9] ?? LoadString(9, 212, 29);
		}

		public static string GetFormulaLabel()
		{
			return StringCache[10] ?? LoadString(10, 241, 16);
		}

		public static string GetFullHLabel()
		{
			return StringCache[11] ?? LoadString(11, 257, 36);
		}

		public static string GetAlphaLabel()
		{
			return StringCache[12] ?? LoadString(12, 293, 37);
		}

		public static string GetScaleLabelAlt()
		{
			return StringCache[13] ?? LoadString(13, 330, 30);
		}

		public static string GetDurationLabelAlt()
		{
			return StringCache[14] ?? LoadString(14, 360, 29);
		}

		public static string GetBlurLabelAlt()
		{
			return StringCache[15] ?? LoadString(15, 389, 23);
		}

		public static string GetAngleLabelAlt()
		{
			return StringCache[16] ?? LoadString(16, 412, 28);
		}

		public static string GetWindXLabelAlt()
		{
			return StringCache[17] ?? LoadString(17, 440, 21);
		}

		public static string GetDistortXLabelAlt()
		{
			return StringCache[18] ?? LoadString(18, 461, 24);
		}

		public static string GetFormulaLabelAlt()
		{
			return StringCache[19] ?? LoadString(19, 485, 17);
		}

		public static string GetFullHLabelAlt()
		{
			return StringCache[20] ?? LoadString(20, 502, 19);
		}

		public static string GetAlphaLabelAlt()
		{
			return StringCache[21] ?? LoadString(21, 521, 25);
		}

		public static string GetFormulaHint()
		{
			return StringCache[22] ?? LoadString(22, 546, 8);
		}

		public static string GetPropertiesResourceName()
		{
			return StringCache[23] ?? LoadString(23, 554, 36);
		}

		public static string GetImageResourceName()
		{
			return StringCache[24] ?? LoadString(24, 590, 24);
		}

		public static string GetBitmapResourceKey()
		{
			return StringCache[25] ?? LoadString(25, 614, 15);
		}

		static StringTable()
		{
			StringCache = new string[26];
			EncodedBytes = new byte[]
			{
				236, 217, 205, 199, 205, 199, 254, 68, 52, 49, 204, 196, 222, 206, 203, 203, 154, 215, 209, 200, 203, 214, 216, 216,
				229, 210, 196, 212, 196, 151, 230, 208, 236, 231, 237, 234, 250, 230, 227, 227, 198, 234, 243, 245, 231, 233, 231, 224,
				186, 179, 168, 180, 175, 175, 172, 184, 190, 247, 246, 229, 172, 162, 164, 176, 195, 173, 154, 0, 120, 114, 153, 136,
				140, 128, 133, 193, 130, 130, 151, 197, 140, 154, 159, 140, 155, 140, 220, 213, 194, 221, 192, 192, 219, 195, 196, 197,
				230, 175, 174, 189, 244, 254, 252, 228, 134, 182, 178, 40, 80, 86, 228, 237, 234, 245, 232, 232, 243, 237, 236, 237,
				247, 255, 180, 183, 162, 237, 229, 229, 26, 14, 1, 103, 71, 89, 73, 76, 87, 3, 68, 68, 6, 65, 72, 74,
				79, 27, 16, 9, 19, 14, 12, 17, 86, 85, 68, 11, 6, 30, 117, 91, 109, 103, 109, 41, 106, 106, 44, 105,
				235, 149, 156, 96, 116, 115, 36, 45, 55, 42, 32, 41, 51, 46, 36, 45, 62, 119, 118, 101, 44, 39, 61, 67,
				15, 5, 28, 73, 70, 66, 93, 93, 82, 78, 81, 81, 86, 75, 0, 3, 14, 65, 72, 80, 58, 150, 234, 239,
				29, 1, 29, 16, 2, 30, 27, 27, 106, 99, 101, 120, 126, 127, 97, 124, 114, 115, 108, 37, 32, 51, 126, 117,
				115, 30, 57, 44, 126, 43, 46, 60, 60, 32, 32, 48, 36, 50, 58, 33, 207, 239, 65, 63, 60, 192, 222, 192,
				199, 209, 128, 210, 211, 213, 132, 209, 213, 206, 204, 220, 158, 211, 221, 157, 218, 210, 197, 197, 211, 151, 208, 146,
				227, 230, 233, 238, 235, 218, 248, 228, 238, 234, 243, 228, 244, 167, 232, 228, 186, 239, 234, 248, 240, 236, 236, 252,
				224, 246, 254, 242, 243, 183, 247, 250, 135, 134, 141, 201, 156, 134, 154, 140, 133, 134, 183, 128, 144, 130, 151, 197,
				138, 158, 138, 144, 145, 155, 220, 213, 194, 221, 192, 192, 219, 195, 196, 197, 230, 175, 174, 189, 244, 254, 252, 228,
				134, 182, 178, 160, 178, 174, 171, 171, 250, 243, 232, 247, 238, 238, 241, 239, 226, 227, 245, 253, 178, 177, 160, 239,
				27, 27, 24, 12, 7, 109, 64, 88, 80, 3, 76, 68, 80, 66, 72, 5, 18, 11, 21, 8, 14, 19, 88, 91,
				70, 9, 0, 24, 101, 67, 85, 71, 126, 43, 105, 103, 105, 99, 105, 45, 42, 46, 49, 57, 54, 42, 53, 61,
				42, 55, 124, 127, 106, 37, 44, 52, 69, 122, 126, 117, 54, 63, 57, 36, 90, 91, 69, 88, 94, 95, 64, 9,
				4, 23, 90, 81, 79, 35, 13, 22, 14, 20, 10, 13, 94, 87, 81, 76, 66, 67, 93, 64, 70, 71, 88, 17,
				44, 63, 114, 121, 103, 27, 62, 44, 44, 48, 48, 32, 52, 34, 42, 49, 122, 44, 57, 45, 59, 45, 24, 52,
				33, 39, 63, 35, 34, 119, 50, 32, 198, 199, 136, 193, 203, 198, 203, 197, 214, 246, 211, 196, 134, 211, 214, 196,
				212, 200, 200, 216, 204, 218, 210, 222, 203, 147, 209, 194, 150, 196, 220, 218, 248, 238, 199, 249, 250, 230, 227, 227,
				241, 185, 215, 224, 242, 226, 246, 215, 255, 253, 244, 252, 253, 235, 245, 242, 252, 189, 192, 227, 249, 231, 241, 231,
				158, 130, 141, 154, 192, 189, 137, 158, 141, 150, 146, 130, 131, 148, 179, 132, 142, 158, 138, 171, 155, 153, 144, 152,
				145, 135, 153, 158, 152, 217, 166, 144, 185, 164, 189, 187, 173, 170, 155, 172, 182, 166, 178, 147, 163, 161, 168, 160,
				185, 175, 177, 182, 176
			};
			for (int index = 0; index < EncodedBytes.Length; index++)
			{
				EncodedBytes[index] = (byte)(EncodedBytes[index] ^ index ^ 170);
			}
		}
	}
}
