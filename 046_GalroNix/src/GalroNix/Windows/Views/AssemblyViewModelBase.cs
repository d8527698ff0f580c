namespace GalroNix.Windows.Views
{
	using System;
	using System.Windows.Forms;
	using System.Resources;

	using GalroNix.Framework;
	using GalroNix.Framework.ComponentModel;
	using GalroNix.Windows.Input;

	using GalroNix.Framework.Services;
	
	#region class - AssemblyViewModelBase -

	public class AssemblyViewModelBase : ViewModelBase
	{
		#region CreateCommand

		/// <summary>
		/// 基于命令键值来创建命令。
		/// </summary>
		public string CommandIdBase;

		public IViewCommand CreateViewCommand(string key, Action action, Predicate<object> canExecute = null, CommandDispatchMode invokeMode = CommandDispatchMode.Default, CommandStateUpdateMode updateMode = CommandStateUpdateMode.Auto)
		{
			// The other settings use the three-argument overload, then dispatch and update modes
			// are set on the result.
			IViewCommand command = CreateViewCommand(key, action, canExecute);
			command.DispatchMode = invokeMode;
			command.UpdateMode = updateMode;
			return command;
		}

		/// <summary>
		/// 创建非界面线程调用的命令（仅当需要执行非界面操作且不会受到线程并发影响时使用）。
		/// </summary>
		public IViewCommand CreateNonUICommand(string key, Action action)
		{
			// Dispatch mode is NonUI, so the action does not run on the UI thread.
			return CreateViewCommand(
				key, action, null,
				CommandDispatchMode.NonUI);
		}

		/// <summary>
		/// 创建带有快捷键的命令。
		/// </summary>
		public IViewCommand CreateViewCommand(string key, Action action, Shortcut shortcut)
		{
			return InitCommand(CreateViewCommand(
				key, action, null,
				CommandDispatchMode.Default), (Keys)shortcut);
		}

		/// <summary>
		/// 创建带有快捷键的命令。
		/// </summary>
		public IViewCommand CreateViewCommand(string key, Action action, Keys shortcut)
		{
			return InitCommand(CreateViewCommand(
				key, action, null,
				CommandDispatchMode.Default), shortcut);
		}

		/// <summary>
		/// 创建命令。
		/// </summary>
		public IViewCommand CreateViewCommand(Action action)
		{
			return CreateViewCommand(action, null);
		}
		/// <summary>
		/// 创建命令。
		/// </summary>
		public IViewCommand CreateViewCommand(Action action, Predicate<object> canExecuteDelegate)
		{
			return CreateViewCommand((Action<object>)DelegateUtility.Convert(action), canExecuteDelegate);
		}
		/// <summary>
		/// 创建命令。
		/// </summary>
		public IViewCommand CreateViewCommand(string key, Action action, Predicate<object> canExecuteDelegate)
		{
			return InitId(CreateViewCommand(action, canExecuteDelegate), key);
		}

		/// <summary>
		/// 创建命令。
		/// </summary>
		public IViewCommand CreateViewCommand(string key, Action action, Predicate<object> canExecuteDelegate, Keys shortcut)
		{
			var command = CreateViewCommand(key, action, canExecuteDelegate);
			// Shortcut and Id are set only on ViewCommand; other command types are returned
			// unchanged.
			if(command is ViewCommand)
				((ViewCommand)command).ShortCut = shortcut;
			return command;
		}

		/// <summary>
		/// 创建命令。
		/// </summary>
		public IViewCommand CreateViewCommand(string key, Action<object> action)
		{
			return CreateViewCommand(key, action, null, Keys.None);
		}
		/// <summary>
		/// 创建命令。
		/// </summary>
		public IViewCommand CreateViewCommand(string key, Action<object> action, Predicate<object> canExecuteDelegate = null, Keys shortcut = Keys.None)
		{
			return InitCommand(InitId(CreateViewCommand(action, canExecuteDelegate), key), shortcut);
		}

		/// <summary>
		/// 创建命令。
		/// </summary>
		public IViewCommand CreateViewCommand(string key, Action<object> action, Keys shortcut)
		{
			return InitCommand(CreateViewCommand(key, action, null, Keys.None), shortcut);
		}
		/// <summary>
		/// 创建命令。
		/// </summary>
		public IViewCommand CreateViewCommand(Action<object> action, Predicate<object> canExecuteDelegate)
		{
			return new ViewCommand() { ExecuteDelegate = action, CanExecuteDelegate = canExecuteDelegate };
		}

		IViewCommand InitCommand(IViewCommand command, Keys shortcut)
		{
			if (command is ViewCommand)
				((ViewCommand)command).ShortCut = shortcut;
			return command;
		}

		protected IViewCommand InitId(IViewCommand command, string id)
		{
			if (command is ViewCommand)
			{
				// With a CommandIdBase of "Edit", the key "Copy" becomes the id "Edit.Copy"; an
				// empty base leaves the key as it is.
				if (!string.IsNullOrEmpty(CommandIdBase))
					id = CommandIdBase + "." +id;

				((ViewCommand)command).Id = id;
			}
				
			return command;
		}

		#endregion

		/// <returns>资源管理器</returns>
		protected virtual ResourceManager GetResourceManager() { return null; }
	}

	#endregion
}
