/*
 * Binds Windows Forms controls by subscribing through reflection to a control event.
 * ReflectionExtender picks its name from the target, the CommandInfo and "Click", and firing that
 * event runs the bound command.
 */
using System;
using System.Windows.Forms;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Input
{
	public class ControlCommandBinder : GenericVisualCommandBinderBase<Control>
	{
		protected override void AddTargetHandler(object target, CommandInfo commandInfo)
		{
			string @event = GetEventHandlerEvent(target, commandInfo);

			ReflectionUtility.AddEventHandler<EventHandler>(target, @event, new EventHandler(InvokeObjectCommandHandler));
		}

		protected override void RemoveTargetHandler(object target, CommandInfo commandInfo)
		{
			string @event = GetEventHandlerEvent(target, commandInfo);

			// A fresh delegate to the same method and instance compares equal, so it removes the
			// one added.
			ReflectionUtility.RemoveEventHandler<EventHandler>(target, @event, new EventHandler(InvokeObjectCommandHandler));
		}

		protected string GetEventHandlerEvent(object target, CommandInfo commandInfo)
		{
			return ReflectionExtender.GetEventHandlerEvent(target, commandInfo, "Click");
		}
	}
}
