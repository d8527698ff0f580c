/*
 * Describes an asynchronous task that follows the BeginInvoke and EndInvoke pattern and also
 * offers a Status and a Cancel call. BeginInvoke overloads can add a cancel callback with its own
 * state object, a timeout, or both. CancelCallback and WorkCallback are both delegates that take
 * one object and return another.
 */
using System;

namespace GalroNix.Threading
{
    public delegate object CancelCallback(object cancelState);

    /// <summary>
    ///  Represents a async task that can be cancelled as expecting.
    /// </summary>
    public interface ICancellableTask
    {
        /// <summary>
        ///  Gets the current status.
        /// </summary>
        TaskStatus Status { get; }
        IAsyncResult BeginInvoke(Object arg, AsyncCallback asyncCallback, Object asyncState);
        IAsyncResult BeginInvoke(Object arg, AsyncCallback asyncCallback,
                                  Object asyncState,
                                  CancelCallback cancelCallback,
                                  Object cancelState);
        IAsyncResult BeginInvoke(Object arg, AsyncCallback asyncCallback, Object asyncState, int timeout);
        /// <summary>
        /// This is the widest overload, combining the cancel callback, its state and the timeout.
        /// </summary>
        IAsyncResult BeginInvoke(Object arg, AsyncCallback asyncCallback,
                                  Object asyncState,
                                  CancelCallback cancelCallback,
                                  Object cancelState, int timeout);
        /// <summary>
        /// Takes the IAsyncResult returned by one of the BeginInvoke overloads.
        /// </summary>
        object EndInvoke(IAsyncResult result);
        object Cancel();
    }
    
    public delegate object WorkCallback(object arg);
}
