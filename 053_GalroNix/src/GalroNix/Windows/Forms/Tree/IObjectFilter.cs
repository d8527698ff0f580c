namespace GalroNix.Windows.Forms.Tree
{
	public interface IObjectFilter
	{
		bool Accept(object item);
	}
}
