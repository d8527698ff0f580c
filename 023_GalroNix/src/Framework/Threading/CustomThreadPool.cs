namespace GalroNix.Framework.Threading
{
    /// <summary>
    /// A thread pool of its own, as the work item handlers name it.
    /// </summary>
    public class CustomThreadPool
    {
    }

    /// <summary>
    /// A work item of a <see cref="CustomThreadPool"/>.
    /// </summary>
    public class ThreadPoolWorkItem
    {
    }

    /// <summary>
    /// Controls a thread started through <see cref="ControlledThreadStart"/>.
    /// </summary>
    public class ThreadController
    {
    }
}
