/*
 * Tracks the state of an extraction over one archive or a list in Files: the password offered to
 * the extractor, the active file, progress counters and the overwrite option. TryOpenActiveFile
 * moves to the next entry and opens it through ArchiveService. ReportFileProgress combines the
 * count of opened files with the current file's percentage. ResetState clears the password, the
 * counters and the started flag. Cancel aborts the extractor's work thread, and Cleanup removes
 * the output directory.
 */
using System.Linq;
using GalroNix.AppFramework;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using System;
using System.Collections.Generic;
using SevenZip;
using GalroNix.Windows.Forms.Widgets;
using GalroNix.Framework;

namespace ExtractTasks
{
    public partial class ExtractTask : ArchiveTasks.ArchiveTaskBase
    {
        public SevenZip.FileInfoEventArgs GetCurrentFileInfo()
        {
            return _FileEventArgs;
        }

        public void SetCurrentFileInfo(SevenZip.FileInfoEventArgs value)
        {
            _FileEventArgs = value;
        }
        
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
            }
        }

        public SevenZip.FileInfoEventArgs GetPreviousFileInfo()
        {
            return _PasswordSourceE;
        }

        public void SetPreviousFileInfo(SevenZip.FileInfoEventArgs value)
        {
            _PasswordSourceE = value;
        }

        public bool GetIsBusy()
        {
            return isInputPassword;
        }

        public void SetIsBusy(bool value)
        {
            isInputPassword = value;
        }

        /// <summary>
        /// Hands out the stored password at most once per file-info object. With current A and
        /// previous null, it returns the password and records A, so a second call while current is
        /// still A returns null. When current is null, the password is returned on every call, and
        /// an empty password always yields null.
        /// </summary>
        public string TakePassword()
        {
            if (string.IsNullOrEmpty(Password))
            {
                return null;
            }
            else if ((GetCurrentFileInfo() == null
                || GetCurrentFileInfo() != GetPreviousFileInfo()))
            {
                SetPreviousFileInfo(GetCurrentFileInfo());
                return Password;
            }
            return null;
        }
        
        /// <summary>
        /// Records the current file info as the previous one, so an immediate TakePassword for that
        /// same file returns null until the current info changes.
        /// </summary>
        public void ApplyPassword(string password)
        {
            SetIsBusy(true);
            Password = password;
            SetPreviousFileInfo(GetCurrentFileInfo());
        }

        public void ClearPassword()
        {
            SetIsBusy(false);
            Password = null;
            SetPreviousFileInfo(null);
        }

        public string File
        {
            get
            {
                return _File;
            }
            set
            {
                _File = value;
            }
        }

        public int GetBytesProcessed()
        {
            return extractedFiledCount;
        }

        public void SetBytesProcessed(int value)
        {
            extractedFiledCount = value;
        }

        public int GetEntryOffset()
        {
            return extractedDirectoryCount;
        }

        public void SetEntryOffset(int value)
        {
            extractedDirectoryCount = value;
        }

        public void ResetState()
        {
            ClearPassword();
            SetBytesProcessed(0);
            SetEntryOffset(0);
            SetIsStarted(false);
        }

        public bool GetIsRunning()
        {
            return isSkip;
        }

        public void SetIsRunning(bool value)
        {
            isSkip = value;
        }

        public bool GetIsStarted()
        {
            return isLast;
        }

        public void SetIsStarted(bool value)
        {
            isLast = value;
        }

        public string[] Files
        {
            get
            {
                return files;
            }
            set
            {
                files = value;
            }
        }

        public bool HasFiles()
        {
            if (Files != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true while File is not the last entry of Files. An empty array makes Last throw
        /// InvalidOperationException.
        /// </summary>
        public bool HasFileSelectionChanged()
        {
            if (!HasFiles())
            {
                return false;
            }
            if (Enumerable.Last<string>(Files) == File)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// With no File yet, the first entry starts the list. Otherwise the result is whatever
        /// ListHelper.Next returns for the current File.
        /// </summary>
        public string GetActiveFile()
        {
            if (!HasFiles())
            {
                return null;
            }
            if (string.IsNullOrEmpty(File))
            {
                return Enumerable.First<string>(Files);
            }
            string file = ListHelper.Next<string>(Files, File);
            return file;
        }

        public bool TryOpenActiveFile()
        {
            string file = GetActiveFile();
            if (string.IsNullOrEmpty(file))
            {
                return false;
            }
            // extractedCount starts at -1, so the first open sets it to 0. It is incremented even
            // when Open returns false.
            extractedCount++;
            return DefaultObject<ArchiveService>.Default.Open(file);
        }

        public string GetTargetPath()
        {
            return defaultDirectory;
        }

        public void SetTargetPath(string value)
        {
            defaultDirectory = value;
        }

        public bool GetSkipExisting()
        {
            return createDirectory;
        }

        public void SetSkipExisting(bool value)
        {
            createDirectory = value;
        }

        /// <summary>
        /// Always the inverse of GetSkipExisting, since both read the same createDirectory flag.
        /// </summary>
        public bool GetAllowOverwrite()
        {
            return !GetSkipExisting();
        }

        /// <summary>
        /// A single archive with no Files list counts as one, so the divisor in ReportFileProgress
        /// is not zero when Files is null.
        /// </summary>
        public int GetFileCount()
        {
            if (Files == null)
            {
                return 1;
            }
            return Files.Length;
        }

        public int GetCompletedFileCount()
        {
            if (HasFiles())
            {
                return extractedCount;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Computes an integer percentage over all files. With 4 files, 1 completed and complete =
        /// 50, (1*100 + 50) / 4 gives 37. With Files null the count is 1 and the completed count is
        /// 0, so complete passes through unchanged.
        /// </summary>
        public void ReportFileProgress(byte complete)
        {
            base.ReportProgress((GetCompletedFileCount() * 100 + complete) / GetFileCount());
        }

        /// <summary>
        /// Follows the same order as the delete task: base cancel, then abort the extractor thread,
        /// queued asynchronously when IsInvokeRequired is true.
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
            if (Extractor != null
                && Extractor.WorkThread != null
                && Extractor.WorkThread.IsAlive)
            {
                Extractor.WorkThread.Abort();
            }
        }

        /// <summary>
        /// Deletes the whole Output directory recursively, and any failure is logged instead of
        /// thrown.
        /// </summary>
        public override void Cleanup()
        {
            try
            {
                System.IO.Directory.Delete(Output, true);
            }
            catch (Exception exc)
            {
                AppContextBase.Current.AppendErrorLog(exc);
            }
        }

        /// <summary>
        /// Invoke runs Activate synchronously on the owner's UI thread. The handle check matters
        /// because Invoke needs a created handle.
        /// </summary>
        public void ActivateOnUiThread()
        {
            if (GetOwner().IsValid() && GetOwner().IsHandleCreated)
            {
                GetOwner().Invoke(new Action(ActivateOwner));
            }
        }

        public ExtractTask()
        {
            // extractedCount starts at -1, so it only reaches 0 after the first TryOpenActiveFile.
            passwordHistory = new List<string>();
            extractedCount = -1;
        }

        private void ActivateOwner()
        {
            GetOwner().Activate();
        }
    }
}
