/*
 * Runs the OK and Cancel commands for the profile-picking dialog. OK keeps the listing's selection
 * in selectedResult and closes the dialog with true, but only when that selection is a
 * ProfileItem. Cancel closes it with false. The listing is reached through the view cast to
 * ProfileDialog, so these commands work only while this view model is attached to that dialog.
 */
namespace Confirm;

#nullable disable warnings

using Logout;
using ProfileDialogs;
using Support;

using GalroNix.Windows.Input;

/// <summary>
/// 视图模型视图模型
/// </summary>
public partial class ConfirmViewModel : LogoutViewModel {
    ///  
    /// <summary>
    /// 视图初始
    /// </summary>
    public ConfirmViewModel() { }

    /// <summary>
    /// 确定
    /// </summary>
    public IViewCommand? CommandOK => this.commandOK ??= CreateViewCommand(StringTable.OkCommandName(), ConfirmSelection, CanConfirm);

    /// <summary>
    /// A folder or empty selection makes the `as` cast yield null, and the dialog stays open.
    /// </summary>
    private void ConfirmSelection() {
        // 选择结果
        this.selectedResult = Form.GetSelectedItem() as ProfileItem;
        if(this.selectedResult == null) {
            return;
        }

        // 模态窗口返回
        base.Close(true);
    }

    /// <summary>
    /// 列表视图模型
    /// </summary>
    private ListingViewModel Form => base.ViewAs<ProfileDialog>().listing.ViewModel;

    /// <summary>
    /// 取消
    /// </summary>
    public IViewCommand? CommandCancel => this.commandCancel ??= CreateViewCommand(StringTable.CancelCommandName(), CancelSelection, null, default(CommandDispatchMode), default(CommandStateUpdateMode));


    private void CancelSelection() {
        // 模态窗口返回
        base.Close(false);
    }


    /// <summary>
    /// Decides whether OK is enabled. Any non-null selection enables it, and ConfirmSelection then
    /// also requires that the selection is a ProfileItem.
    /// </summary>
    private bool CanConfirm(object parameter) {
        return this.Form.GetSelectedItem() != null;
    }
}
