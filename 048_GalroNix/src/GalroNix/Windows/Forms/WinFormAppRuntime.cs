using System.Windows.Forms;
using GalroNix.Windows.Forms.Views;
using GalroNix.Windows.Views;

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

            // The view-model layer reaches its views through these Windows Forms parts.
            ViewModelService.Default.Service = new WinFormViewModelService();
            ViewModelService.Default.ViewBinders.Add(new FormViewModelBinder());
            ViewModelService.Default.ViewBinders.Add(new ControlViewModelBinder());
            ViewAdapterFactory.Providers.Add(new WinFormViewAdapterProvider());
        }
    }
}
