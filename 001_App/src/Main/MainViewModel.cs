using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;

namespace Main
{
    /// <summary>
    /// The cleaner's list: "Get the List" scans the startup keys, the tree shows the entries whose
    /// programs are missing (those the search text matches), and Clean deletes the chosen values.
    /// </summary>
    public class MainViewModel : ItemsViewModelBase<ProgramEntry>, ISearchable
    {
        private readonly ItemList<ProgramEntry> shownItems = new ItemList<ProgramEntry>();
        private ViewBindingList workingModel;
        private string searchText = string.Empty;
        private string currentState = "Scan to Check";
        private string permanentMessage = string.Empty;

        static MainViewModel()
        {
            // The window binds the uninstall button, its menu item and the tree's read-only state
            // by one name from its string table: the uninstall command's.
            BoundNames.Add(typeof(MainViewModel), "[fc65ee7f6bcdaed47491160c]", "CommandUninstall");
        }

        public MainViewModel()
        {
            Items.ListChanged += (sender, e) => UpdateShownItems();
            TreeStateImages = new ImageList();
            TreeStateImages.Images.Add(ProgramEntry.MissingStatus, ProgramEntry.MissingImage);
        }

        /// <summary>The images of the entries' states, by status.</summary>
        public ImageList TreeStateImages { get; private set; }

        private ProgramRepository Repository
        {
            get { return DefaultObject<ProgramRepository>.Default; }
        }

        /// <summary>The entries the tree shows.</summary>
        public ViewBindingList WorkingModel
        {
            get
            {
                if (workingModel == null)
                    workingModel = CreateBindingList(shownItems);
                return workingModel;
            }
        }

        public string MessageStatusBarCurrentState
        {
            get { return currentState; }
            set { SetPropertyValue("MessageStatusBarCurrentState", ref currentState, value); }
        }

        public string MessageStatusBarMessagePermanent
        {
            get { return permanentMessage; }
            set { SetPropertyValue("MessageStatusBarMessagePermanent", ref permanentMessage, value); }
        }

        /// <summary>
        /// Runs when the window is first shown: the trial and licence check.
        /// </summary>
        public void Initialize()
        {
            AppContextCommonBase.CommonCurrent.Startup();
        }

        public void Search(string text)
        {
            searchText = text ?? string.Empty;
            UpdateShownItems();
        }

        public void SelectEntry(ProgramEntry entry)
        {
            SelectedItems = new ItemList<ProgramEntry>(new[] { entry });
        }

        private void UpdateShownItems()
        {
            shownItems.Clear();
            foreach (var entry in Items)
            {
                if (entry.AspectsToSearch.Any(a => a != null && a.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0))
                    shownItems.Add(entry);
            }
        }

        private bool HasSelection(object parameter)
        {
            return SelectedItems.Count > 0;
        }

        private IViewCommand commandRefresh;
        public IViewCommand CommandRefresh
        {
            get { return commandRefresh ?? (commandRefresh = CreateViewCommand("Refresh", Refresh)); }
        }

        private bool isScanning;
        public bool IsScanning
        {
            get { return isScanning; }
            private set { SetPropertyValue("IsScanning", ref isScanning, value); }
        }

        public void Refresh()
        {
            IsScanning = true;
            MessageStatusBarCurrentState = "Scanning";
            Items.Clear();
            foreach (var entry in Repository.Scan())
                Items.Add(entry);
            MessageStatusBarCurrentState = Items.Count + " problems found";
            IsScanning = false;
        }

        private IViewCommand commandClean;
        public IViewCommand CommandClean
        {
            get { return commandClean ?? (commandClean = CreateViewCommand("Clean", Clean, HasSelection)); }
        }

        /// <summary>
        /// Deletes the selected values from the registry; an entry that can't be deleted stays, marked.
        /// </summary>
        public void Clean()
        {
            int cleaned = 0;
            foreach (var entry in SelectedItems.ToList())
            {
                if (Repository.Clean(entry))
                {
                    Items.Remove(entry);
                    cleaned++;
                }
                else
                {
                    entry.Status = "Not cleaned";
                }
            }
            Deselect();
            MessageStatusBarCurrentState = cleaned + " problems cleaned";
        }

        /// <summary>
        /// Uninstalling a startup entry takes it out of the startup keys: the same as cleaning it.
        /// </summary>
        public IViewCommand CommandUninstall
        {
            get { return CommandClean; }
        }

        private IViewCommand commandDelete;
        public IViewCommand CommandDelete
        {
            get { return commandDelete ?? (commandDelete = CreateViewCommand("Delete", Delete, HasSelection)); }
        }

        /// <summary>
        /// Takes the selected entries off the list and leaves their values in the registry.
        /// </summary>
        public void Delete()
        {
            foreach (var entry in SelectedItems.ToList())
                Items.Remove(entry);
            Deselect();
        }

        private IViewCommand commandSelectNone;
        public IViewCommand CommandSelectNone
        {
            get { return commandSelectNone ?? (commandSelectNone = CreateViewCommand("SelectNone", Deselect)); }
        }

        private IViewCommand commandSelectMarked;
        public IViewCommand CommandSelectMarked
        {
            get { return commandSelectMarked ?? (commandSelectMarked = CreateViewCommand("SelectMarked", SelectMarked)); }
        }

        /// <summary>
        /// Selects the entries the scan marked as missing, leaving those that could not be cleaned.
        /// </summary>
        public void SelectMarked()
        {
            SelectedItems = new ItemList<ProgramEntry>(shownItems.Where(e => e.Status == ProgramEntry.MissingStatus));
        }

        private IViewCommand commandCopyToClipboard;
        public IViewCommand CommandCopyToClipboard
        {
            get { return commandCopyToClipboard ?? (commandCopyToClipboard = CreateViewCommand("CopyToClipboard", CopyToClipboard, HasSelection)); }
        }

        /// <summary>
        /// Copies the selected entries, or the part of them the parameter names, one a line.
        /// </summary>
        public void CopyToClipboard(object parameter)
        {
            var part = parameter as ProgramInfo;
            var lines = SelectedItems.Select(e => part == null ? e.ToString() : part.GetText(e));
            Clipboard.SetText(string.Join(Environment.NewLine, lines));
        }

        private IViewCommand commandShowProperties;
        public IViewCommand CommandShowProperties
        {
            get { return commandShowProperties ?? (commandShowProperties = CreateViewCommand("ShowProperties", ShowProperties, HasSelection)); }
        }

        public void ShowProperties()
        {
            foreach (var entry in SelectedItems)
                MessageService.Info("Key: " + entry.KeyName + "\r\nName: " + entry.ValueName + "\r\nCommand: " + entry.Value + "\r\nStatus: " + entry.Status, entry.EntryType);
        }

        private IViewCommand commandOpenFile;
        public IViewCommand CommandOpenFile
        {
            get { return commandOpenFile ?? (commandOpenFile = CreateViewCommand("OpenFile", OpenFile, HasSelection)); }
        }

        /// <summary>
        /// Opens the folder the selected entry's program was in.
        /// </summary>
        public void OpenFile()
        {
            ProcessViewService.LaunchDirectory(Path.GetDirectoryName(SelectedItems[0].Value.Trim('"')), "Program");
        }

        private IViewCommand commandHelp;
        public IViewCommand CommandHelp
        {
            get { return commandHelp ?? (commandHelp = CreateViewCommand("Help", () => AppContextBase.Current.Help())); }
        }

        private IViewCommand commandExit;
        public IViewCommand CommandExit
        {
            get { return commandExit ?? (commandExit = CreateViewCommand("Exit", Close)); }
        }
    }
}
