/*
 * Helpers that build localizable actions, either from this assembly's resources or from an
 * existing action plus a command, and that run a plain delegate when a view command executes.
 */
using System;
using GalroNix.Framework;
using GalroNix.Windows.Input.Properties;


namespace GalroNix.Windows.Input
{
	public static class CommandUtils
	{
		internal static LocalizableAction CreateAction(string key)
		{
			return new LocalizableAction(Resources.ResourceManager, key);
		}
		public static LocalizableAction CreateAction(LocalizableAction localizableAction, ICommand command)
		{
			return localizableAction.Create(command);
		}

		public static void Bind(this IViewCommand command, Action action)
		{
			command.Executed += (s, e) => action();
		}
	}
}
