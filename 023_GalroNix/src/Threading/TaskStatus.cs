namespace GalroNix.Threading
{
    /// <summary>
    /// State of a cancellable task.
    /// </summary>
    public enum TaskStatus
    {
        Initial,
        Running,
        Cancelling,
        Compeleted
    }
}
