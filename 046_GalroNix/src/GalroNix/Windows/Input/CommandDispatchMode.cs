namespace GalroNix.Windows.Input
{
    /// <summary>
    /// The thread a command runs on when executed.
    /// </summary>
    public enum CommandDispatchMode
    {
        /// <summary>On the calling thread.</summary>
        Default,
        /// <summary>On the UI thread, waiting for it.</summary>
        UI,
        /// <summary>Queued to the UI thread.</summary>
        AsyncUI,
        /// <summary>Off the UI thread.</summary>
        NonUI,
        /// <summary>On a pool thread.</summary>
        Async,
        /// <summary>As a task that can be cancelled.</summary>
        Cancelable
    }
}
