/*
 * Base for components that tie UI targets to commands, so that a target's event runs its command.
 * Each target maps to one CommandInfo in objectCommands. Binding installs a target handler the
 * first time a target appears, and subscribes to CanExecuteChanged the first time a command
 * appears, so a command shared by several targets is watched once. When a command reports a
 * change, every target bound to it goes to OnCommandCanExecuteChanged. Subclasses supply the
 * target hooks, and their event handlers call the Invoke methods, which look up the target and
 * pass its CommandInfo to CommandManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.Reflection;
using GalroNix.Windows.Input.Properties;

namespace GalroNix.Windows.Input
{
	[DesignTimeVisible(false), ToolboxItem(false)]
	public abstract class CommandBinderBase
		: Component, ICommandBinder
	{
		#region fields

		/// <summary>
		/// One entry per target, so binding a target that is already bound replaces its
		/// CommandInfo.
		/// </summary>
		protected ExDictionary<object, CommandInfo> objectCommands = new ExDictionary<object, CommandInfo>();

		#endregion

		#region command handler

		public virtual void BindTarget(object target, ICommand action)
		{
			BindTarget(target, new CommandInfo(action));
		}

		public virtual void BindTarget(object target, CommandInfo commandInfo)
		{
			DoBindTarget(target, commandInfo);
		}

		public virtual void UnBindTarget(object target, ICommand action)
		{
			DoUnBindTarget(target, action);
		}

		protected virtual void DoBindTarget(object target, ICommand commandInfo)
		{
			DoBindTarget(target, new CommandInfo(commandInfo));
		}

		protected virtual void DoBindTarget(object target, CommandInfo commandInfo)
		{
			var command = commandInfo.Command;
			// Both checks run before the map is written, so they see only earlier bindings.
			if(!IsTargetBound(target))
				AddTargetHandler(target, commandInfo);

			if(!IsCommandBound(command))
				AddCommandHandler(command);

			objectCommands[target] = commandInfo;
		}

		protected virtual void DoUnBindTarget(object target, ICommand command)
		{
			CommandInfo commandInfo = objectCommands.TryGetValue(target);
			// The entry goes first so that IsCommandBound below counts only the other targets, and
			// the command's handler is dropped only when the last target using it unbinds.
			objectCommands.Remove(target);

			RemoveTargetHandler(target, commandInfo);

			if(!IsCommandBound(command))
				RemoveCommandHandler(command);
		}

		protected virtual void AddCommandHandler(ICommand command)
		{
			command.CanExecuteChanged += command_CanExecuteChanged;
		}

		protected virtual void RemoveCommandHandler(ICommand command)
		{
			command.CanExecuteChanged -= command_CanExecuteChanged;
		}

		private void command_CanExecuteChanged(object sender, EventArgs e)
		{
			var command = sender as ICommand;
			Check.RequireNotNull(command);

			foreach(object target in ForEachComponent(command))
				OnCommandCanExecuteChanged(target, command);

		}

		/// <summary>
		/// Lazily yields the targets whose command is the same instance, since == on an interface
		/// type compares references.
		/// </summary>
		public IEnumerable ForEachComponent(ICommand command)
		{
			foreach(var item in objectCommands)
			{
				var commandItem = item;
				if(commandItem.Value.Command == command)
				{
					yield return item.Key;
				}
			}
		}

		protected virtual void OnCommandCanExecuteChanged(object target, ICommand command)
		{

		}

		protected virtual void AddTargetHandler(object target, CommandInfo commandInfo)
		{
			AddTargetHandler(target);
		}

		protected virtual void AddTargetHandler(object target)
		{

		}

		protected virtual void RemoveTargetHandler(object target, CommandInfo commandInfo)
		{
			RemoveTargetHandler(target);
		}

		protected virtual void RemoveTargetHandler(object target)
		{

		}

		#endregion

		protected void InvokeObjectCommandHandler(object target, EventArgs param)
		{
			InvokeObjectCommand(target);
		}

		public void InvokeObjectCommand(object target)
		{
			var commandInfo = objectCommands.TryGetValue(target);
			if(commandInfo == null)
				return;

			CommandManager.Execute(commandInfo);
		}

		protected void InvokeObjectCommand(object target, object param)
		{
			var commandInfo = objectCommands.TryGetValue(target);
			if(commandInfo == null)
				return;

			CommandManager.Execute(commandInfo, param);
		}

		protected void InvokeObjectCommandWithOptionalParam(object target, object param)
		{
			var commandInfo = objectCommands.TryGetValue(target);
			if(commandInfo == null)
				return;

			// A parameter stored with the binding wins: with CommandParameter 5 and param 7 the
			// command gets 5, and with none stored it gets 7.
			if(commandInfo.CommandParameter != null)
				param = commandInfo.CommandParameter;

			CommandManager.Execute(commandInfo, param);
		}

		public bool IsTargetBound(object target)
		{
			return objectCommands.ContainsKey(target);
		}

		/// <summary>
		/// Linear scan over all bindings, so each bind or unbind costs time in proportion to the
		/// number of bound targets.
		/// </summary>
		public bool IsCommandBound(ICommand command)
		{
			foreach(var commandInfo in objectCommands.Values)
			{
				if(commandInfo.Command == command)
					return true;
			}

			return false;
		}

		#region ICommandBinder 成员

		/// <summary>
		/// Defaults to false, and subclasses say which targets they can bind.
		/// </summary>
		public virtual bool Support(object target)
		{
			return false;
		}

		#endregion
	}
}
