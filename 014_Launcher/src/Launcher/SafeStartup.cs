/*
 * Starts the application and turns any exception that escapes startup into an error dialog instead
 * of an unhandled crash. Main calls RunApplication, which builds a MainApplication and then calls
 * its run method. If that throws, GetCriticalErrorText builds the dialog text from the startup
 * resources. If building that text throws too, Main builds it instead from StringTable entries 2,
 * 3 and 4. StringTable decodes its whole byte table once in its static constructor, then turns
 * slices of it into strings on demand and caches each one. MainApplication's constructor assigns
 * settings from StringTable entries 8 to 12, and CreateMainForm applies the app resource before it
 * asks the factory for the form.
 */
using System;
using System.Windows.Forms;

namespace Launcher
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // Catches exceptions thrown both by the MainApplication constructor and by the run
                // call.
                RunApplication(args);
            }
            catch (Exception exception)
            {
                String message, caption;
                try
                {
                    // String.Format throws if the resource format is null or has malformed
                    // placeholders, so the text is built inside its own try.
                    GetCriticalErrorText(exception, out message, out caption);
                }
                catch (Exception formatException)
                {
                    message = Resources.StringTable.GetDecodedString2();
                    // The format gets one argument: the startup exception's message, then entry 3,
                    // then the formatting exception's message, so both failures are reported.
                    message = String.Format(message, exception.Message + Resources.StringTable.GetDecodedString3() + formatException.Message);
                    caption = Resources.StringTable.GetDecodedString4();
                }

                // MessageBox.Show is outside any try, so an exception from the dialog itself is
                // not caught; once it returns, Main ends.
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        static void RunApplication(string[] args)
        {
            // The constructor applies all its settings first, so the run call starts with them
            // already assigned.
            Shell.MainApplication application = new Shell.MainApplication();
            application.__n890d2c9ab3195650ae421d8c(args);
        }

        /// <summary>
        /// Both out values are assigned only if the format call succeeds; on failure the caller's
        /// catch block assigns them.
        /// </summary>
        static void GetCriticalErrorText(Exception exception, out String message, out String caption)
        {
            message = String.Format(global::GalroNix.WePDFImageExtractor.Startup.Properties.StartupResources.CriticalErrorMessage, exception.Message);
            caption = global::GalroNix.WePDFImageExtractor.Startup.Properties.StartupResources.CriticalError;
        }
    }
}
namespace Resources
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// Decoded in place once by the static constructor, which runs before any accessor's first
        /// use, so slices are always read from the decoded bytes.
        /// </summary>
        static internal byte[] EncodedData;
        /// <summary>
        /// One slot per accessor, indexes 0 to 12; null means that slice has not been read yet.
        /// </summary>
        static internal string[] DecodedStrings = new string[13];

        /// <summary>
        /// Offset and count are in bytes, not characters, so a slice can hold fewer characters than
        /// its count when UTF-8 uses multi-byte sequences. The result is stored in its slot so
        /// later calls skip decoding.
        /// </summary>
        private static String DecodeString(int index, int offset, int count)
        {
            var text = System.Text.Encoding.UTF8.GetString(EncodedData, offset, count);
            DecodedStrings[index] = text;
            return text;
        }

        static StringTable()
        {
            EncodedData = new byte[]
            {253, 206, 202, 253, 193, 192, 199, 200, 208, 141,
            247, 196, 246, 227, 226, 236, 215, 218, 223, 220, 
            251, 199, 200, 207, 211, 208, 196, 222, 196, 153, 
            231, 193, 235, 249, 252, 252, 254, 161, 220, 255, 
            237, 243, 229, 243, 242, 238, 225, 246, 180, 201, 
            253, 234, 241, 234, 238, 254, 247, 224, 241, 225, 
            230, 196, 251, 231, 152, 146, 198, 201, 185, 138, 
            204, 136, 140, 128, 143, 148, 136, 147, 129, 151, 
            159, 159, 216, 152, 222, 156, 142, 148, 134, 154, 
            147, 144, 154, 215, 145, 135, 184, 164, 186, 231, 
            238, 157, 169, 164, 172, 176, 180, 160, 170, 171, 
            173, 171, 189, 251, 172, 177, 187, 255, 189, 173, 
            162, 191, 185, 178, 183, 163, 189, 186, 68, 11, 
            69, 72, 87, 15, 74, 68, 90, 3, 84, 73, 79, 84, 
            4, 85, 72, 84, 90, 85, 91, 82, 18, 29, 123, 85, 
            16, 69, 94, 94, 71, 21, 122, 121, 103, 107, 98, 
            106, 97, 45, 113, 119, 105, 109, 106, 39, 97, 125, 
            115, 104, 108, 106, 50, 63, 101, 114, 103, 51, 
            115, 112, 120, 55, 119, 122, 4, 31, 9, 10, 26, 79, 
            25, 30, 66, 2, 20, 65, 21, 18, 20, 21, 21, 9, 12, 
            57, 23, 8, 25, 14, 29, 21, 4, 95, 21, 24, 25, 91, 
            71, 65, 69, 67, 11, 61, 62, 34, 48, 99, 4, 36, 50, 
            38, 45, 41, 41, 97, 85, 83, 115, 114, 113, 112, 
            127, 126, 125, 124, 123, 122, 121, 120, 135, 134, 
            133, 132, 131, 130, 129, 128, 143, 142, 141, 140, 
            139, 138, 137, 136, 151, 150, 149, 148, 147, 146, 
            145, 176, 184, 200, 128, 204, 187, 189, 153, 152, 
            167, 166, 165, 164, 163, 162, 161, 160, 175, 174, 
            173, 172, 171, 170, 169, 168, 183, 182, 181, 180, 
            179, 178, 177, 176, 191, 190, 189, 188, 187, 186, 
            185, 184, 199, 230, 226, 228, 228, 172, 158, 132, 
            150, 138, 131, 128, 138, 199, 161, 151, 136, 148, 
            138, 174, 155, 157, 168, 146, 157, 152, 149, 131, 
            216, 160, 145, 165, 142, 141, 129, 164, 175, 168, 
            169, 136, 186, 183, 178, 160, 165, 179, 171, 183, 
            244, 136, 172, 184, 172, 171, 169, 173, 252, 131,
            162, 190, 166, 178, 166, 161, 67, 78, 91, 7, 125, 
            91, 77, 95, 86, 86, 80, 115, 67, 84, 75, 80, 72, 
            88, 93, 74, 125, 77, 85, 73, 91, 80, 81, 93, 115, 
            69, 70, 90, 120, 72, 122, 96, 122, 102, 111, 108, 
            110, 70, 114, 115, 105, 117, 73, 96, 105, 104, 121, 
            126, 123, 79, 88, 91, 50, 90, 125, 112, 113, 114, 
            52, 80, 18, 31, 26, 8, 13, 27, 3, 31, 83, 81, 87, 
            17, 2, 1, 73, 12, 23, 26, 31, 28, 83, 26, 4, 9, 0, 
            18, 19, 5, 25, 5, 69, 91, 122, 101, 120, 103, 126};

            // Each byte is XORed with its index and 0xAA; the cast to byte keeps only the low 8
            // bits, so index 300 acts as 44 (300 - 256).
            for (int position = 0; position < EncodedData.Length; position++)
                EncodedData[position] = (byte)(EncodedData[position] ^ position ^ 0xAA);
        }

        public static string GetDecodedString0()
        {
            // Each accessor returns its cached slot when set, otherwise decodes its slice. Each
            // slice starts where the one before it ends: 0+58=58, 58+3=61, 61+260=321, up to
            // 478+7=485 for entry 12.
            return DecodedStrings[0] ?? DecodeString(0, 0, 58);
        }

        public static string GetDecodedString1()
        {
            return DecodedStrings[1] ?? DecodeString(1, 58, 3);
        }

        public static string GetDecodedString2()
        {
            // Used as a format string with one placeholder in Main's fallback path, so a malformed
            // pattern here would make String.Format throw inside that catch block.
            return DecodedStrings[2] ?? DecodeString(2, 61, 260);
        }

        public static string GetDecodedString3()
        {
            return DecodedStrings[3] ?? DecodeString(3, 321, 4);
        }

        public static string GetDecodedString4()
        {
            return DecodedStrings[4] ?? DecodeString(4, 325, 14);
        }

        public static string GetDecodedString5()
        {
            return DecodedStrings[5] ?? DecodeString(5, 339, 65);
        }

        public static string GetDecodedString6()
        {
            return DecodedStrings[6] ?? DecodeString(6, 404, 13);
        }

        public static string GetDecodedString7()
        {
            return DecodedStrings[7] ?? DecodeString(7, 417, 20);
        }

        public static string GetDecodedString8()
        {
            return DecodedStrings[8] ?? DecodeString(8, 437, 19);
        }

        public static string GetDecodedString9()
        {
            return DecodedStrings[9] ?? DecodeString(9, 456, 1);
        }

        public static string GetDecodedString10()
        {
            return DecodedStrings[10] ?? DecodeString(10, 457, 2);
        }

        public static string GetDecodedString11()
        {
            return DecodedStrings[11] ?? DecodeString(11, 459, 19);
        }

        public static string GetDecodedString12()
        {
            return DecodedStrings[12] ?? DecodeString(12, 478, 7);
        }
    }
}
namespace Shell
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Host whose constructor sets up the shared settings and whose CreateMainForm override
    /// supplies the first form.
    /// </summary>
    public class MainApplication : AppHostBase
    {
        /// <summary>Creates a new instance of the <see cref="MainApplication"/> application.</summary>
        public MainApplication()
        {
            // The base setup call and the instance flag come before the static settings
            // assignments.
            base.__n7a03cf0909c06aab904ebc52(false);
            this.__n7873cfa7727b791f0d9e747b = true;
            AppContextSettings.__ne46e2266bed091899abb8b20 = Resources.StringTable.GetDecodedString8();
            AppContextSettings.__n7ca9704391ab3bf4927b7362 = Resources.StringTable.GetDecodedString9();
            // Passes entries 10 and 11 together with true in a single call.
            AppContextSettings.__nec9e8e4e017ba129cea95817(Resources.StringTable.GetDecodedString10(), Resources.StringTable.GetDecodedString11(), true);
            AppContextSettings.__ndbcba7b00fb9913f3cd7d672(Resources.StringTable.GetDecodedString12());
            // Runs after the assignments from entries 8 to 12, so those values are already set
            // when it is called.
            StartupServices.__ne760f8863954568bac02d3b9.__n562e8fc6918e388b1bf4f835();
            ((AppContextSettings)global::GalroNix.AppFramework.AppContextCommonGeneric<__neeff270e9ecc9a36aa5634de.__neeff270e9ecc9a36aa5634de>.Default).__n67697569f64e5533e620978b = false;
            AppContextSettings.__n7cb87b10ba69cf2da5788cfc = true;
            AppContextSettings.__n798f979820ae1856fd90f45e = true;
            __neeff270e9ecc9a36aa5634de.__neeff270e9ecc9a36aa5634de.__n593cdab524e4a2909e596d99 = true;
        }

        /// <summary>
        /// Applies the app resource to the Default settings object before the factory is asked for
        /// the form.
        /// </summary>
        protected override Form CreateMainForm()
        {
            ((AppContextSettings)global::GalroNix.AppFramework.AppContextCommonGeneric<__neeff270e9ecc9a36aa5634de.__neeff270e9ecc9a36aa5634de>.Default).__n2da49fa40fe82caf2b54b360(global::GalroNix.WePDFImageExtractor.Startup.Properties.Resources.app);
            // The form comes from the shared Default MainFormFactory and is returned unchanged.
            Form mainForm = global::GalroNix.Framework.DefaultObject<MainFormFactory>.Default.__nd1bccb579c52b24ce2da3746();

            return mainForm;
        }
    }
}
