/*
 * Wraps the Desktop Window Manager functions of dwmapi.dll for managed code and adds a composition
 * check on top of them. IsAeroOn checks the OS version first and only then asks DWM whether
 * composition is enabled, so systems without dwmapi.dll never reach the native call. The extern
 * methods hand their HRESULT back as a plain int and leave checking it to the caller.
 */
namespace GalroNix.Win32.Dwm
{

    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;


    public static class DwmApi
    {
        public static bool IsAero()
        {
            // Starts at 0 so that a failed call, which leaves it untouched, reads as composition
            // off; only exactly 1 counts as on.
            int pfEnabled = 0;
            DwmIsCompositionEnabled(ref pfEnabled);
            return (pfEnabled == 1);
        }

        /// <summary>
        /// A major version of 6 or higher marks the systems where dwmapi.dll exists; this is
        /// evaluated once, when the class is first initialized.
        /// </summary>
        public static readonly bool IsAeroSupported = Environment.OSVersion.Version.Major >= 6;

        public static bool IsAeroOn()
        {
            // The && short-circuits, so on older systems IsAero is never called and dwmapi.dll is
            // never loaded.
            return IsAeroSupported && IsAero();

        }

        [DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);



        /// <summary>
        /// The int result tells whether DWM handled the message, and plResult carries the value the
        /// window procedure should return.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmDefWindowProc")]
        public static extern int DwmDefWindowProc(IntPtr hwnd, Int32 msg, IntPtr wParam, IntPtr lParam, out IntPtr plResult);


        [DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
        public static extern int DwmIsCompositionEnabled(ref Int32 pfEnabled);

        [DllImport("dwmapi.dll", EntryPoint = "DwmEnableComposition")]
        public static extern int DwmEnableComposition(int Flags);


        [DllImport("dwmapi.dll", EntryPoint = "DwmEnableMMCSS")]
        public static extern int DwmEnableMMCSS(int fEnableMMCSS);

        [DllImport("dwmapi.dll", EntryPoint = "DwmGetColorizationColor")]
        public static extern int DwmGetColorizationColor(ref int pcrColorization, ref int pfOpaqueBlend);


        [DllImport("dwmapi.dll", EntryPoint = "DwmGetCompositionTimingInfo")]
        public static extern int DwmGetCompositionTimingInfo(IntPtr hwnd, ref DWM_TIMING_INFO pTimingInfo);


        /// <summary>
        /// The caller supplies a buffer of cbAttribute bytes through pvAttribute;
        /// DwmSetWindowAttribute uses the same raw-pointer pattern.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmGetWindowAttribute")]
        public static extern int DwmGetWindowAttribute(IntPtr hwnd, int dwAttribute, IntPtr pvAttribute, int cbAttribute);



        [DllImport("dwmapi.dll", EntryPoint = "DwmModifyPreviousDxFrameDuration")]
        public static extern int DwmModifyPreviousDxFrameDuration(IntPtr hwnd, int cRefreshes, int fRelative);

        [DllImport("dwmapi.dll", EntryPoint = "DwmQueryThumbnailSourceSize")]
        public static extern int DwmQueryThumbnailSourceSize(IntPtr hThumbnail, ref Size pSize);

        /// <summary>
        /// The handle written to phThumbnailId is the one DwmUpdateThumbnailProperties and
        /// DwmQueryThumbnailSourceSize take, and DwmUnregisterThumbnail releases it.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmRegisterThumbnail")]
        public static extern int DwmRegisterThumbnail(IntPtr hwndDestination, IntPtr hwndSource, ref Size pSize, ref IntPtr phThumbnailId);

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetDxFrameDuration")]
        public static extern int DwmSetDxFrameDuration(IntPtr hwnd, int cRefreshes);

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetPresentParameters")]
        public static extern int DwmSetPresentParameters(IntPtr hwnd, ref DWM_PRESENT_PARAMETERS pPresentParams);

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        public static extern int DwmSetWindowAttribute(IntPtr hwnd, int dwAttribute, IntPtr pvAttribute, int cbAttribute);

        [DllImport("dwmapi.dll", EntryPoint = "DwmUnregisterThumbnail")]
        public static extern int DwmUnregisterThumbnail(IntPtr hThumbnail);

        [DllImport("dwmapi.dll", EntryPoint = "DwmUpdateThumbnailProperties")]
        public static extern int DwmUpdateThumbnailProperties(IntPtr hThumbnailId, ref DWM_THUMBNAIL_PROPERTIES ptnProperties);


    }
}
