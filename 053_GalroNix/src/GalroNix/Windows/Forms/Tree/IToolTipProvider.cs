namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Gives the tooltip of a cell when its node control has none.
	/// </summary>
	public interface IToolTipProvider
	{
		string GetToolTip(TreeNodeAdv node, ColumnBase control);
	}
}
