/*
 * Declares an untyped pair of calls for reading and writing a value.
 */
namespace GalroNix.Drawing.ColorTables
{
	public interface IDataProxy
	{
		object GetValue();
		void SetValue(object data);
	}
}
