namespace Confirm;

using GalroNix.Windows.Input;

public partial class ConfirmViewModel {
    private IViewCommand commandOK;
    private IViewCommand commandCancel;

    /// <summary>
    /// The file chosen with OK; null until then.
    /// </summary>
    private ProfileItem selectedResult;
}
