using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::System.Reflection;
using global::System.Runtime.InteropServices;

namespace Text
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class StringTable
	{
		internal static byte[] EncodedBytes;
		internal static string[] CachedStrings;
		static StringTable()
		{
			// One cache slot per getter: 192 / 16 gives 12 slots, matching indices 0 through 11,
			// so adding a getter means enlarging this array.
			CachedStrings = new string[192 / 16];
			EncodedBytes = new byte[] { 227,197,219,221,207,200,222,204,
				207,131,228,206,209,201,200,202,219,223,221,203,143,140,137,212,220,192,196,208,
				209,197,213,216,167,239,231,254,224,227,227,236,230,230,242,214,227,229,208,
				234,245,240,253,235,176,200,249,212,252,224,228,240,241,229,245,248,174,132,
				159,135,130,128,141,137,135,145,206,178,146,134,150,145,143,139,214,169,140,
				144,140,152,128,135,153,148,133,217,167,129,171,185,188,188,190,157,169,190,
				173,182,178,162,163,180,135,183,179,175,177,186,191,179,153,175,160,188,162,
				146,164,190,160,188,73,74,68,108,92,93,67,95,111,70,83,82,71,64,65,114,95,89,
				108,86,81,84,89,79,28,100,85,120,88,68,64,84,109,121,105,100,74,96,123,99,110,
				108,97,101,99,117,42,86,110,122,106,109,107,111,50,77,96,124,96,116,100,99,125,
				112,25,69,58,12,29,0,25,31,1,6,19,0,22,23,55,10,8,9,1,87,94,40,25,93,23,29,19,
				30,3,25,0,16,56,46,44,105,47,111,47,63,43,55,41,34,39,43,100,32,40,41,55,43,112,
				127,14,56,59,61,35,37,55,59,56,60,196,204,136,221,198,202,140,204,210,211,204,
				200,197,198,208,204,213,213,152,212,223,198,156,219,219,203,144,197,222,222,199,
				149,250,249,231,235,226,234,225,163,162,202,230,161,242,239,237,246,186,235,234,
				246,252,243,249,240,178,224,228,248,250,251,180,240,146,130,155,157,157,195,204,
				148,141,150,192,130,135,137,196,134,149,149,140,152,157,139,220,136,129,211,145,
				133,214,132,129,133,186,164,186,189,142,166,187,168,177,172,166,181,232,164,171,
				168,244,214,210,212,212,154,174,175,189,161,240,149,179,163,181,188,70,88,18,36,
				36,2,1,0,15,14,13,12,11,10,9,8,23,22,21,20,19,18,17,16,31,30,29,28,27,26,25,24,
				39,38,37,36,35,34,33,32,15,9,123,49,123,10,14,40,55,54,53,52,51,50,49,48,63,62,
				61,60,59,58,57,56,71,70,69,68,67,66,65,64,79,78,77,76,75,74,73,72,87,86,117,115,
				115,117,63,15,27,7,25,18,23,27,84,48,56,57,39,59
			};
			for (int k = 0; k < EncodedBytes.Length; k++)
			{
				// Each byte is restored by XOR with its own index and 0xAA, so the table must stay
				// in this order and cannot be edited byte by byte without recomputing its
				// neighbours' positions.
				EncodedBytes[k] = (byte)(EncodedBytes[k] ^ k ^ 0xAA);
			}
		}
		/// <summary>
		/// Decodes one UTF-8 slice of the restored table and stores it in its slot, so each getter
		/// decodes at most once per process; offset plus count must stay within the table length.
		/// </summary>
		private static string Decode(int index, int offset, int count)
		{
			string s = Encoding.UTF8.GetString(EncodedBytes, offset, count);
			CachedStrings[index] = s;
			return s;
		}
		public static string GetString0()
		{
			// A null slot means not yet decoded; the ranges are consecutive, e.g. index 1 starts
			// at 20 because index 0 covers bytes 0 to 19.
			return CachedStrings[0] ?? Decode(0, 0, 20);
		}
		public static string GetString1()
		{
			return CachedStrings[1] ?? Decode(1, 20, 1);
		}
		public static string GetString2()
		{
			return CachedStrings[2] ?? Decode(2, 21, 2);
		}
		public static string GetString3()
		{
			return CachedStrings[3] ?? Decode(3, 23, 20);
		}
		public static string GetString4()
		{
			return CachedStrings[4] ?? Decode(4, 43, 67);
		}
		public static string GetString5()
		{
			return CachedStrings[5] ?? Decode(5, 110, 13);
		}
		public static string GetString6()
		{
			return CachedStrings[6] ?? Decode(6, 123, 20);
		}
		public static string GetString7()
		{
			return CachedStrings[7] ?? Decode(7, 143, 60);
		}
		public static string GetString8()
		{
			return CachedStrings[8] ?? Decode(8, 203, 3);
		}
		public static string GetString9()
		{
			// This text is used as a format string by the fallback error path, so it must keep a
			// placeholder at index 0.
			return CachedStrings[9] ?? Decode(9, 206, 260);
		}
		public static string GetString10()
		{
			return CachedStrings[10] ?? Decode(10, 466, 4);
		}
		public static string GetString11()
		{
			return CachedStrings[11] ?? Decode(11, 470, 14);
		}
	}
}
namespace Main
{
	public class MainApplication : global::Hosting.ApplicationBase
	{
		public MainApplication()
		{
			// Instance and identity settings are applied before the service registry starts, so
			// the registry starts with them already set.
			base.SetSingleInstance(false);
			this.EnableVisualStyles = true;
			global::Hosting.ApplicationInfo.Title = global::Text.StringTable.GetString0();
			global::Hosting.ApplicationInfo.Edition = global::Text.StringTable.GetString1();
			global::Hosting.ApplicationInfo.Initialize(global::Text.StringTable.GetString2(), global::Text.StringTable.GetString3(), false);
			global::Hosting.ServiceRegistry.Instance.Start();
		}
		protected override global::System.Windows.Forms.Form CreateMainForm()
		{
			((global::Hosting.ApplicationInfo)GalroNix.AppFramework.AppContextCommonGeneric<
				global::Hosting.ApplicationSettings>.Default).SetIcon(
				global::GalroNix.WeInstagramDownloader.Startup.Properties.Resources.app);
			MainForm = new global::Forms.MainForm();
			return MainForm;
		}
	}
}
