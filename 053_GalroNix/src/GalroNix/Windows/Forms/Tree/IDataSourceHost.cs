namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A control that shows the data named by DataSource and DataMember.
	/// </summary>
	public interface IDataSourceHost
	{
		object DataSource { get; set; }

		string DataMember { get; set; }
	}
}
