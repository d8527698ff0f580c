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
		/// Besides the assembly attributes, the types marked with CommandBinderSupportAttribute are
		/// loaded from this assembly and from those that reference it.
		/// </summary>
		public override void ProcessAssembly(Assembly assembly)
		{
			base.ProcessAssembly(assembly);
			Assembly binderAssembly = typeof(CommandBinderSupportAttribute).Assembly;
			if (assembly == binderAssembly || GalroNix.Framework.AssemblyUtility.IsAssemblyReference(assembly, binderAssembly))
				LoadBindersBySearch(assembly);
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
