using System;
using System.Runtime.InteropServices;

namespace App.Bootstrap
{
    static class Bootstrapper
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Entry runs on an STA thread before handing control over.
            Program.Main(args);
        }
    }
}
namespace App.Strings
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    class StringDecoder
    {
        internal static byte[] EncodedData;

        internal static string[] DecodedStrings;

        private static string DecodeAndCache(int index, int offset, int count)
        {
            string value = System.Text.Encoding.UTF8.GetString(EncodedData, offset, count);
            DecodedStrings[index] = value;
            return value;
        }

        public static string GetFirstString()
        {
            // A null slot means not yet decoded, so decoding happens only on first use.
            return DecodedStrings[0] ?? DecodeAndCache(0, 0, 46);
        }

        public static string GetSecondString()
        {
            // The two ranges cover bytes 0 to 45 and 46 to 48, all 49 bytes.
            return DecodedStrings[1] ?? DecodeAndCache(1, 46, 3);
        }

        static StringDecoder()
        {
            DecodedStrings = new string[2];
            EncodedData = new byte[] { 253, 206, 202, 253, 193, 192, 199, 200, 208, 141, 247, 196, 246, 198, 205, 203, 206, 149, 235, 205, 223, 205, 200, 200, 194, 157, 224, 195, 217, 199, 209, 199, 254, 226, 237, 250, 160, 221, 233, 254, 237, 246, 242, 226, 227, 244, 229, 245, 234 };
            // Each byte is XORed with its own index and 170 once, before any lookup reads it.
            for (int index = 0; index < EncodedData.Length; index++)
                EncodedData[index] = (byte)(EncodedData[index] ^ index ^ 170);
        }
    }

}
