using System;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Hover input on the tree; MouseArgs is null when the pointer left every node control. A
	/// handler sets Cancel to keep the tree from showing its own tooltip.
	/// </summary>
	public class ValueChangeEventArgs : EventArgs
	{
		public RowChangeEventArgs MouseArgs { get; set; }

		public bool Cancel { get; set; }
	}
}
