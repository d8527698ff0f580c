/*
 * Builds a plain-text report of product version, build date, OS, runtime and any extra or error
 * details. GenerateInfo gathers the values and writes each as a titled block through AppendInfo.
 * The build date comes from RetrieveLinkerTimestamp, which reads the entry executable's PE header.
 * Failures in either step are recorded or swallowed, so a report string is still returned.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalroNix.AppFramework.Presentation;
using GalroNix.Framework;
using GalroNix.Framework.Services;

namespace GalroNix.AppFramework.Presentation
{
    public static class AboutUtils
    {
        /// <summary>
        /// Each block is the name with a colon, then the value on its own line, then a dashed
        /// separator.
        /// </summary>
        public static void AppendInfo(StringBuilder builder, string name, string value)
        {
            builder.AppendLine(name + ":");
            builder.AppendLine(value);
            builder.AppendLine("--------------------------------------------------------");
        }

        public static DateTime RetrieveLinkerTimestamp()
        {
            try
            {
                string filePath = Assembly.GetEntryAssembly().Location;
                // Offset 60 in the DOS header holds the file offset of the PE signature. The COFF
                // TimeDateStamp sits 8 bytes past it: a 4-byte signature, then 2-byte machine and
                // 2-byte section-count fields.
                const int cPeHeaderOffset = 60;
                const int cLinkerTimestampOffset = 8;
                byte[] b = new byte[2048];
                Stream s = null;

                try
                {
                    s = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    s.Read(b, 0, 2048);
                }
                finally
                {
                    if (s != null)
                        s.Close();
                }

                int i = BitConverter.ToInt32(b, cPeHeaderOffset);
                // If the PE offset is 128, the timestamp is read from bytes 136 to 139. An offset
                // that reaches past the 2048-byte buffer throws, and the catch returns
                // DateTime.MinValue.
                int secondsSince1970 = BitConverter.ToInt32(b, i + cLinkerTimestampOffset);
                DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
                dt = dt.AddSeconds(secondsSince1970);
                // Only the whole-hour part of the local UTC offset is added, so a +05:30 zone
                // shifts the time by 5 hours.
                dt = dt.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);
                return dt;
            }
            catch (Exception e)
            {
                ExceptionService.Swallow(e);
                return DateTime.MinValue;
            }
        }

        public static string GenerateInfo()
        {
            StringBuilder sb = new StringBuilder();
            string version = "";
            string opSys = "";
            string spackPlatform = "";
            string winPlatform = "";
            string modeBitness = "";
            string clrVersion = "";
            string netFxVersion = "";
            string clrPlatform = "";
            try
            {
                version = Application.ProductName + " " + Application.ProductVersion;
                opSys = Environment.OSVersion.Version
                    .ToString();
                clrVersion = CrashHandler.GenerateEnvironmentVersion();
                modeBitness = EnvironmentUtils.Is64BitOperatingSystem() ? "X64" : "X86";
                netFxVersion = CrashHandler.GenerateFrameworkInfo();
            }
            catch (Exception e)
            {
                // Gathering stops at the first failure, and later values stay empty. Every section
                // below is still written after this message.
                sb.AppendLine("Exception while gathering app and system info: " + e);
            }
            AppendInfo(sb, "Product version", version);
            AppendInfo(sb, "Build date", RetrieveLinkerTimestamp().ToString());
            AppendInfo(sb, "OS Version",
                opSys + (string.IsNullOrEmpty(spackPlatform) ? "" : " " + spackPlatform) +
                " " + winPlatform + " " + modeBitness);

            AppendInfo(sb, ".NET version", "CLR " + clrVersion + " " +
                clrPlatform + ", FX " + netFxVersion);

            string extraInfo = AppContextCommonBase.AboutData.AboutInfo;
            // The extra-info and exception sections appear only when their text is non-empty.
            if (!string.IsNullOrEmpty(extraInfo))
            {
                AppendInfo(sb, "Extra info", extraInfo);
            }
            var errorLog = AppContextBase.Current.ErrorLog;
            if (!string.IsNullOrEmpty(errorLog))
            {
                AppendInfo(sb, "Exception details", errorLog);
            }
            return sb.ToString();
        }
    }
}
