using System.Windows.Forms;
using Desktop;
using GalroNix.Framework;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;

namespace Components
{
    /// <summary>
    /// The main window's view model: the archive that is open, and the commands on it.
    /// </summary>
    public class ComponentBase : AssemblyViewModelBase
    {
        private string fileName;
        private IViewCommand browseFile;
        private IViewCommand commandExtract;
        private IViewCommand commandReload;

        public string FileName
        {
            get { return fileName; }
            set { SetProperty("FileName", ref fileName, value); }
        }

        /// <summary>
        /// Asks for an archive and opens it.
        /// </summary>
        public IViewCommand BrowseFile
        {
            get
            {
                if (browseFile == null)
                {
                    browseFile = CreateViewCommand("BrowseFile", () =>
                    {
                        using (var dialog = new OpenFileDialog())
                        {
                            dialog.Filter = "RAR (*.rar)|*.rar|*.*|*.*";
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                DefaultObject<FileOpenService>.Default.OpenFile(dialog.FileName, null);
                            }
                        }
                    });
                }
                return browseFile;
            }
        }

        public IViewCommand CommandExtract
        {
            get
            {
                if (commandExtract == null)
                {
                    commandExtract = CreateViewCommand("CommandExtract", () => DefaultObject<FileOpenService>.Default.Extract(FileName, null));
                }
                return commandExtract;
            }
        }

        /// <summary>
        /// Opens the current archive again.
        /// </summary>
        public IViewCommand CommandReload
        {
            get
            {
                if (commandReload == null)
                {
                    commandReload = CreateViewCommand("CommandReload", () => DefaultObject<FileOpenService>.Default.OpenFile(FileName, null));
                }
                return commandReload;
            }
        }
    }
}
