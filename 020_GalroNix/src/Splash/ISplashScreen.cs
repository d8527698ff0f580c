using System.Windows.Forms;

namespace Splash
{
    /// <summary> Defines a host that shows a splash screen while the application starts. </summary>
    public interface ISplashScreen
    {
        /// <summary>
        /// Closes the splash screen shown while the application starts.
        /// </summary>
        void CloseSplash();
    }
}
