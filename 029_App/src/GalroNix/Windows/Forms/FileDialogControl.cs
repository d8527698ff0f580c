using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// A browse button: it lets the user choose a folder and writes the path into SelectedPathControl.
	/// </summary>
	public class FileDialogControl : Button
	{
		[DefaultValue(null)]
		public Control SelectedPathControl { get; set; }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			string path = ChoosePath(SelectedPathControl == null ? null : SelectedPathControl.Text);
			if (path != null && SelectedPathControl != null)
				SelectedPathControl.Text = path;
		}

		protected virtual string ChoosePath(string current)
		{
			using (var dialog = new FolderBrowserDialog())
			{
				dialog.SelectedPath = current;
				return dialog.ShowDialog(FindForm()) == DialogResult.OK ? dialog.SelectedPath : null;
			}
		}
	}

	/// <summary>
	/// A browse button for the name of a file to save, of the types Filter names.
	/// </summary>
	public class SaveFileDialogControl : FileDialogControl
	{
		[DefaultValue(null)]
		public string Filter { get; set; }

		protected override string ChoosePath(string current)
		{
			using (var dialog = new SaveFileDialog())
			{
				dialog.Filter = Filter;
				dialog.FileName = current;
				return dialog.ShowDialog(FindForm()) == DialogResult.OK ? dialog.FileName : null;
			}
		}
	}
}
