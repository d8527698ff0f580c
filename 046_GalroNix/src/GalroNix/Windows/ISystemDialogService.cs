/*
 * Creates save-file, open-file and folder-browser views, and reports whether an object can act as
 * their owner.
 */
namespace GalroNix.Windows
{
  public interface ISystemDialogService
  {
    ISaveFileView SaveFileDialog();
    IOpenFileView OpenFileDialog();    
    bool SupportOwner(object owner);
    IFolderBrowserView FolderBrowserDialog();
  }
}
