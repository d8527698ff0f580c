namespace GalroNix.Win32.Common
{
    /// <summary>
    /// Window message numbers.
    /// </summary>
    public static class WM
    {
        public const int LBUTTONUP = 0x0202;
        public const int LBUTTONDBLCLK = 0x0203;
        public const int RBUTTONUP = 0x0205;
    }
}
