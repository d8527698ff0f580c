/*
 * Feeds each ViewMappingAttribute it is given into the ViewModelService passed at construction,
 * registering the attribute's model type against its view type.
 */
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Views
{
	public class ViewMappingAttributeProcessor : AssemblyAttributeProcessor<ViewMappingAttribute>
	{
		public ViewModelService Service;

		public ViewMappingAttributeProcessor(ViewModelService service)
		{
			this.Service = service;
		}

		public override void ProcessAttribute(ViewMappingAttribute attribute)
		{
			this.Service.RegisterView(attribute.ModelType, attribute.ViewType);
		}
	}
}
