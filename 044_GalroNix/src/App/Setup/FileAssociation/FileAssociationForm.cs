using GalroNix.AppFramework;
using GalroNix.Framework.IO;
using GalroNix.Windows.Forms.Widgets;
using System;
using System.Windows.Forms;
using App.Setup.FileTypes;
using Localization;

namespace App.Setup.FileAssociation
{
	/// <summary>
	/// Lets the user choose the file types that are associated with the program.</summary>
	public partial class FileAssociationForm : Form
	{
		/// <summary>
		/// Creates an instance of the <see cref="FileAssociationForm"/> class.
		/// </summary>
		public FileAssociationForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Associates all checked types from <see cref="lstTypes"/> and removes the association of the unchecked ones.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            string executable = FileTypeAssociations.GetExecutablePath();
            string[] strings = new string[2];
            strings[0] = FileTypeAssociations.GetBaseFolder();
            strings[1] = StringTable.GetString148();
            string toolPath = System.IO.Path.Combine(strings);
            string iconPath = System.IO.Path.Combine(toolPath, StringTable.GetString149());

            try
            {
                // Items were added from FileTypeNames in OnLoad, so item i and FileTypeNames[i]
                // name the same type; the list must keep that order.
                for (int i = 0; i <= this.lstTypes.Items.Count - 1; i++)
                {
                    string extensionName = FileTypeAssociations.FileTypeNames[i];
                    if (this.lstTypes.GetItemCheckState(i) == CheckState.Checked)
                    {
                        // Each type may have its own icon named after its extension; when that
                        // file is missing the generic icon is used instead.
                        string entryIconPath = System.IO.Path.Combine(toolPath, FileSystemUtility.UndotExt(extensionName) + StringTable.GetString150());

                        if (!System.IO.File.Exists(entryIconPath))
                        {
                            entryIconPath = iconPath;
                        }

                        // tellOs is false here so the shell is notified only once, after the whole
                        // loop.
                        FileTypeAssociations.Register(extensionName, entryIconPath, executable, false);
                    }

                    // An indeterminate item matches neither branch and keeps its current
                    // association.
                    if (this.lstTypes.GetItemCheckState(i) == CheckState.Unchecked)
                    {
                        FileTypeAssociations.Unregister(extensionName);
                    }
                }

                // If any Register or Unregister throws, the remaining types are skipped, the
                // earlier ones stay changed, and the dialog still closes.
                FileAssociationService.UpdateFileAssociation();
            }
            catch (Exception ex)
            {
                CommonWidgetService.ShowError(ex, GalroNix.WeZipEasy.Presentation.Properties.Resources.FailedToAssociateFileType);
            }

            this.Close();
        }

        /// <summary>
        /// Closes the dialog without applying association.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Called when loading.
        /// </summary>
        /// <param name="e">The event arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.lstTypes.Items.AddRange(FileTypeAssociations.FileTypeNames);

            for (int i = 0; i <= this.lstTypes.Items.Count - 1; i++)
            {
                string extensionName = FileTypeAssociations.FileTypeNames[i];
                // Checks reflect the current associations, so pressing OK with no changes
                // re-registers the already associated types.
                var checkState = FileTypeAssociations.IsRegistered(extensionName);
                this.lstTypes.SetItemChecked(i, checkState);
            }
        }

        /// <summary>
        /// Called when the user clicks to check all types.
        /// </summary>
        /// <param name="e">The event arguments</param>
        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lstTypes.Items.Count; i++)
            {
                this.lstTypes.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Called when the user clicks to clear all selected types.
        /// </summary>
        /// <param name="e">The event arguments</param>
        private void ClearSelection(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lstTypes.Items.Count; i++)
            {
                this.lstTypes.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Called when the user clicks to check the recommended types.
        /// </summary>
        /// <param name="e">The event arguments</param>
        private void selectRecommendedButton_Click(object sender, EventArgs e)
        {
            // Adds to the current checks; already checked items stay checked.
            foreach (int itemIndex in FileTypeAssociations.EnumerateRecommendedIndexes())
            {
                this.lstTypes.SetItemChecked(itemIndex, true);
            }
        }
    }
}
