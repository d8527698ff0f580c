using System.Windows.Forms;
using Desktop;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;
using Localization;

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

        static ComponentBase()
        {
            // The main window binds these members by the names its string table gives.
            BoundNames.Add(typeof(ComponentBase), StringTable.GetString48(), "FileName");
            BoundNames.Add(typeof(ComponentBase), StringTable.GetString55(), "CommandExtract");
            BoundNames.Add(typeof(ComponentBase), StringTable.GetString59(), "BrowseFile");
            BoundNames.Add(typeof(ComponentBase), StringTable.GetString63(), "CommandReload");
        }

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
