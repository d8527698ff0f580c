/*
 * Numeric values for shell special-folder ids (CSIDL_), file operation codes (FO_) and file
 * operation flags (FOF_, FOFX_) passed to shell calls.
 */
namespace GalroNix.Win32.Shell
{
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Shell folder ids and file operation flags
    /// </summary>
    public class ShellConstants
    {
        /// <summary>
        /// Each CSIDL_ value names one special folder; these are used one at a time, not combined.
        /// </summary>
        public const int CSIDL_PROGRAMS = 2;
        public const int CSIDL_CONTROLS = 3;
        public const int CSIDL_PERSONAL = 5;
        public const int CSIDL_RECENT = 8;
        public const int CSIDL_INTERNET_CACHE = 32;
        public const int CSIDL_APPDATA = 26;
        public const int CSIDL_PRINTHOOD = 27;
        public const int CSIDL_LOCAL_APPDATA = 28;
        public const int CSIDL_ALTSTARTUP = 29;
        public const int CSIDL_COMMON_ALTSTARTUP = 30;
        public const int CSIDL_COMMON_FAVORITES = 31;
        /// <summary>
        /// Each FO_ value selects a single operation, while most FOF_ and FOFX_ values below are
        /// single bits meant to be combined with bitwise OR.
        /// </summary>
        public const int FO_MOVE = 1;
        public const int FO_DELETE = 3;
        public const int FO_RENAME = 4;
        /// <summary>
        /// 12 has two bits set, 4 and 8, so this one constant turns on two flags at once.
        /// </summary>
        public const int FOF_SILENT_RENAMEONCOLLISION = 12;
        public const int FOF_NOCONFIRMATION = 16;
        public const int FOF_WANTMAPPINGHANDLE = 32;
        public const int FOF_ALLOWUNDO = 64;
        public const int FOF_FILESONLY = 128;
        public const int FOF_SIMPLEPROGRESS = 256;
        public const int FOF_NOCONFIRMMKDIR = 512;
        public const int FOF_NOERRORUI = 1024;
        public const int FOF_WANTNUKEWARNING = 16384;
        public const int FOF_NORECURSEREPARSE = 32768;
        public const int FOFX_EARLYFAILURE = 1048576;
        public const int FOFX_PRESERVEFILEEXTENSIONS = 2097152;
        public const int FOFX_NOCOPYHOOKS = 8388608;
        public const int FOFX_NOMINIMIZEBOX = 16777216;
        public const int FOFX_MOVEACLSACROSSVOLUMES = 33554432;
        public const int FOFX_DONTDISPLAYSOURCEPATH = 67108864;
    }
}
