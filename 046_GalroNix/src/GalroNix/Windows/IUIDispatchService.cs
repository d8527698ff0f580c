using System;

namespace GalroNix.Windows
{
  /// <summary>
  /// Provides asynchronous dispatch to the UI thread of the application.
  /// </summary>
  public interface IUIDispatchService
  {
    /// <summary>
    /// True when view must be called through Invoke or BeginInvoke from the current thread.
    /// </summary>
    bool IsInvokeRequired(object view);
    object Invoke(Delegate executeDelegate, object view, params object[] parameters);
    /// <summary>
    /// Queues the call and returns without waiting, unlike Invoke which returns the result.
    /// </summary>
    void BeginInvoke(Delegate executeDelegate, object view, params object[] parameters);
    bool InvokeRequired { get; }
    /// <summary>
    /// View used for dispatch when no specific view is given.
    /// </summary>
    object DefaultView { get; set; }
  }
}
