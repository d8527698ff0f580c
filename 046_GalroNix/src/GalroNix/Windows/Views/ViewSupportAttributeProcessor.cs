/*
 * Finds types marked with ViewSupportAttribute in an assembly and registers each one with a
 * ViewModelService. ProcessAssembly passes over assemblies for which
 * AssemblyUtility.IsAssemblyReference against the attribute's own assembly is false.
 * LoadByTypeSearch enumerates the marked types, reads each type's attribute and hands it to the
 * overridable ProcessAttribute.
 */
namespace GalroNix.Windows.Views {
	using System;
	using System.Reflection;
	using GalroNix.Framework;
	using GalroNix.Framework.Services;
	using GalroNix.Framework.Reflection;

	public class ViewSupportAttributeProcessor : AssemblyAttributeProcessor<ViewSupportAttribute> {
		public ViewModelService Service;
		private Assembly currentAssembly;
		
		public ViewSupportAttributeProcessor(ViewModelService service) {
			Service = service;
			currentAssembly = typeof(ViewSupportAttribute).Assembly;
		}

		public override void ProcessAssembly(Assembly assembly) {
			if (!AssemblyUtility.IsAssemblyReference(assembly, currentAssembly))
				return;
			LoadByTypeSearch(assembly);
		}
		
		public void LoadByTypeSearch(Assembly assembly) {
			try {
				foreach (var item in TypeUtility.EnumerateTypeWithAttribute<ViewSupportAttribute>(assembly.GetTypes())) {
					var attribute = AttributeUtility.GetCustomAttribute<ViewSupportAttribute>(item, false);
					if (attribute == null)
						continue;
					ProcessAttribute(attribute, item);
				};
			} catch (Exception err) {
				LoggingService.FatalFormatted("Loading Assembly Error:{0}", err.Message);
			}
		}
		
		public virtual void ProcessAttribute(ViewSupportAttribute attribute, Type target) {
			Service.RegisterView(attribute, target);
		}
		
	}
}
