/*
 * Static helpers for setting the desktop wallpaper. Both Apply methods call SetWallpaper with a
 * default wallpaper path built once from the startup folder. SetWallpaper checks that the file
 * exists, then passes the file name and scale style to c.UserSettings.Default.w.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using App.Strings;

namespace Wallpaper
{
    class WallpaperSetter
    {
        /// <summary>
        /// The two constants are the Win32 SPI_SETDESKWALLPAPER action and SPIF_SENDWININICHANGE
        /// flag values for this call.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);
        public const int SpiSetDeskWallpaper = 20;
        public const int SpifSendWinIniChange = 2;
        static string defaultWallpaperPath;
        static WallpaperSetter()
        {
        // Runs once before the class is first used. It joins the startup folder, the platform
        // separator and a file name from the string table.
        defaultWallpaperPath = Application.StartupPath + Path.DirectorySeparatorChar + StringTable.GetString168();
        }

        public static void SetWallpaper(string fileName, GalroNix.Platform.Wallpapers.ScaleStyles scaleStyle, Color backColor, string wallpaperPath)
        {
            if (!File.Exists(fileName))
            {
                // A missing file raises a plain Exception whose message ends with the file name,
                // and nothing is applied.
                throw new Exception(StringTable.GetString169() + fileName);
            }
            c.UserSettings.Default.w(fileName, scaleStyle);
        }
        public static void ApplyWallpaper(string fileName, GalroNix.Platform.Wallpapers.ScaleStyles scaleStyle)
        {
            // Black is passed as the back colour, since this overload takes none.
            SetWallpaper(fileName, scaleStyle, Color.Black, defaultWallpaperPath);
        }

        public static void ApplyWallpaperInfo(GalroNix.Platform.Wallpapers.WallpaperInfo info)
        {
            SetWallpaper(info.FilePath, info.ScaleStyle, info.BackColor, defaultWallpaperPath);
        }
    }
}
