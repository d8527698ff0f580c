namespace Logout;

using Support;
using GalroNix.Windows.Input;

/// <summary>
/// 登录 注销视图模型
/// </summary>
public partial class LogoutViewModel : AppViewModelBase {
    ///  
    /// <summary>
    /// 视图初始
    /// </summary>
    public LogoutViewModel() {

    }

    /// <summary>
    /// 注销
    /// </summary>
    public IViewCommand? CommandLogout => this.commandLogout ??= CreateViewCommand(StringTable.LogoutKey(), ExecuteLogout, null, default(CommandDispatchMode), default(CommandStateUpdateMode));
}
