/*
 * Static registry that maps control types to the binders that attach commands to them. The static
 * constructor registers the built-in Windows Forms binders. Outside design mode it also starts the
 * attribute processor, which adds binders found through attributes. GetActionBinder looks a
 * control up by exact type, then by any registered base type, then falls back to DefaultBinder.
 */
using System.Windows.Forms;
using GalroNix.Framework.Collections;
using System;
using GalroNix.Framework.Reflection;
using System.Reflection;

namespace GalroNix.Windows.Input
{
	public class CommandBinderManager
	{
		static CommandBinderAttributeProcessor attributeProcessor;
		static ExDictionary<Type, IViewCommandBinder> commandBinders = new ExDictionary<Type, IViewCommandBinder>();
		public static ReflectionExtender DefaultBinder = new ReflectionExtender();

		static CommandBinderManager()
		{
			RegisterBinder(typeof(ButtonBase), new ButtonBaseExtender());
			RegisterBinder(typeof(MenuItem), new MenuItemExtender());
			RegisterBinder(typeof(ToolBarButton), new ToolbarButtonExtender());
			RegisterBinder(typeof(ToolStripSplitButton), new ToolStripSplitButtonExtender());
			RegisterBinder(typeof(ToolStripButton), new ToolStripButtonExtender());
			RegisterBinder(typeof(ToolStripMenuItem), new ToolStripMenuItemExtender());
			RegisterBinder(typeof(Control), new ControlCommandBinder());

			if (CommandManager.IsDesignMode == false)
			{
				attributeProcessor = new CommandBinderAttributeProcessor();
				attributeProcessor.Start();
			}
		}

		public static void RegisterBinder(Type ctrlType, IViewCommandBinder extender)
		{
			// A type registered again (by the attribute scan and by its library) keeps the last binder.
			commandBinders[ctrlType] = extender;
		}

		/// <summary>
		/// Registers a type only when it carries CommandBinderSupportAttribute and its instance
		/// implements IViewCommandBinder. The binder is stored under the attribute's TargetType,
		/// not under its own type. Activator.CreateInstance needs a public parameterless
		/// constructor.
		/// </summary>
		public static void RegisterBinder(Type type)
		{
			CommandBinderSupportAttribute commandBinderSupportAttribute
				= AttributeUtility.GetCustomAttribute<CommandBinderSupportAttribute>(type);

			if (commandBinderSupportAttribute == null)
			{
				return;
			}

			IViewCommandBinder commandBinder = Activator.CreateInstance(type) as IViewCommandBinder;

			if (commandBinder == null)
			{
				return;
			}

			RegisterBinder(commandBinderSupportAttribute.TargetType, commandBinder);
		}

		internal static IViewCommandBinder GetActionBinder(object extendee)
		{
			if (extendee == null)
			{
				return null;
			}

			Type type = extendee.GetType();

			{
				IViewCommandBinder extender = (IViewCommandBinder)commandBinders.TryGetValue(type);

				if (extender != null)
				{
					return extender;
				}
			}

			// The first key, in the dictionary's enumeration order, that is the type or one of its
			// bases wins. No closer base is preferred, so a Button subclass may resolve to the
			// Control binder or to the ButtonBase one.
			foreach (Type supportType in commandBinders.Keys)
			{
                if (TypeUtility.IsClassOrSubClass(type, supportType))
				{
					IViewCommandBinder extender = commandBinders[supportType];
					return extender;
				}
			}

			if (DefaultBinder != null && DefaultBinder.Support(extendee) == true)
			{
				return DefaultBinder;
			}

			return null;
		}

		/// <summary>
		/// Both overloads return null when the binder found does not also implement ICommandBinder.
		/// </summary>
		public static ICommandBinder GetCommandBinder(object extendee, GalroNix.Framework.ICommand command)
		{
			return GetActionBinder(extendee) as ICommandBinder;
		}

		public static ICommandBinder GetCommandBinder(object extendee)
		{
			return GetActionBinder(extendee) as ICommandBinder;
		}

		public static bool IsSupport(object extendee)
		{
			// In design mode every object counts as supported, with no lookup.
			if (CommandManager.IsDesignMode == true)
			{
				return true;
			}

			return (GetActionBinder(extendee) != null);
		}
	}
}
