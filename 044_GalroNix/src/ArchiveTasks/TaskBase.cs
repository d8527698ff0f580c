using System.Windows.Forms;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Widgets;

/// <summary>
/// A compression or extraction job with its progress window: the suite's ProcessSession, with the job's
/// output and the calls the archive code makes on it. Cancel is overridable; the window's Cancel button
/// reaches the override.
/// </summary>
public class TaskBase : ProcessSession, IProcessSession
{
    private int progress;

    /// <summary>
    /// The archive (or folder) the job writes.
    /// </summary>
    public string Output { get; set; }

    /// <summary>
    /// Whether the output goes to the recycle bin once the job has finished.
    /// </summary>
    public bool DeleteAfterFinished { get; set; }

    public virtual new void Cancel()
    {
        base.Cancel();
    }

    public void ShowProgressForm(SessionProgressForm form, IWin32Window owner)
    {
        ProgressView = form;
        form.Session = this;
        form.Show(owner);
    }

    /// <summary>
    /// Shows the job's percentage; from the worker thread.
    /// </summary>
    public void ReportProgress(int percent)
    {
        progress = percent;
        OnProgress(percent);
    }

    /// <summary>
    /// The worker checks in between files: it waits here while the user has paused.
    /// </summary>
    public void AppendProgress()
    {
        OnProgress(progress);
    }

    public bool UserCancelled()
    {
        return State == ProcessSessionState.Cancel;
    }

    /// <summary>
    /// Closes the progress window.
    /// </summary>
    public void Finish()
    {
        CloseProgressView();
    }
}
