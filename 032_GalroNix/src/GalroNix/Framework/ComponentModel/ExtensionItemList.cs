using System.Collections.Generic;
using System.Linq;
using Mono.Addins;

namespace GalroNix.Framework.ComponentModel
{
	/// <summary>
	/// The nodes of type T on one extension path (Mono.Addins). While tracking, it is read again
	/// when add-ins loaded or unloaded later change the path.
	/// </summary>
	public class ExtensionItemList<T> : List<T> where T : ExtensionNode
	{
		string _path;

		public ExtensionItemList( string path, bool track )
		{
			if( !AddinManager.IsInitialized )
				AddinManager.Initialize();
			this._path = path;
			this.Load();
			if( track )
				AddinManager.ExtensionChanged += delegate( object sender, ExtensionEventArgs args )
				{
					if( args.PathChanged( this._path ) )
						this.Load();
				};
		}

		void Load()
		{
			this.Clear();
			this.AddRange( AddinManager.GetExtensionNodes( this._path ).OfType<T>() );
		}
	}
}
