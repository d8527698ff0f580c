/*
 * Supplies the five XPath strings PublishUtils uses. The static constructor transforms a fixed
 * byte table in place once. Each getter then decodes its own UTF-8 slice of that table on first
 * use and caches it, so later calls return the stored string.
 */
using System.Runtime.InteropServices;
using System.Text;


namespace XmlQueries
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class XmlPathStrings
	{
		internal static byte[] EncodedBytes;

		internal static string[] CachedStrings;

		static XmlPathStrings()
		{
			byte[] array = new byte[]
			{
				227,
				223,
				205,
				196,
				253,
				202,
				216,
				130,
				235,
				215,
				197,
				204,
				253,
				231,
				205,
				193,
				135,
				156,
				195,
				137,
				195,
				152,
				225,
				244,
				198,
				214,
				221,
				226,
				211,
				195,
				155,
				252,
				254,
				238,
				229,
				198,
				252,
				230,
				235,
				228,
				236,
				226,
				236,
				199,
				239,
				235,
				225,
				203,
				251,
				246,
				253,
				223,
				235,
				243,
				240,
				219,
				251,
				255,
				245,
				193,
				247,
				227,
				252,
				193,
				131,
				159,
				132,
				140
			};
			XmlPathStrings.CachedStrings = new string[5];
			XmlPathStrings.EncodedBytes = array;
			// Each byte is XORed with its index XORed with 170. The static constructor finishes
			// this before any slice can be decoded.
			for (int index = 0; index < XmlPathStrings.EncodedBytes.Length; index++)
			{
				XmlPathStrings.EncodedBytes[index] ^= (byte)((index ^ 170));
			}
		}

		/// <summary>
		/// Decodes count bytes starting at offset and stores the result in the given cache slot.
		/// </summary>
		private static string DecodeString(int cacheIndex, int offset, int count)
		{
			string decoded = Encoding.UTF8.GetString(XmlPathStrings.EncodedBytes, offset, count);
			XmlPathStrings.CachedStrings[cacheIndex] = decoded;
			return decoded;
		}

		public static string GetItemByIdSelector()
		{
			// The slices (0–23, 23–35, 35–51, 51–63, 63–68) are contiguous and exactly cover the
			// 68-byte table, so a table change means updating these offsets together.
			return XmlPathStrings.CachedStrings[0] ?? XmlPathStrings.DecodeString(0, 0, 23);
		}

		public static string GetAllItemsSelector()
		{
			return XmlPathStrings.CachedStrings[1] ?? XmlPathStrings.DecodeString(1, 23, 12);
		}

		public static string GetFilenameNodeName()
		{
			return XmlPathStrings.CachedStrings[2] ?? XmlPathStrings.DecodeString(2, 35, 16);
		}

		public static string GetFullPathNodeName()
		{
			return XmlPathStrings.CachedStrings[3] ?? XmlPathStrings.DecodeString(3, 51, 12);
		}

		public static string GetTitleNodeName()
		{
			return XmlPathStrings.CachedStrings[4] ?? XmlPathStrings.DecodeString(4, 63, 5);
		}

	}
}
