using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// How a tree builds its model from a data source: Path names the property that holds each
	/// object's children; without it the data is a flat list.
	/// </summary>
	public class ModelDataSourceSettings : ItemBindingInfo, IOwnedComponent
	{
		private object _owner;

		object IOwnedComponent.GetOwner()
		{
			return _owner;
		}

		void IOwnedComponent.SetOwner(object owner)
		{
			_owner = owner;
		}
	}
}
