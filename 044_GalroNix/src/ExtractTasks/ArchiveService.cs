using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Files;
using ExtractTasks;
using FolderBrowser;
using GalroNix.Forms.Extract;
using GalroNix.Forms.Password;
using GalroNix.Framework;
using GalroNix.Windows;
using Localization;
using Output;
using SevenZip;
using Properties = GalroNix.WeZipEasy.Presentation.Properties;

/// <summary>
/// Opens, tests and extracts archives. Unless Silent, an extraction shows its progress (ExtractForm),
/// asks for the password of an encrypted archive (ShowPasswordForm) and tells when the password is wrong
/// or the archive is damaged. An extraction cancelled into a folder it created removes that folder.
/// </summary>
public class ArchiveService
{
    private string password;
    private bool overwrite = true;
    private string[] openFiles;
    private event EventHandler extractCompleted;
    private event EventHandler extractFinished;

    /// <summary>
    /// No window, question or message: a failure only returns false.
    /// </summary>
    public bool Silent { get; set; }

    /// <summary>
    /// Extract returns at once and the job runs on a worker thread; the events come on the UI thread.
    /// </summary>
    public bool RunInBackground { get; set; }

    /// <summary>
    /// The window the service's dialogs belong to.
    /// </summary>
    public IWin32Window Owner { get; set; }

    public void SetPassword(string value) { password = value; }

    /// <summary>
    /// Whether files already in the target folder are replaced (true) or kept.
    /// </summary>
    public void SetOverwrite(bool value) { overwrite = value; }

    /// <summary>
    /// The extracted files the caller opens once the job has completed.
    /// </summary>
    public void SetOpenFiles(string[] files) { openFiles = files; }

    public string[] GetOpenFiles() { return openFiles; }

    /// <summary>
    /// Raised when an extraction has succeeded.
    /// </summary>
    public void AddExtractCompleted(EventHandler handler) { extractCompleted += handler; }

    /// <summary>
    /// Raised when an extraction has ended, whatever the outcome.
    /// </summary>
    public void AddExtractFinished(EventHandler handler) { extractFinished += handler; }

    /// <summary>
    /// Opens an archive in the archive browser (modal); false when it is no archive.
    /// </summary>
    public bool Open(string path, IWin32Window owner = null)
    {
        using (FolderBrowserView form = new FolderBrowserView())
        {
            form.ViewModel.OpenArchive(path);
            if (form.ViewModel.GetArchiveFileName() == null)
            {
                return false;
            }
            form.ShowDialog(owner);
            return true;
        }
    }

    /// <summary>
    /// Extracts the whole archive into a new folder named after it, in the output location that the
    /// settings choose (beside the archive, or the output folder); opens that folder afterwards when
    /// the settings say so.
    /// </summary>
    public bool ExtractArchive(string file, IWin32Window owner)
    {
        Owner = owner;
        string directory = GetExtractFolder(file, OutputLocation.CreateFromSettings());
        if (!Extract(file, directory, null))
        {
            return false;
        }
        if (Properties.Settings.Default.OpenAfterExtract)
        {
            FileHelper.Run(directory);
        }
        return true;
    }

    /// <summary>
    /// The folder an archive is extracted to: its name without the extension, in the output location,
    /// numbered as the compressed outputs are when that name is taken ("a.zip" gives "a", then "a (2)").
    /// </summary>
    public static string GetExtractFolder(string file, OutputLocation location)
    {
        string name = Path.GetFileNameWithoutExtension(file);
        if (name.EndsWith(".tar", StringComparison.OrdinalIgnoreCase))
        {
            name = Path.GetFileNameWithoutExtension(name);
        }
        return PathValidator.GetUniquePath(Path.Combine(location.GetOutputPath(file), name), StringTable.GetString192());
    }

    /// <summary>
    /// Asks for the folder (the output folder first) and extracts the entries there (null: all).
    /// </summary>
    public bool ExtractWithDialog(string file, string[] entryNames)
    {
        using (IFolderBrowserView dialog = SystemDialogService.FolderBrowserDialog(Owner))
        {
            dialog.Description = Path.GetFileName(file);
            dialog.SelectedPath = OutputLocation.CreateFromSettings().GetOutputPath(file);
            if (dialog.ShowDialog(Owner) != true)
            {
                return false;
            }
            if (!Extract(file, dialog.SelectedPath, entryNames))
            {
                return false;
            }
            if (Properties.Settings.Default.OpenAfterExtract)
            {
                FileHelper.Run(dialog.SelectedPath);
            }
            return true;
        }
    }

    /// <summary>
    /// Extracts the entries (null: all) silently; for dragging out of the browser.
    /// </summary>
    public bool ExtractFiles(string file, string directory, string[] fileNames)
    {
        return Extract(file, directory, fileNames);
    }

    public bool Extract(string file, string directory, string[] fileNames)
    {
        if (!RunInBackground)
        {
            bool succeeded = Run(file, directory, fileNames);
            RaiseFinished(succeeded);
            return succeeded;
        }
        ThreadPool.QueueUserWorkItem(state =>
        {
            bool succeeded = Run(file, directory, fileNames);
            UIDispatchService.BeginInvoke(new Action(() => RaiseFinished(succeeded)), Owner);
        });
        return true;
    }

    /// <summary>
    /// Reads every entry through and tells whether the archive is sound; asks for the password of an
    /// encrypted one.
    /// </summary>
    public bool TestArchive(string file, bool silent)
    {
        string testPassword = password;
        while (true)
        {
            SevenZipExtractor extractor;
            try
            {
                extractor = new SevenZipExtractor(file, testPassword);
            }
            catch (SevenZipException ex)
            {
                if (!silent)
                {
                    MessageService.Error(ex.Message, null, Owner);
                }
                return false;
            }
            using (extractor)
            {
                if (extractor.Check())
                {
                    if (!silent)
                    {
                        MessageService.Info(string.Format("\"{0}\" is sound: {1} entries tested, no errors.", Path.GetFileName(file), extractor.ArchiveFileData.Count), null, Owner);
                    }
                    return true;
                }
                if (silent || !IsEncrypted(extractor))
                {
                    if (!silent)
                    {
                        MessageService.Error(string.Format("\"{0}\" is damaged: its data can't be read.", Path.GetFileName(file)), null, Owner);
                    }
                    return false;
                }
            }
            if (testPassword != null)
            {
                MessageService.Error("The password is wrong.", null, Owner);
            }
            testPassword = AskPassword();
            if (testPassword == null)
            {
                return false;
            }
        }
    }

    private void RaiseFinished(bool succeeded)
    {
        if (succeeded && extractCompleted != null)
        {
            extractCompleted(this, EventArgs.Empty);
        }
        if (extractFinished != null)
        {
            extractFinished(this, EventArgs.Empty);
        }
    }

    private static bool IsEncrypted(SevenZipExtractor extractor)
    {
        return extractor.ArchiveFileData.Any(entry => entry.Encrypted);
    }

    /// <summary>
    /// One extraction, asking again for the password while it is wrong; true when it succeeded.
    /// </summary>
    private bool Run(string file, string directory, string[] fileNames)
    {
        bool createsDirectory = !Directory.Exists(directory);
        var task = new ExtractTask();
        task.File = file;
        task.Output = directory;
        task.Password = password;
        while (true)
        {
            Exception error = null;
            try
            {
                task.Extractor = new SevenZipExtractor(file, task.Password);
            }
            catch (SevenZipException ex)
            {
                error = ex;
            }
            bool encrypted = false;
            if (task.Extractor != null)
            {
                using (task.Extractor)
                {
                    encrypted = IsEncrypted(task.Extractor);
                    task.Extractor.FileExtractionStarted += (sender, e) => { task.SetCurrentFileInfo(e); e.Cancel = task.UserCancelled(); };
                    task.Extractor.Extracting += (sender, e) => { task.ReportFileProgress(e.PercentDone); e.Cancel = task.UserCancelled(); };
                    string[] names = overwrite ? fileNames : Missing(task.Extractor, directory, fileNames);
                    error = Silent ? Catch(() => task.Extractor.ExtractFiles(directory, names)) : WithProgress(task, () => task.Extractor.ExtractFiles(directory, names));
                }
                task.Extractor = null;
            }
            if (task.UserCancelled())
            {
                if (createsDirectory)
                {
                    task.Cleanup();
                }
                return false;
            }
            if (error == null)
            {
                return true;
            }
            if (Silent)
            {
                return false;
            }
            if (!encrypted)
            {
                MessageService.Error(string.Format("\"{0}\" can't be extracted: it is damaged or no archive.\n{1}", Path.GetFileName(file), error.Message), null, Owner);
                return false;
            }
            if (task.Password != null)
            {
                MessageService.Error("The password is wrong.", null, Owner);
            }
            string entered = AskPassword();
            if (entered == null)
            {
                return false;
            }
            task.ApplyPassword(entered);
        }
    }

    /// <summary>
    /// The entries (null: all) whose files are not in the folder yet.
    /// </summary>
    private static string[] Missing(SevenZipExtractor extractor, string directory, string[] fileNames)
    {
        return extractor.ArchiveFileData
            .Where(entry => !entry.IsDirectory && !File.Exists(Path.Combine(directory, entry.FileName)))
            .Where(entry => fileNames == null || fileNames.Any(name => entry.FileName == name || entry.FileName.StartsWith(name.TrimEnd('/') + "/", StringComparison.Ordinal)))
            .Select(entry => entry.FileName)
            .ToArray();
    }

    private static Exception Catch(Action work)
    {
        try
        {
            work();
            return null;
        }
        catch (Exception ex)
        {
            return ex;
        }
    }

    /// <summary>
    /// Runs the work on a worker thread while the progress window is shown (modal, on the UI thread).
    /// </summary>
    private Exception WithProgress(ExtractTask task, Action work)
    {
        Exception error = null;
        var worker = new Thread(() =>
        {
            error = Catch(work);
            task.Finish();
        }) { IsBackground = true };
        UIDispatchService.Invoke(new Action(() =>
        {
            using (var form = new ExtractForm())
            {
                task.SetOwner(form);
                form.Session = task;
                form.Shown += (sender, e) => worker.Start();
                form.ShowDialog(Owner);
            }
        }), Owner);
        // A cancel closes the window at once; the job stops at its next entry.
        if (worker.ThreadState != ThreadState.Unstarted)
        {
            worker.Join();
        }
        return error;
    }

    private string AskPassword()
    {
        string entered = null;
        UIDispatchService.Invoke(new Action(() =>
        {
            using (var form = new ShowPasswordForm())
            {
                if (form.ShowDialog(Owner) == DialogResult.OK && !string.IsNullOrEmpty(form.InputText))
                {
                    entered = form.InputText;
                }
            }
        }), Owner);
        return entered;
    }
}
