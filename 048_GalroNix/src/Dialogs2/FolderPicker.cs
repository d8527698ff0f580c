using System; using System.ComponentModel; using System.Diagnostics; using System.Drawing; using System.Windows.Forms; using System.IO; using System.Text;
using GalroNix.Windows.Forms;

namespace Dialogs2
{
	/// <summary>
	/// Shows a dialog that lets users choose a folder.
	/// </summary>
	public class FolderPicker: IDisposable
	{
		private readonly System.Windows.Forms.FolderBrowserDialog dialog;

		/// <summary>
		/// Gets or sets the path selected by the user.
		/// </summary>
		public string SelectedPath
		{
			// Reads and writes go straight to the wrapped dialog, so a path set before showing it
			// becomes the initial selection.
			get { return dialog.SelectedPath; }
			set { dialog.SelectedPath=value; }
		}
		/// <summary>
		/// Gets or sets the descriptive text displayed above the tree view control in the dialog box.
		/// </summary>
		public string Description
		{
			get { return dialog.Description; }
			set { dialog.Description=value; }
		}
		/// <summary>
		/// Gets or sets the root folder where the browsing starts from.
		/// </summary>
		public Environment.SpecialFolder RootFolder
		{
			get { return dialog.RootFolder; }
			set { dialog.RootFolder=value; }
		}

		/// <summary>
		/// Runs a common dialog box with a default owner.
		/// </summary>
		/// <returns> The result of the dialog box as a nullable boolean.</returns>
		public bool? ShowDialog()
		{
			// The Windows Forms dialog result is mapped to true, false or null, so callers test
			// the user's choice as a nullable boolean.
			return im.ahs.秊(dialog.ShowDialog());
		}
		
		/// <summary>
		/// Runs a common dialog box with the specified owner.
		/// </summary>
		/// <param name="owner"> The object that represents the top-level window that will own the modal dialog box.</param>
		/// <returns> The result of the dialog box as a nullable boolean.</returns>
		public bool? ShowDialog(object owner)
		{
			// The owner is passed in as a plain object, so it is converted to a window handle
			// wrapper before the dialog can use it.
			IWin32Window o=dd.abn.cpu(owner);
			return im.ahs.秊(dialog.ShowDialog(o));
		}

		/// <summary>
		/// Releases the resources used by this dialog.
		/// </summary>
		public void Dispose()
		{
			// Disposing releases the wrapped dialog, which is created once and never replaced.
			dialog.Dispose();
		}
		
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public FolderPicker()
		{
			dialog=new System.Windows.Forms.FolderBrowserDialog();
		} //	FolderPicker
	} //	FolderPicker
} // namespace Dialogs2
