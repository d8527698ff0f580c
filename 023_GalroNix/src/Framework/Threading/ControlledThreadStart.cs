namespace GalroNix.Framework.Threading
{
    /// <summary>
    /// A delegate represents the start of  the controlled thread.
    /// </summary>
    /// <param name="controller"> The controller of thread. </param>
    /// <param name="state"> The data to be used in delegate function. </param>
	public delegate void ControlledThreadStart(ThreadController controller, object state);
}
