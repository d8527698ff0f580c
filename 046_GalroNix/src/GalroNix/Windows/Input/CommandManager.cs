/*
 * Keeps static, process-wide command state: a registry of built-in action types grouped by
 * category, a list of bound commands, and the registered ComponentCommandManagers. BindCommand
 * asks CommandBinderManager for a binder for the target, binds the target, and records the
 * command. Recording a new command hooks Application.Idle once, outside design mode. From then on,
 * idle events call UpdateState at most once per 200 ms, which refreshes ViewCommands in Auto mode.
 * The private constructor fills the category registry and runs only on the first
 * GetActionCategories call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;
namespace GalroNix.Windows.Input
{
/// <summary>
/// CommandManager负责命令的执行和绑定,以及统一管理所有ICommand
/// </summary>
public class CommandManager
  {
    #region 类别和动作 //////////////////////////////////

    /// <summary>
    /// Maps a category name to a nested SortedList. The nested list's key is the action type's
    /// Type.ToString() text and its value is the Type, so both levels stay sorted by key.
    /// </summary>
    private static SortedList _ActionCategories = new SortedList(5);

    /// <summary>
    /// Gets the action catagories.
    /// Key:UI组,如编辑,文件,窗体等 Value:动作列表,如剪切,复制,粘贴等
    /// </summary>
    /// <returns></returns>
    public static SortedList GetActionCategories()
    {
      // Creating the singleton runs the built-in RegisterAction calls, so the registry is filled
      // on first access. Types registered earlier through RegisterAction remain, because
      // registration only adds missing keys.
      if (_Manager == null)
        _Manager = new CommandManager();
      return _ActionCategories;
    }

    #endregion //=============================
    static CommandManager _Manager;
    /// <summary>
    /// Nullable so that design mode is computed on the first read and then cached. A
    /// ComponentCommandManager registered later with DesignMode set does not change the cached
    /// answer.
    /// </summary>
    private static bool? isDesignMode = null;
    private static bool IdleHooked;
    private static WeakList<ICommand> commands = new WeakList<ICommand>();
    /// <summary>
    /// Throttles idle-driven UpdateState calls: idle events within 200 ms of the last refresh are
    /// skipped.
    /// </summary>
    private static TimeSpan minInterval = TimeSpan.FromMilliseconds(200);
    /// <summary>
    /// MinValue makes the first idle event always pass the interval check.
    /// </summary>
    private static DateTime previousStateUpdateTime = DateTime.MinValue;

    #region 管理ActionComponents
    public static ExList<ComponentCommandManager> ComponentCommandManagers = new ExList<ComponentCommandManager>();

    /// <summary>
    /// ThreadStatic, so each thread sees only the command that Execute is running on that thread.
    /// </summary>
    [ThreadStatic]
    public static CommandInfo CurrentCommand;

    /// <summary>
    /// Gets a value indicating whether this instance is design mode.
    /// </summary>
    /// <value><c>true</c> if this instance is design mode; otherwise, <c>false</c>.</value>
    public static bool IsDesignMode
    {
      get
      {
        if (!isDesignMode.HasValue)
        {
          isDesignMode = CheckDesignMode();
        }
        return isDesignMode.Value;
      }
    }
    protected static bool CheckDesignMode()
    {
      // Any one registered manager in design mode makes the whole manager report design mode.
      foreach (ComponentCommandManager manager in ComponentCommandManagers)
      {
        if (manager.DesignMode)
        {
          return true;
        }
      }
      if (DesignModeUtils.IsDesignMode)
        return true;
      return false;
    }

    private CommandManager()
    {
      RegisterAction("Internet", typeof(BrowseUrlAction));
      RegisterAction("Edit", typeof(EditCopyAction));
      RegisterAction("Edit", typeof(EditCutAction));
      RegisterAction("Edit", typeof(EditPasteAction));
      RegisterAction("Edit", typeof(EditSelectAllAction));
      RegisterAction("Edit", typeof(EditUndoAction));
      RegisterAction("Edit", typeof(EditClearAction));

      RegisterAction("Window", typeof(WindowCloseAction));
      RegisterAction("Window", typeof(WindowArrangeAction));
      RegisterAction("Window", typeof(WindowCascadeAction));
      RegisterAction("Window", typeof(WindowMinimizeAllAction));
      RegisterAction("Window", typeof(WindowTileHorizontalAction));
      RegisterAction("Window", typeof(WindowTileVerticalAction));

      RegisterAction("ListBox", typeof(ListClearAction));
      RegisterAction("ListBox", typeof(ListDeleteSelectionAction));
      RegisterAction("ListBox", typeof(ListSelectAllAction));
      RegisterAction("ListBox", typeof(ListCopySelectionAction));
      RegisterAction("ListBox", typeof(ListMoveSelectionAction));

      RegisterAction("DataSource", typeof(DataSourceAction));
      RegisterAction("DataSource", typeof(DataSourceMoveFirstAction));
      RegisterAction("DataSource", typeof(DataSourceMovePreviousAction));
      RegisterAction("DataSource", typeof(DataSourceMoveNextAction));
      RegisterAction("DataSource", typeof(DataSourceMoveLastAction));
      RegisterAction("DataSource", typeof(DataSourceAddNewAction));
      RegisterAction("DataSource", typeof(DataSourceDeleteAction));
    }

    public static void RegisterAction(string category, Type actionType)
    {
      // The non-generic SortedList indexer returns null for a missing key, so a category's list is
      // created and added on its first use.
      SortedList list = (SortedList)_ActionCategories[category];
      if (list == null)
      {
        list = new SortedList(5);
        _ActionCategories.Add(category, list);
      }
      // A second registration of the same type within one category is ignored. The same type can
      // still appear under several categories.
      if (!list.ContainsKey(actionType.ToString()))
      {
        //添加
        list.Add(actionType.ToString(), actionType);
      }
    }
    #endregion //本机支持


    #region 命令执行和绑定 //////////////////////////////////

    public static void Execute(CommandInfo commandInfo)
    {
      ICommand command = commandInfo.Command;
      if (command == null)
        return;
      // Publishes the executing CommandInfo so that code run by the command can read it, then
      // resets it to null.
      CurrentCommand = commandInfo;
      command.Execute(commandInfo.CommandParameter);
      CurrentCommand = null;
    }
    /// <summary>
    /// Same as the overload above, but passes param instead of commandInfo.CommandParameter.
    /// </summary>
    public static void Execute(CommandInfo commandInfo,object param)
    {
      ICommand command = commandInfo.Command;
      if (command == null)
        return;
      CurrentCommand = commandInfo;
      command.Execute(param);
      CurrentCommand = null;
    }
    #region 动作绑定
    /// <summary>
    /// Binds action and target. examples: button1, menuItem1.
    /// </summary>
    public static void BindCommand(object target, ICommand command)
    {
      // Wraps the command in a new CommandInfo and delegates to the CommandInfo overload.
      BindCommand(target, new CommandInfo(command));
    }
    public static void BindCommand(object target, CommandInfo commandInfo)
    {
      // A null target, or a target with no matching binder, is ignored. Its command is then not
      // recorded for idle state updates.
      if(target!=null)
      {
        ICommandBinder commandBinder = CommandBinderManager.GetCommandBinder(target, commandInfo.Command);
        if(commandBinder!=null)
        {
          commandBinder.BindTarget(target, commandInfo);
            RegisterCommand(commandInfo.Command);
        } 
      }
    }
    #endregion //动作绑定

    #region 活动状态监视
    private static void HookIdle()
    {
        // The IdleHooked flag makes the handler attach at most once per process, and it never
        // attaches in design mode.
        if (IsDesignMode || IdleHooked)
            return;
        Application.Idle += new EventHandler(Application_Idle);
        IdleHooked = true;
    }
      private static IEnumerable<ICommand> Commands
      {
          get { return commands.Backward; }
      }
      private static void RegisterCommand(ICommand command)
      {
          // AddSingle returning true means the command was newly added. Only then is the idle hook
          // attempted.
          if (commands.AddSingle(command))
              HookIdle();
      }
    private static void Application_Idle(
      object sender, EventArgs e)
    {
      if (IsDesignMode)
        return;
      // Example: if the last refresh was at t, an idle event at t+150 ms does nothing. At t+250 ms
      // the states refresh and the timestamp moves to the time after that refresh.
      if (DateTime.Now - previousStateUpdateTime > minInterval)
      {
        UpdateState();
        previousStateUpdateTime = DateTime.Now;
      }
    }
    /// <summary>
    /// Fires the idle handlers.
    /// </summary>
    public static void UpdateState()
    {
        // Only ViewCommands whose UpdateMode is Auto refresh here; other commands are left
        // alone.
        foreach (ICommand commandBinding in Commands)
        {
            if (commandBinding is ViewCommand && ((ViewCommand)commandBinding).UpdateMode == CommandStateUpdateMode.Auto)
            {
                ((ViewCommand)commandBinding).UpdateState();
            }
        }
    }
    #endregion //活动状态监视

    #region 动作解绑
    /// <summary>
    /// UnBinds action and target. examples: button1, menuItem1.
    /// </summary>
    public static void UnbindCommand(object target, ICommand command)
    {
      ICommandBinder commandBinder = CommandBinderManager.GetCommandBinder(target, command);
      if(commandBinder!=null)
      {
        // Only the binder is detached. The command stays in the list that UpdateState walks.
        commandBinder.UnBindTarget(target, command);
      }
    }
    #endregion //动作绑定

    #region 注册动作组件
    /// <summary>
    /// Registers the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    public static void Register(ComponentCommandManager item)
    {
      ComponentCommandManagers.AddSingle(item);
    }
    /// <summary>
    /// Unregisters the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    public static void Unregister(ComponentCommandManager item)
    {
      ComponentCommandManagers.Remove(item);
    }
    #endregion //注册对象

    #region 动作有效性
    /// <summary>
    /// Localizes this instance.
    /// </summary>
    public static void Localize()
    {
      foreach(ComponentCommandManager item in ComponentCommandManagers)
      { 
        item.Localize();
      }
    }
    /// <summary>
    /// Disables the action.
    /// </summary>
    /// <param name="component">The component.</param>
    public static void DisableCommand(object component)
    {
      // Looks up the view binder for the component rather than a command binder. A component with
      // no binder is left unchanged.
      IViewCommandBinder binder = CommandBinderManager.GetActionBinder(component);
      if(binder!=null)
      {
        binder.SetEnabled(component, false);
      }
    }
    #endregion
   

   #region 快捷方式相关
    public static void UpdateShortcuts()
    {
      foreach(ComponentCommandManager item in ComponentCommandManagers)
      {
        item.UpdateShortcuts();
      }
    }
    #endregion//快捷方式相关

    #endregion //命令执行和绑定
  }
}
