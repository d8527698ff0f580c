using System;
using System.Windows.Forms;
using Localization;

using GalroNix.Windows;

namespace App.Setup.SourceSelection
{
	/// <summary>
	/// Permits adding new items to an open archive.
	/// </summary>
	partial class SourceChooserForm : Form
	{
		/// <summary>
		/// Holds the folder selected by the user.
		/// </summary>
		public string Directory;

		/// <summary>
		/// Holds the files selected by the user.
		/// </summary>
		public string[] Files;

		/// <summary>
		/// Creates an instance of the <see cref="SourceChooserForm"/> class.
		/// </summary>
		public SourceChooserForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Called when the user clicks Browse for Folders.
		/// </summary>
		private void LoadFolders(object sender, EventArgs e)
		{
			// Only a confirmed choice (ShowDialog returning true) sets Directory, the OK result
			// and closes; a null or false result keeps this form open.
			using (var d = SystemDialogService.FolderBrowserDialog(this))
			{
				d.Description = StringTable.GetString120();

				bool? result = d.ShowDialog(this);

				if (result == true)
				{
					string folder = d.SelectedPath;

					this.Directory = folder;
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
				}
			}//using
		}

		/// <summary>
		/// Called when the user clicks Browse for Files.
		/// </summary>
		private void LoadFiles(object sender, EventArgs e)
		{
			// Directory and Files are set by separate buttons, so after OK exactly one of them was
			// set by this dialog.
			using (var d = SystemDialogService.OpenFileDialog(this))
			{
				d.Multiselect = true;

				bool? result = d.ShowDialog(this);

				if (result == true)
				{
					string[] files = d.FileNames;

					this.Files = files;
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
				}
			}//using
		}
	}//class
}//ns
