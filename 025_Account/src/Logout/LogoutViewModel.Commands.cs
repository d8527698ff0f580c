namespace Logout;

using GalroNix.Windows.Input;

public partial class LogoutViewModel {
    private IViewCommand? commandLogout;
    private IViewCommand? commandRefresh;

    /// <summary>
    /// Loads the account's folder tree again.
    /// </summary>
    public IViewCommand? CommandRefresh => this.commandRefresh ??= CreateViewCommand("Refresh", () => this.Run(SessionContext.Current.LoadDirectories));

    /// <summary>
    /// Ends the session; the views hear of it through the session's UserChanged.
    /// </summary>
    private void ExecuteLogout() {
        SessionContext.Current.Logout();
    }
}
