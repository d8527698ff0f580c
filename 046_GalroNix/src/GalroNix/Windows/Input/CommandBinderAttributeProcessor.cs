using System;
using GalroNix.Framework.Reflection;
using System.Reflection;

namespace GalroNix.Windows.Input
{
	public class CommandBinderAttributeProcessor : AssemblyAttributeProcessor<CommandBinderAttribute>
	{
		public override void ProcessAttribute(CommandBinderAttribute attribute)
		{
			LoadBinder(attribute.TargetType);
		}

		/// <summary>
		/// Loads every type in the assembly marked with CommandBinderSupportAttribute.
		/// </summary>
		private void LoadBindersBySearch(Assembly assembly)
		{
			foreach (Type type in TypeUtility.EnumerateTypeWithAttribute<CommandBinderSupportAttribute>(assembly.GetTypes()))
			{
				LoadBinder(type);
			}
		}

		private void LoadBinder(Type type)
		{
			CommandBinderManager.RegisterBinder(type);
		}
	}
}
