using App.Main;

namespace StartupManagement
{
    /// <summary>
    /// The view model of the main window's ribbon tabs: the window is 001's uninstaller list, so
    /// its tabs' commands sit beside the list's.
    /// </summary>
    public class MainFormRibbonTabBase : MainFormViewModel
    {
    }
}
