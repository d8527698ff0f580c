namespace GalroNix.Windows
{
    /// <summary>
    /// Where a piece of work stands, as shown by status icons, labels and the taskbar.
    /// </summary>
    public enum ProcessState
    {
        None,
        Idle,
        Processing,
        Successs,
        Error,
        Failed
    }
}
