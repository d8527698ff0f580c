namespace GalroNix.Framework.Threading
{
    /// <summary>
    ///  The handler for the event which raises after a work item has executed.
    /// </summary>
    /// <param name="pool"> The pool where work item belongs.</param>
    /// <param name="workItem"> The work item that execution ends.</param>
    public delegate void AfterWorkItemHandler(CustomThreadPool pool, ThreadPoolWorkItem workItem);
}
