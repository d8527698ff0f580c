using System.Windows.Forms;

namespace GalroNix.WePaint
{
    /// <summary>
    /// Layers > Import from File: asks for the images to add as layers.
    /// </summary>
    internal static class InsertImagesFromFileMenuItem
    {
        public static DialogResult DoPromptForInsertFromFile(kf.WorkspaceHost appWorkspace, out string[] fileNames, bool multiselect, string startFolder)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = multiselect;
                dialog.Filter = gy.AppViewModel.GetOpenFilter();
                if (!string.IsNullOrEmpty(startFolder))
                {
                    dialog.InitialDirectory = startFolder;
                }
                DialogResult result = dialog.ShowDialog(appWorkspace);
                fileNames = dialog.FileNames;
                return result;
            }
        }
    }
}
