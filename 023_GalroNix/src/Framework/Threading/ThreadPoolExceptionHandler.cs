using System;

namespace GalroNix.Framework.Threading
{
    /// <summary>
    ///  The handler for the event which raises when exception occur during work item's excuting. 
    /// </summary>
    /// <param name="pool"> The pool where work item belongs.</param>
    /// <param name="workItem"> The work item that execution fail.</param>
    /// <param name="e"> The information of exception.</param>
    /// <param name="handled"> If this flag is set to true the exception will be swallow.</param>
    public delegate void ThreadPoolExceptionHandler(CustomThreadPool pool, ThreadPoolWorkItem workItem, Exception e, ref bool handled);
}
