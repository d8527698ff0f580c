using System;
using System.Collections.Generic;

namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// The services a program registers for the main window to find, each under the interfaces it has.
	/// </summary>
	public class ServiceLocator
	{
		public static bool IsEnabled;

		readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public void Register(object service)
		{
			foreach (Type type in service.GetType().GetInterfaces())
				services[type] = service;
		}

		/// <summary>
		/// Null while the locator is off or nothing of the type is registered.
		/// </summary>
		public T Resolve<T>() where T : class
		{
			object service;
			return IsEnabled && services.TryGetValue(typeof(T), out service) ? (T)service : null;
		}
	}

	/// <summary>
	/// A program's conversion, registered with the service locator.
	/// </summary>
	public interface IPresenter
	{
		WeConvertTransform Transform { get; }
	}
}
