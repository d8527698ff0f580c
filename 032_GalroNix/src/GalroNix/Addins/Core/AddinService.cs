using System.Linq;
using Mono.Addins;

namespace GalroNix.Addins.Core
{
	/// <summary>
	/// The application's add-ins (Mono.Addins): the nodes an extension path holds, found by id.
	/// With no add-ins installed a path holds none.
	/// </summary>
	public static class AddinService
	{
		/// <summary>
		/// Null when the path holds no node of the id and type.
		/// </summary>
		public static T FindNode<T>( string path, string id ) where T : ExtensionNode
		{
			if( !AddinManager.IsInitialized )
				AddinManager.Initialize();
			return AddinManager.GetExtensionNodes( path ).OfType<T>().FirstOrDefault( node => node.Id == id );
		}

		/// <summary>
		/// A new instance of the type the node names, or null when there is no such node.
		/// </summary>
		public static T GetObject<T>( string path, string id ) where T : class
		{
			InstanceExtensionNode node = FindNode<InstanceExtensionNode>( path, id );
			return node == null ? null : node.CreateInstance() as T;
		}
	}
}
