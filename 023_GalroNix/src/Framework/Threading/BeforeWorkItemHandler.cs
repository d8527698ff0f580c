namespace GalroNix.Framework.Threading
{
    /// <summary>
    ///  The handler for the event which raise before work item is executed.
    /// </summary>
    /// <param name="pool"> The pool where work item belongs.</param>
    /// <param name="workItem"> The work item that execution starts.</param>
    /// <param name="cancel"> If this flag is set to true the execution will be abort.</param>
    public delegate void BeforeWorkItemHandler(CustomThreadPool pool, ThreadPoolWorkItem workItem, ref bool cancel);
}
