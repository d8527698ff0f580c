/*
 * Blocks the calling thread while pumping WinForms messages every 50 ms until CloseOK is called.
 */
using System;

namespace GalroNix.Windows {
    public class UIEventWaiter : IWaiter, IDisposable {
        /// <summary>
        /// Volatile so a set from another thread is seen; it is never reset.
        /// </summary>
        volatile bool stopPending;

        public void CloseOK() {
            stopPending = true;
        }

        public bool Wait() {
            while (!stopPending) {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return true;
        }

        public void Dispose() {
        }

    }
} 
