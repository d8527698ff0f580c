/*
 * Creates a new view object for each save, open or folder dialog request, choosing
 * FolderBrowserViewEx whenever its Support flag is true. An owner is accepted only if it is null
 * or yields a Win32 window.
 */
using System.Windows.Forms;
using GalroNix.Windows.Forms.Views;
using GalroNix.Windows.Forms;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms
{
	public class WinFormSystemDialogService : ISystemDialogService
	{
        public ISaveFileView SaveFileDialog()
		{
			return new SaveFileView();
		}
		public IOpenFileView  OpenFileDialog()
		{
			return new OpenFileView();
		}
		
		public bool SupportOwner(object owner)
		{
			if(owner==null)return true;
			if(ViewUtility.GetWin32Window(owner)!=null)
			{
				return true;
			}
			return false;
		}
        public IFolderBrowserView FolderBrowserDialog()
		{
            if (FolderBrowserViewEx.Support)
            {
                return new FolderBrowserViewEx();
            }
            else
            {
                return new FolderBrowserView();
            }
		}
	}
}
