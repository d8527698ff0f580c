/*
 * Wraps a folder browser dialog behind the folder-browser view interface. The path, description
 * and root folder pass straight through to the dialog. Showing it returns a nullable bool
 * converted from the dialog result.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Views;
using IFolderBrowserView=GalroNix.Windows.IFolderBrowserView;

namespace GalroNix.Windows.Forms
	{
	public class FolderBrowserView : IFolderBrowserView, IDisposable
		{
		private readonly FolderBrowserDialog dialog = new FolderBrowserDialog ();
		public string SelectedPath {get {return dialog.SelectedPath;} set {dialog.SelectedPath = value;}}
		public string Description {get {return dialog.Description;} set {dialog.Description = value;}}
		public System.Environment.SpecialFolder RootFolder {get {return dialog.RootFolder;} set {dialog.RootFolder = value;}}

		public bool? ShowDialog ()
			{
			return WinFormViewModelUtils.GetBoolDialogResult (dialog.ShowDialog ());
			}
		public bool? ShowDialog (object ownerObject)
			{
			// The owner object is converted into the IWin32Window the dialog takes as its owner.
			IWin32Window ownerWindow = ViewUtility.GetWin32Window (ownerObject);
			return WinFormViewModelUtils.GetBoolDialogResult (dialog.ShowDialog (ownerWindow));
			}
		public void Dispose ()
			{
			dialog.Dispose ();
			}
		}
	}
