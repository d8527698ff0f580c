/*
 * Declares paired BeginEvent and EndEvent calls that implementing lists must provide.
 */
namespace GalroNix.Framework.ComponentModel
{
	public interface IExtensionItemList
	{
		void BeginEvent();
		void EndEvent();
	}
}
