namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The column type the forms' designers create.
	/// </summary>
	public class TreeColumn : TreeItem
	{
		/// <summary>
		/// The node control whose values the column sorts by; without one, the first of its node
		/// controls that gives a value.
		/// </summary>
		public ColumnBase SortControl { get; set; }
	}
}
