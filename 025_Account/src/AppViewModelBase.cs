using System;
using GalroNix.Windows.Forms.Widgets;
using GalroNix.Windows.Views;

/// <summary>
/// The base of WeBoxNet's view models: commands made by key (AssemblyViewModelBase), and jobs on the
/// session whose errors are shown to the user.
/// </summary>
public class AppViewModelBase : AssemblyViewModelBase {
    protected void Run(Action job) {
        try {
            job();
        } catch (Exception ex) {
            CommonWidgetService.ShowError(ex);
        }
    }
}
