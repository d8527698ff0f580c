/*
 * Exposes kernel32's RtlMoveMemory as CopyMemory, which copies dwcount bytes from source to dest,
 * so it runs only on Windows.
 */
using System;
using System.Runtime.InteropServices;

namespace GalroNix.Runtime.InteropServices
{
    [PlatformSpecific]
    public static class MarshalUtils
    {
        [DllImport("kernel32.dll", EntryPoint="RtlMoveMemory", SetLastError=true)]
        public static extern IntPtr CopyMemory(IntPtr dest, IntPtr source, int dwcount);
    }
}
