using System;
using System.Windows.Forms;
using System.Threading;
using GalroNix.Services;

namespace GalroNix.Windows
{
  /// <summary>
  /// Application lifetime contract: startup, shutdown, activation and the UI thread.
  /// </summary>
  public interface IApplicationService
  {
    string StartupPath { get; }
    event EventHandler Startup;
    event EventHandler Exit;
    event EventHandler Idle;
    /// <summary>
    /// Raised for unhandled exceptions on the UI thread, as with the Windows Forms thread exception
    /// event.
    /// </summary>
    event ThreadExceptionEventHandler ThreadException;
    object MainView { get; }

    /// <summary>
    /// The active view
    /// </summary>
    /// <remarks>All modal Windows (like dialogs) are considered active.</remarks>
    object ActiveView { get; }
    event EventHandler Deactivated;
    event EventHandler Activated;

    /// <summary>
    /// True when the caller runs on the thread that owns the UI.
    /// </summary>
    bool IsUIThread { get; }

    /// <summary>
    /// Shutdown the appication
    /// </summary>
    void Shutdown();

    /// <summary>
    /// Starts the application.
    /// </summary>
    void Run();


    /// <summary>
    /// Starts the application using the specified view.
    /// </summary>
    /// <param name="view">The view to use.</param>
    void Run(object view);

    /// <summary>
    /// Processes pending window messages; code running inside it can be reentered by UI events.
    /// </summary>
    void DoEvents();
  }
}
