namespace GalroNix.Text
{
	/// <summary>
	/// Looks up a value by name, for example during text formatting.
	/// </summary>
	public interface INameValueProvider
	{
		object GetValue(string name);
	}
}
