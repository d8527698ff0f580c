/*
 * Task that keeps a compressor reference so that cancelling can abort the compressor's work
 * thread, and whose Cleanup deletes the single output file.
 */
using GalroNix.AppFramework;
using GalroNix.Windows;
using System;
using SevenZip;
using GalroNix.Windows.Forms;

namespace DeleteFiles
{
    public partial class DeleteFileTask : ArchiveTasks.ArchiveTaskBase
    {
        public SevenZip.SevenZipCompressor GetCompressor()
        {
            return compresser;
        }

        public void SetCompressor(SevenZip.SevenZipCompressor value)
        {
            compresser = value;
        }

        /// <summary>
        /// Runs the base cancel first. When IsInvokeRequired reports true, the thread abort is
        /// queued on an asynchronous delegate, so this call returns without waiting for the abort.
        /// </summary>
        public override void Cancel()
        {
            base.Cancel();
            if (UIDispatchService.IsInvokeRequired(null))
            {
                new Action(AbortWorkThread).BeginInvoke(null, null);
                return;
            }
            AbortWorkThread();
        }

        private void AbortWorkThread()
        {
            if (GetCompressor() != null
                && GetCompressor().WorkThread != null && GetCompressor().WorkThread.IsAlive)
            {
                GetCompressor().WorkThread.Abort();
            }
        }

        /// <summary>
        /// A failure to delete Output is logged rather than thrown, so a failed delete does not
        /// propagate out of Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            try
            {
                System.IO.File.Delete(Output);
            }
            catch (Exception exc)
            {
                AppContextBase.Current.AppendErrorLog(exc);
            }
        }

        public DeleteFileTask()
        {
            isAuto = true;
        }
    }
}
