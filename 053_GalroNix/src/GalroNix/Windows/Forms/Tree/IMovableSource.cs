using System.Collections;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A data source whose items can be moved, so nodes dragged within the tree reorder it.
	/// </summary>
	public interface IMovableSource
	{
		/// <summary>
		/// Moves the items before target; a null target moves them to the end.
		/// </summary>
		void MoveToCurrent(IEnumerable items, object target);
	}
}
