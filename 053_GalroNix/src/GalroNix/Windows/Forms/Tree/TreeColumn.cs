namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The column type the forms' designers create.
	/// </summary>
	public class TreeColumn : TreeItem
	{
	}
}
