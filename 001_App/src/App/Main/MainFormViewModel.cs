using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;

namespace App.Main
{
    /// <summary>
    /// The uninstaller's list: the installed programs (those the search text matches), and
    /// Uninstall, which runs the chosen program's uninstaller and reads the list again.
    /// </summary>
    public class MainFormViewModel : ItemsViewModelBase<InstalledProgram>, ISearchable
    {
        private readonly ItemList<InstalledProgram> shownItems = new ItemList<InstalledProgram>();
        private ViewBindingList workingModel;
        private string searchText = string.Empty;
        private string statusDescription = string.Empty;
        private string operation = string.Empty;
        private bool isBusy;

        public MainFormViewModel()
        {
            Items.ListChanged += (sender, e) => UpdateShownItems();
        }

        private Settings Settings
        {
            get { return DefaultObject<Settings>.Default; }
        }

        /// <summary>The programs the tree shows.</summary>
        public ViewBindingList WorkingModel
        {
            get { return workingModel ?? (workingModel = CreateBindingList(shownItems)); }
        }

        public string StatusDescription
        {
            get { return statusDescription; }
            set { SetPropertyValue("StatusDescription", ref statusDescription, value); }
        }

        public string Operation
        {
            get { return operation; }
            set { SetPropertyValue("Operation", ref operation, value); }
        }

        /// <summary>Whether an uninstaller runs.</summary>
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetPropertyValue("IsBusy", ref isBusy, value); }
        }

        /// <summary>
        /// Runs when the window is first shown: the trial and licence check, then the list.
        /// </summary>
        public void Initialize()
        {
            AppContextCommonBase.CommonCurrent.Startup();
            Refresh();
        }

        public void Search(string text)
        {
            searchText = text ?? string.Empty;
            UpdateShownItems();
        }

        public void SelectEntry(InstalledProgram program)
        {
            SelectedItems = new ItemList<InstalledProgram>(new[] { program });
        }

        private void UpdateShownItems()
        {
            shownItems.Clear();
            foreach (var program in Items)
            {
                if (program.AspectsToSearch.Any(a => a != null && a.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0))
                    shownItems.Add(program);
            }
            StatusDescription = shownItems.Count + " programs";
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

        public void Refresh()
        {
            Items.Clear();
            foreach (var program in Settings.Refresh())
                Items.Add(program);
        }

        private IViewCommand commandUninstall;
        public IViewCommand CommandUninstall
        {
            get { return commandUninstall ?? (commandUninstall = CreateViewCommand("Uninstall", () => Uninstall(SelectedItems[0]), HasSelection)); }
        }

        /// <summary>
        /// Runs the program's uninstall command, waits for it and reads the list again.
        /// </summary>
        public void Uninstall(InstalledProgram program)
        {
            if (string.IsNullOrEmpty(program.UninstallString))
            {
                MessageService.Warn(program.Text + " has no uninstaller.", "Uninstall");
                return;
            }
            if (!MessageService.AskQuestion("Uninstall " + program.Text + "?", "Uninstall"))
                return;
            Operation = "Uninstalling " + program.Text;
            IsBusy = true;
            try
            {
                Settings.RunUninstaller(program);
            }
            catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is FileNotFoundException)
            {
                MessageService.Error("The uninstaller of " + program.Text + " could not be started: " + ex.Message, "Uninstall");
            }
            finally
            {
                IsBusy = false;
                Operation = string.Empty;
            }
            Refresh();
        }

        private IViewCommand commandCopyToClipboard;
        public IViewCommand CommandCopyToClipboard
        {
            get { return commandCopyToClipboard ?? (commandCopyToClipboard = CreateViewCommand("CopyToClipboard", CopyToClipboard, HasSelection)); }
        }

        /// <summary>
        /// Copies the names of the selected programs, or the part of them the parameter names, one
        /// a line.
        /// </summary>
        public void CopyToClipboard(object parameter)
        {
            var part = parameter as VersionProvider;
            var lines = SelectedItems.Select(p => part == null ? p.Text : part.GetText(p));
            Clipboard.SetText(string.Join(Environment.NewLine, lines));
        }

        private IViewCommand commandShowProperties;
        public IViewCommand CommandShowProperties
        {
            get { return commandShowProperties ?? (commandShowProperties = CreateViewCommand("ShowProperties", ShowProperties, HasSelection)); }
        }

        public void ShowProperties()
        {
            foreach (var p in SelectedItems)
                MessageService.Info("Publisher: " + p.Publisher + "\r\nVersion: " + p.Version + "\r\nSize: " + (p.Size / 1024) + " KB\r\nUninstall: " + p.UninstallString + "\r\nKey: " + p.KeyName, p.Text);
        }

        protected override void AppendExportItem(StringBuilder builder, InstalledProgram item)
        {
            builder.AppendLine(item.ToString());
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
