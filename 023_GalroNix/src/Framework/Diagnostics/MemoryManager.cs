/*
 * Process-wide static helpers that force a garbage collection and, on Windows, trim the working
 * set, with OptimizeLevel choosing how far Optimize goes.
 */
#region Using Directives
using System;
using System.Runtime.InteropServices;
using GalroNix.Framework.ComponentModel;
using GalroNix.ObjectModel;
using GalroNix.Framework.Collections;
using GalroNix.Framework.Services;
using System.Diagnostics;
#endregion

namespace GalroNix.Framework.Diagnostics {
    /// <summary>
    /// Provides methods that manage the memory of the current process.
    /// </summary>
    public class MemoryManager {
        [DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        /// <summary>
        /// Default behaves the same as Aggressive in Optimize: a full collection followed by
        /// MinimizeMemory.
        /// </summary>
        public enum MemoryOptimizeLevel { Default, None, Managed, Aggressive }
        public static MemoryOptimizeLevel OptimizeLevel = MemoryOptimizeLevel.Default;

        private static IDisposable taskDisposer;

        /// <summary>
        /// Builds one ActionDisposer around Optimize, and every BeginOptimizeTask call returns that
        /// same instance.
        /// </summary>
        static MemoryManager() {
            taskDisposer = new ActionDisposer(Optimize);
        }

        public static void Optimize() {
            switch(OptimizeLevel) {
                case MemoryOptimizeLevel.Managed:
                    CleanUpManaged();
                    break;
                case MemoryOptimizeLevel.Default:
                case MemoryOptimizeLevel.Aggressive:
                    CleanUpManaged();
                    MinimizeMemory();
                    break;
                case MemoryOptimizeLevel.None:
                    break;
            }
        }

        public static IDisposable BeginOptimizeTask() {
            return taskDisposer;
        }

        public static void CleanUpManaged() {
            // Blocks until the finalizer queue has run, so objects released by finalizers are
            // handled before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Once cleared it is never set back, so later MinimizeMemory calls return immediately for
        /// the rest of the process.
        /// </summary>
        private static bool supported = true;

        public static bool Supported { get { return supported; } }

        public static bool Enabled = true;

        public static void MinimizeMemory() {
            if(!Enabled)
                return;
            if(!Supported)
                return;
            try {
                if(Environment.OSVersion.Platform >= PlatformID.Win32NT) {
                    // Passing -1 for both limits asks Windows to trim the working set as far as it
                    // can.
                    SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
                } else
                    supported = false;
            } catch(Exception ex) {
                ExceptionService.Swallow(ex);
                supported = false;
                return;
            }
        }
    }
}
