/*
 * Produces sequential GUIDs from the Windows UuidCreateSequential call, reordering bytes so the
 * GUID's text form shows them in the order the call wrote them.
 */
using System;
using System.Runtime.InteropServices;
using GalroNix.ObjectModel;

namespace GalroNix.ObjectModel.Win32 {
    /// <summary>
    /// Win32/Sql Server GUID Generator.
    /// </summary>
    [PlatformSpecific]
    public class WinSqlServerSequentialGuidGenerator : IGuidGenerator {
        [DllImport("rpcrt4.dll", EntryPoint = "UuidCreateSequential", SetLastError = true)]
        private static extern int UuidCreateSequentialRaw(
            [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 16)]
                byte[] buffer);

        /// <summary>
        /// Generates next sequental Guid.
        /// </summary>
        public Guid Generate() {
            byte[] b = new byte[16];
            if(UuidCreateSequentialRaw(b) != 0)
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
            // Guid(byte[]) reads the first three fields little-endian, so reversing them
            // compensates: raw bytes 01 02 03 04 in b[0..3] give a Guid whose text starts
            // 01020304.
            return
                new Guid(
                    new[] {
						b[3], b[2], b[1], b[0], b[5], b[4], 
						b[7], b[6],
						b[8], b[9], b[10], b[11], b[12], b[13], b[14], b[15]
					}
                );
        }

        public bool Support() {
            return Environment.OSVersion.Platform == PlatformID.Win32NT;
        }
    }
}
