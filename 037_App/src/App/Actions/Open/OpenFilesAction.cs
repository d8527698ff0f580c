/*
 * Prompts for image files and inserts the chosen files as layers through the workspace view model.
 * The dialog starts in the folder of the active document's save path. When no document is open, no
 * start folder is given.
 */
using GalroNix.WePaint;
using kf;

namespace App.Actions.Open
{
    internal sealed class OpenFilesAction
        : FlyoutInitializerBase
    {
        public override void PerformAction(WorkspaceHost appWorkspace)
        {
            string startFolder;

            if (appWorkspace.ActiveDocumentWorkspace == null) {
                startFolder = null;
            } else {
				string pathAndFileName;
				IDocumentFileFormatter formatter;
				SaveConfigToken documentSaveConfigToken;
				appWorkspace.ActiveDocumentWorkspace.GetSaveState(out pathAndFileName, out formatter, out documentSaveConfigToken);
                startFolder = System.IO.Path.GetDirectoryName(pathAndFileName);
            }

            string[] openFiles;
            System.Windows.Forms.DialogResult dr = InsertImagesFromFileMenuItem.DoPromptForInsertFromFile(appWorkspace, out openFiles, true, startFolder);

            // Any other dialog result, such as a cancel, leaves the workspace unchanged.
            if (dr == System.Windows.Forms.DialogResult.OK) {
                appWorkspace.ViewModel.InsertImagesAsLayers(openFiles);
            }
        }
    }
}
