/*
 * Declares a hot-key blacklist type whose constructor does nothing.
 */
using System.Windows.Forms;
using GalroNix.Framework.Collections;
namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	public class HotKeyBlackList
	{
		public HotKeyBlackList()
		{
			
		}
    }
}
