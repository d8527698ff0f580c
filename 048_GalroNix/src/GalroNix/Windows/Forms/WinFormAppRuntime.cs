using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Sets up Windows Forms for the process; call it before the first window is created.
    /// </summary>
    public static class WinFormAppRuntime
    {
        public static void Startup(bool enableVisualStyles)
        {
            if (enableVisualStyles)
            {
                Application.EnableVisualStyles();
            }
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
