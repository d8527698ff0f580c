/*
 * Extends the command binder so command state reaches the view. Binding or unbinding a ViewCommand
 * also notifies that command of the target. Every CanExecuteChanged becomes a SetEnabled call on
 * each bound target. The Set methods do nothing here, and subclasses map them onto their own
 * control type.
 */
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Input
{
	/// <summary>
	/// Base class for binders which bind view objects to view commands.
	/// </summary>
	public abstract class ViewCommandBinderBase
		: CommandBinderBase, IViewCommandBinder
	{
		public override void BindTarget(object target, CommandInfo commandInfo)
		{
			if (commandInfo.Command is ViewCommand)
				DoBindViewCommand(target, commandInfo.Command as ViewCommand);
			else
				// Any other command starts from what it can do now, as its later changes set it.
				SetEnabled(target, commandInfo.Command.CanExecute(null));

			// Once the first state is applied, the target is registered and its command is watched
			// for changes.
			DoBindTarget(target, commandInfo);
		}

		public override void UnBindTarget(object target, ICommand action)
		{
			// Other commands go through the base unbind, which reaches the same DoUnBindTarget but
			// sends no OnUnbindTarget notice.
			if(action is ViewCommand)
				UnBindViewCommand(target, (ViewCommand)action);
			else
				base.UnBindTarget(target, action);
		}

		protected override void OnCommandCanExecuteChanged(object target, ICommand command)
		{
			base.OnCommandCanExecuteChanged(target, command);

			// CanExecute is asked with a null parameter, so a bound CommandParameter plays no part
			// in the enabled state.
			SetEnabled(target, command.CanExecute(null));
		}

		#region IViewCommandBinder 成员

		public virtual void SetCaption(object extendee, string value)
		{

		}

		public virtual void SetEnabled(object extendee, bool value)
		{

		}

		public virtual void SetVisible(object extendee, bool value)
		{

		}

		public virtual void SetTooltip(object extendee, string value)
		{

		}

		public virtual void SetShortcut(object extendee, Keys value)
		{

		}

		public virtual void SetShowShortcut(object extendee, bool value)
		{

		}

		public virtual void SetChecked(object extendee, bool value)
		{

		}

		public virtual void SetImageIndex(object extendee, int imageIndex)
		{

		}

		protected virtual void DoBindViewCommand(object target, ViewCommand viewCommand)
		{
			viewCommand.OnBindTarget(target);
		}

		public void BindViewCommand(object target, ViewCommand viewCommand)
		{
			DoBindViewCommand(target, viewCommand);
			// Passes the command as ICommand, so a new CommandInfo without a parameter is created.
			DoBindTarget(target, viewCommand);

		}

		protected virtual void DoUnBindViewCommand(object target, ViewCommand viewCommand)
		{
			viewCommand.OnUnbindTarget(target);
		}
		public void UnBindViewCommand(object target, ViewCommand viewCommand)
		{
			DoUnBindViewCommand(target, viewCommand);
			DoUnBindTarget(target, viewCommand);
		}

		public virtual void EndInit(object target, ViewCommand viewCommand)
		{

		}
		#endregion
	}
}
