/*
 * Builds archives with a SevenZipCompressor on a background delegate while a CompressForm shows
 * progress. It can compress a single folder, a single file or a selection of files. Each entry
 * point creates a fresh compressor and a DeleteFileTask, stores the task in the shared _output
 * field, attaches the progress form, then starts compression through BeginInvoke so the caller
 * returns at once. Compressor events send progress and cancellation back through _output. On
 * completion the task is finished, its output is either opened in Explorer or sent to the recycle
 * bin, _output is cleared and Finished is raised.
 */
using GalroNix.Framework.IO;
using GalroNix.Windows.Forms.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SevenZip;
using GaltaLia.ApplicationManagement;
using System.IO;
using System.Threading;
using GalroNix.Framework;
using GalroNix.AppFramework;
using GalroNix.Windows;
using Localization;
using DeleteFiles;
using CompressUi;
using App.Setup.FileTypes;

namespace Compression
{
    /// <summary>
    /// 压缩工具
    /// </summary>
    public partial class ArchiveController : DefaultObject<ArchiveController>
    {
        /// <summary>
        /// Explicit owner for the progress and error windows; when it is unset, OwnerForm falls
        /// back to whichever form is active when it is read, which can be null.
        /// </summary>
        private Form _windowOwner;
        public Form OwnerForm { get { return this._windowOwner ?? Form.ActiveForm; } set { this._windowOwner = value; } }

        /// <summary>
        /// Raised through RaiseFinished after CompressionFinished has handled the task and cleared
        /// _output; it is not raised if that handling throws.
        /// </summary>
        public event EventHandler Finished;

        /// <summary>
        /// 压缩文件夹
        /// </summary>
        public void CompressDirectory(string filePath)
        {
            // The output name is the folder path with a table suffix appended, and GetUniquePath
            // then derives the final path from it using a second table string.
            var _output = filePath + StringTable.GetString191();//设置输出路径
            _output = PathValidator.GetUniquePath(_output, StringTable.GetString192());//设置输出路径
            var _sevenZipCompressor = new SevenZipCompressor();
            _sevenZipCompressor.ArchiveFormat = OutArchiveFormat.Zip;//设置压缩类型
            // PreserveDirectoryRoot keeps the folder itself as the top entry in the archive rather
            // than only its contents.
            _sevenZipCompressor.PreserveDirectoryRoot = true;
            // This replaces any earlier task in the shared _output field, and every event handler
            // below reads that field, so starting a second operation before the first ends
            // redirects the handlers to the new task.
            this._output = new DeleteFileTask();
            this._output.Output = _output;
            this._output.SetCompressor(_sevenZipCompressor);
            var _progress = new CompressForm();
            _progress.Session = this._output;
            // The form is shown non-modally before the background work begins, so the UI thread
            // stays free while progress events arrive.
            _progress.Show(this.OwnerForm);
            this._output.SetOwner(_progress);
            Action _compressAction = () =>
            {
                // Handlers are attached inside the background delegate but before the Begin call,
                // so the first progress events already reach them.
                _sevenZipCompressor.Compressing += this.Compressing;
                _sevenZipCompressor.CompressionFinished += this.CompressionFinished;
                _sevenZipCompressor.FileCompressionStarted += this.FileCompressionStarted;
                // An empty folder is passed to BeginCompressFiles as a single entry instead of
                // going through BeginCompressDirectory.
                if (IsEmptyFolder(filePath))
                {
                    _sevenZipCompressor.BeginCompressFiles(_output, new string[] { filePath });
                }
                else
                {
                    _sevenZipCompressor.BeginCompressDirectory(filePath, _output);
                }
            };
            // BeginInvoke runs the delegate on a thread-pool thread without a callback, so this
            // method returns before compression has started.
            _compressAction.BeginInvoke(null, null);
        }
        /// <summary>
        /// Returns true only when GetFileSystemEntries finds neither files nor subdirectories in
        /// the folder.
        /// </summary>
        private bool IsEmptyFolder(string dir)
        {
            string[] fileSystemEntries = Directory.GetFileSystemEntries(dir);
            if (fileSystemEntries != null && fileSystemEntries.Length > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 压缩单个文件
        /// </summary>
        public void CompressFile(string filePath)
        {
            // ChangeExtension replaces the file's existing extension with the table string, so the
            // archive is placed beside its source file.
            string _output = Path.ChangeExtension(filePath, StringTable.GetString191());//设置输出路径
            _output = PathValidator.GetUniquePath(_output, StringTable.GetString192());//设置输出路径
            var _sevenZipCompressor = new SevenZipCompressor();
            _sevenZipCompressor.ArchiveFormat = OutArchiveFormat.Zip;
            this._output = new DeleteFileTask();
            this._output.Output = _output;
            this._output.SetCompressor(_sevenZipCompressor);
            var _progress = new CompressForm();
            // Unlike CompressDirectory, this method wires up the progress form through the task's
            // ShowProgressForm.
            this._output.ShowProgressForm(_progress, this.OwnerForm);
            Action _compressAction = () =>
            {
                _sevenZipCompressor.Compressing += this.Compressing;
                _sevenZipCompressor.CompressionFinished += this.CompressionFinished;
                _sevenZipCompressor.FileCompressionStarted += this.FileCompressionStarted;
                // FileCompressionFinished is not subscribed here, so progress moves only through
                // the Compressing and FileCompressionStarted handlers.
                _sevenZipCompressor.BeginCompressFiles(_output, new string[] { filePath });
            };
            _compressAction.BeginInvoke(null, null);
        }
        /// <summary>
        /// 获取输出文件格式
        /// </summary>
        private OutArchiveFormat GetOutputFormat(string extension)
        {
            // The argument is a full output path, and only its extension, including the leading
            // dot, is compared.
            string _extension = Path.GetExtension(extension);
            if (string.IsNullOrEmpty(_extension))
            {
                return OutArchiveFormat.Zip;
            }
            // ToLower makes the comparison case-insensitive under the current culture.
            _extension = _extension.ToLower();
            if (_extension == StringTable.GetString193())
            {
                return OutArchiveFormat.SevenZip;
            }
            if (_extension == StringTable.GetString194())
            {
                return OutArchiveFormat.BZip2;
            }
            if (_extension == StringTable.GetString195())
            {
                return OutArchiveFormat.GZip;
            }
            if (_extension == StringTable.GetString196())
            {
                return OutArchiveFormat.Tar;
            }
            if (_extension == StringTable.GetString197())
            {
                return OutArchiveFormat.XZ;
            }
            return OutArchiveFormat.Zip;
        }
        /// <summary>
        /// 压缩文件
        /// </summary>
        public bool CompressSelection(string[] fileNames, string defaultFileName, string output, bool showSaveFileDialog, bool deleteAfterFinished)
        {
            string _output = StringTable.GetString172();
            if (showSaveFileDialog)
            {
                // The dialog is disposed when the using block ends, including on the early return
                // after a cancel.
                using (ISaveFileView _saveFileDialog = SystemDialogService.SaveFileDialog())
                {
                    // This holds the parent directory of the first selected file, and the
                    // suggested path is built inside it; fileNames must contain at least one
                    // entry.
                    var _fileName = Path.GetDirectoryName(fileNames[0]);
                    if (string.IsNullOrEmpty(defaultFileName))
                    {
                        // A single file suggests its own name without extension, while several
                        // files take a name that PathValidator.OutputFileName derives from the
                        // directory.
                        if (fileNames.Length == 1)
                        {
                            defaultFileName = Path.GetFileNameWithoutExtension(fileNames[0]);
                        }
                        else
                        {
                            defaultFileName = PathValidator.OutputFileName(_fileName);
                        }
                    }
                    _output = Path.Combine(_fileName, defaultFileName + StringTable.GetString191());
                    _saveFileDialog.FileName = _output;
                    _saveFileDialog.Filter = FileTypeAssociations.GetTypeDescription(fileNames);
                    DialogSettings.Apply();
                    var _result = _saveFileDialog.ShowDialog(this);
                    // Returns false only when the dialog gives an explicit false; a null result
                    // counts as confirmation, and the dialog's file name is then used.
                    if (_result.GetValueOrDefault(false) == false && _result.HasValue)
                    {
                        return false;
                    }
                    _output = _saveFileDialog.FileName;//获取输出的文件名
                }
            }
            else
            {
                var _fileName = Path.GetDirectoryName(fileNames[0]);
                if (string.IsNullOrEmpty(defaultFileName))
                {
                    // A supplied default name is used exactly as given on this branch, so the
                    // caller must include the extension; only the generated name gets the suffix.
                    defaultFileName = PathValidator.OutputFileName(_fileName) + StringTable.GetString191();
                }
                _output = Path.Combine(_fileName, defaultFileName);
            }
            // Compression always starts with deleteAfterFinished set to true, which makes the form
            // topmost and visible in the taskbar. The caller's flag is copied to the task's
            // DeleteAfterFinished afterwards.
            ArchiveController.Default.CompressToArchive(_output, fileNames, true);//压缩文件
            // _output can already be null at this point if the background compression finished and
            // the completion path cleared it.
            if (this._output != null)
            {
                this._output.DeleteAfterFinished = deleteAfterFinished;
            }
            return true;
        }
        /// <summary>
        /// Creates the target directory, chooses the format from the output extension, registers a
        /// new task and starts BeginCompressFiles on a background delegate; an exception thrown
        /// while starting is reported and the task is aborted.
        /// </summary>
        public void CompressToArchive(string output, string[] files, bool deleteAfterFinished = false)
        {
            FileSystemUtility.CreateFileDirectory(output);
            var _sevenZipCompressor = new SevenZipCompressor();
            _sevenZipCompressor.ArchiveFormat = this.GetOutputFormat(output);//设置压缩类型
            this._output = new DeleteFileTask();
            this._output.Output = output;
            this._output.SetCompressor(_sevenZipCompressor);
            var _progress = new CompressForm();
            // Here the flag only changes how the form is shown and is passed to SetIsCanceled;
            // whether the output is deleted is read from DeleteAfterFinished in
            // CompressionFinished.
            if (deleteAfterFinished)
            {
                _progress.ShowInTaskbar = true;
                _progress.TopMost = true;
            }
            this._output.SetIsCanceled(deleteAfterFinished);
            this._output.ShowProgressForm(_progress, this.OwnerForm);
            Action _compressAction = new Action(() =>
            {
                try
                {
                    _sevenZipCompressor.Compressing += this.Compressing;
                    _sevenZipCompressor.CompressionFinished += this.CompressionFinished;
                    _sevenZipCompressor.FileCompressionStarted += this.FileCompressionStarted;
                    // Only this path also subscribes FileCompressionFinished, so each completed
                    // file advances the progress as well.
                    _sevenZipCompressor.FileCompressionFinished += this.FileCompressionFinished;
                    _sevenZipCompressor.BeginCompressFiles(output, files);
                }
                catch (Exception exp)
                {
                    // This runs on the background thread; ShowMessage moves the display onto the
                    // owner form's thread when that is required.
                    this.ShowMessage(StringTable.GetString198(), exp);
                    this.AbortCompress();
                }
            });
            _compressAction.BeginInvoke(null, null);
        }
        /// <summary>
        /// 等待线程结束
        /// </summary>
        private void ThreadJoin(Thread thread, int millisecondsTimeout = 1000 * 10)
        {
            if (thread == null)
            {
                return;
            }
            if (!thread.IsAlive)
            {
                return;
            }
            thread.Join(millisecondsTimeout);
        }

        /// <summary>
        /// 终止压缩
        /// </summary>
        private void AbortCompress()
        {
            if (this._output == null)
            {
                return;
            }
            try
            {
                this._output.Cancel();
                if (this._output.GetIsCanceled() && this._output.GetCompressor() != null)
                {
                    ThreadJoin(this._output.GetCompressor().WorkThread, 1000 * 10);
                }
            }
            finally
            {
                this.CompressionFinished();
            }
        }
        /// <summary>
        /// 显示消息
        /// </summary>
        private void ShowMessage(string message, Exception innerException = null)
        {
            Action _messageAction = null;
            Action _messageWrapper = () =>
            {
                this.ShowMessage(message, innerException);
            };
            if (UIDispatchService.IsInvokeRequired(this.OwnerForm))
            {
                if (_messageAction == null)
                {
                    _messageAction = new Action(_messageWrapper);
                }
                UIDispatchService.Invoke(_messageAction, this.OwnerForm);
            }
            else
            {
                if (this._output != null && null != this._output.GetOwner())
                {
                    ProcessStateUtils.SetTaskbarState(ProcessState.Failed, null);
                }
                ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).AppendErrorLog(innerException, message);
                CommonWidgetService.ShowError(message, this.OwnerForm, null);
            }
        }

        private void FileCompressionFinished(object sender, EventArgs e)
        {
            // Each completed file advances the task's progress through AppendProgress.
            this._output.AppendProgress();
        }
        /// <summary>
        /// Shared by the Compressing and FileCompressionStarted events, whose arguments both derive
        /// from PercentDoneEventArgs; it reports the percentage as an int and then checks for
        /// cancellation.
        /// </summary>
        private void Progressing(PercentDoneEventArgs e)
        {
            this._output.ReportProgress((int)(e.PercentDone));
            this.Cancel(e);
        }
        private void Cancel(PercentDoneEventArgs e)
        {
            // Copying the task's UserCancelled flag into e.Cancel lets a cancel from the progress
            // form stop the compressor at its next progress event.
            e.Cancel = this._output.UserCancelled();
            this._output.AppendProgress();//添加进度
        }
        private void FileCompressionStarted(object sender, FileNameEventArgs e)
        {
            this.Progressing(e);
        }
        private void CompressionFinished(object sender, EventArgs e)
        {
            this.CompressionFinished();
        }
        /// <summary>
        /// A user cancel cleans up and finishes the task, a delete request dispatches Delete, and
        /// otherwise the output's folder is opened. When none of this throws, _output is cleared
        /// and Finished is raised; an exception is shown as a message instead.
        /// </summary>
        private void CompressionFinished()
        {
            Action _action = null;
            try
            {
                if (this._output.UserCancelled())
                {
                    this._output.Cleanup();
                    this._output.Finish();
                }
                else if (this._output.DeleteAfterFinished)
                {
                    //压缩后删除
                    if (_action == null)
                    {
                        _action = Delete;
                    }
                    // Delete is dispatched through UIDispatchService without a target control.
                    UIDispatchService.Invoke(_action, null);
                }
                else
                {
                    ExplorerService.OpenContainingFolder(this._output.Output);
                    this._output.Finish();

                }
                // The field is cleared before Finished is raised, so Finished handlers see no
                // current task.
                this._output = null;
                RaiseFinished();
            }
            catch (Exception exp)
            {
                this.ShowMessage(exp.Message, null);
            }
        }
        /// <summary>
        /// Routes completion through the overridable OnFinished.
        /// </summary>
        protected void RaiseFinished()
        {
            OnFinished(EventArgs.Empty);
        }
        /// <summary>
        /// A derived class can override this to act before or instead of subscribers; the base
        /// version raises Finished with this instance as the sender.
        /// </summary>
        protected virtual void OnFinished(EventArgs e)
        {
            if (Finished != null)
            {
                Finished(this, e);
            }
        }
        private void Compressing(object sender, ProgressEventArgs e)
        {
            this.Progressing(e);
        }
        /// <summary>
        /// Finishes the task and sends its output path to the recycle bin; if MoveToRecycleBin
        /// returns false, the containing folder is opened instead.
        /// </summary>
        private void Delete()
        {
            this._output.Finish();
            string[] files = new string[] { _output.Output };
            if (!FileUtility.MoveToRecycleBin(files, IntPtr.Zero))
            {
                ExplorerService.OpenContainingFolder(this._output.Output);
            }
        }
    }
}
