namespace FoundationLibrary.Collection
{
	/// <summary>
	/// An indexed list of objects.
	/// </summary>
	public interface IDentList
	{
		int Count { get; }
		object this[int index] { get; set; }
	}
}
