using GalroNix.Framework.Timers;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// The Windows Forms timer as an ITimer: Tick runs on the UI thread.
    /// </summary>
    public class FormTimer : System.Windows.Forms.Timer, ITimer
    {
    }
}
