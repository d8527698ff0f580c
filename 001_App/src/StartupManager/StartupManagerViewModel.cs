namespace StartupManager
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using App.Editing;
	using GalroNix.AppFramework;
	using GalroNix.Framework;
	using GalroNix.Framework.ComponentModel;
	using GalroNix.Windows;
	using GalroNix.Windows.Forms.Tree;
	using GalroNix.Windows.Input;
	using GalroNix.Windows.Views;
	using Microsoft.Win32;

	/// <summary>
	/// The startup manager's model: the places programs start from, each with its entries (those
	/// the search text and the shown states let through), and the commands on the chosen entries.
	/// </summary>
	public class StartupManagerViewModel : AssemblyViewModelBase
	{
		const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
		const string RunOnceKey = @"Software\Microsoft\Windows\CurrentVersion\RunOnce";

		private readonly List<StartupCategory> categories = new List<StartupCategory>();
		private IList selectedItems = new List<object>();
		private string searchText = string.Empty;
		private string currentState = string.Empty;
		private bool showEnabled = true;
		private bool showDisabled = true;
		private Func<StartupEntry, object> sortKey = e => e.NativeName;

		public StartupManagerViewModel()
		{
			categories.Add(StartupCategory.ForKey("Run (current user)", Registry.CurrentUser, RunKey));
			categories.Add(StartupCategory.ForKey("Run once (current user)", Registry.CurrentUser, RunOnceKey));
			categories.Add(StartupCategory.ForKey("Run (all users)", Registry.LocalMachine, RunKey));
			categories.Add(StartupCategory.ForKey("Run once (all users)", Registry.LocalMachine, RunOnceKey));
			categories.Add(StartupCategory.ForFolder("Startup folder", StartupCategory.UserStartupFolder));
			CategoryGroupsDefinitionsViewSource = new CategoryViewSource();
			foreach (var category in categories)
				CategoryGroupsDefinitionsViewSource.View.Add(category);
		}

		/// <summary>The categories the trees show, with the entries let through.</summary>
		public CategoryViewSource CategoryGroupsDefinitionsViewSource { get; private set; }

		public TreeSelectionMode LocationSelectionMode
		{
			get { return TreeSelectionMode.Multi; }
			set { }
		}

		/// <summary>The rows chosen in the content tree: entries and categories.</summary>
		public IList SelectedLocationInformationSortDescriptions
		{
			get { return selectedItems; }
			set { selectedItems = value ?? new List<object>(); UpdateCommands(); }
		}

		public IEnumerable<StartupEntry> SelectedEntries
		{
			get { return selectedItems.OfType<StartupEntry>().ToList(); }
		}

		public string CurrentState
		{
			get { return currentState; }
			set { SetPropertyValue("CurrentState", ref currentState, value); }
		}

		public IEnumerable<StartupCategory> Categories
		{
			get { return categories; }
		}

		/// <summary>
		/// Reads every category's entries and shows them.
		/// </summary>
		public void LoadItems()
		{
			foreach (var category in categories)
				category.Load();
			ShowItems();
			CurrentState = categories.Sum(c => c.Entries.Count) + " startup items";
		}

		public void Search(string text)
		{
			searchText = text ?? string.Empty;
			ShowItems();
		}

		private void ShowItems()
		{
			foreach (var category in categories)
			{
				category.Items.RaiseListChangedEvents = false;
				category.Items.Clear();
				foreach (var entry in category.Entries.Where(IsShown).OrderBy(sortKey))
					category.Items.Add(entry);
				category.Items.RaiseListChangedEvents = true;
				category.Items.ResetBindings();
			}
			SelectedLocationInformationSortDescriptions = null;
		}

		private bool IsShown(StartupEntry entry)
		{
			if (entry.IsEnabled ? !showEnabled : !showDisabled)
				return false;
			return new[] { entry.NativeName, entry.Command, entry.Category }.Any(a => a.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0);
		}

		private bool HasSelection(object parameter)
		{
			return selectedItems.OfType<StartupEntry>().Any();
		}

		private void UpdateCommands()
		{
			foreach (var command in new[] { CommandEnableSelected, CommandDisableSelected, CommandDeleteSelected, CommandRunSelectedCommand, CommandOpen, CommandShowProperties, CommandCopyToClipboard })
				command.UpdateState();
		}

		IViewCommand commandRefresh, commandClear, commandEnable, commandDisable, commandDelete, commandRun, commandOpen, commandProperties,
			commandShowEnabled, commandShowDisabled, commandExpandAll, commandCollapseAll, commandSortByCategory, commandSortByPath,
			commandCopy, commandDefaultStrategy, commandRunOnceStrategy, commandRestartStrategy, commandHelp, commandRegistryEditor,
			commandTaskScheduler, commandServices;

		public IViewCommand CommandRefresh
		{
			get { return commandRefresh ?? (commandRefresh = CreateViewCommand("Refresh", LoadItems)); }
		}

		/// <summary>Empties the list; Refresh reads it again.</summary>
		public IViewCommand CommandClear
		{
			get { return commandClear ?? (commandClear = CreateViewCommand("Clear", () => { foreach (var c in categories) c.Entries.Clear(); ShowItems(); })); }
		}

		public IViewCommand CommandEnableSelected
		{
			get { return commandEnable ?? (commandEnable = CreateViewCommand("EnableSelected", () => SetEnabled(true), HasSelection)); }
		}

		public IViewCommand CommandDisableSelected
		{
			get { return commandDisable ?? (commandDisable = CreateViewCommand("DisableSelected", () => SetEnabled(false), HasSelection)); }
		}

		/// <summary>
		/// Moves the chosen entries in or out of their category's disabled place.
		/// </summary>
		public void SetEnabled(bool enabled)
		{
			foreach (var entry in SelectedEntries.Where(e => e.IsEnabled != enabled))
			{
				entry.IsEnabled = enabled;
				entry.Owner.Save(entry, entry.NativeName, !enabled);
			}
			LoadItems();
		}

		public IViewCommand CommandDeleteSelected
		{
			get { return commandDelete ?? (commandDelete = CreateViewCommand("DeleteSelected", DeleteSelected, HasSelection)); }
		}

		public void DeleteSelected()
		{
			var entries = SelectedEntries.ToList();
			if (!MessageService.AskQuestion("Delete " + entries.Count + " startup item(s)?", "Startup Manager"))
				return;
			foreach (var entry in entries)
				entry.Owner.Remove(entry);
			LoadItems();
		}

		/// <summary>Runs the chosen entries' commands now.</summary>
		public IViewCommand CommandRunSelectedCommand
		{
			get { return commandRun ?? (commandRun = CreateViewCommand("RunSelectedCommand", () => { foreach (var e in SelectedEntries) ProcessViewUtils.Start(App.Main.Settings.GetStartInfo(e.Command)); }, HasSelection)); }
		}

		/// <summary>
		/// Opens the chosen row in the item editor: an entry of a startup key to be edited, or a
		/// startup key to add an entry to.
		/// </summary>
		public IViewCommand CommandOpen
		{
			get { return commandOpen ?? (commandOpen = CreateViewCommand("Open", Open, p => selectedItems.Count == 1 && !IsFolderRow(selectedItems[0]))); }
		}

		static bool IsFolderRow(object row)
		{
			var entry = row as StartupEntry;
			var category = entry != null ? entry.Owner : (StartupCategory)row;
			return category.IsFolder;
		}

		public void Open()
		{
			var entry = selectedItems[0] as StartupEntry;
			var dialog = new ItemEditDialog();
			dialog.ViewModel = new ItemViewModel();
			if (entry != null)
				dialog.Edit(entry);
			else
			{
				var category = (StartupCategory)selectedItems[0];
				dialog.ViewModel.Item = new StartupEntry(category, string.Empty, string.Empty, true);
			}
			var item = (StartupEntry)dialog.ViewModel.Item;
			string oldName = entry == null ? null : entry.NativeName;
			if (dialog.ShowDialog() != DialogResult.OK)
				return;
			// The kind chosen in the editor picks the Run or RunOnce key of the item's hive.
			var owner = categories.First(c => !c.IsFolder && c.Hive == item.Owner.Hive && c.IsRunOnce == (item.KeyType == "RunOnce"));
			if (owner != item.Owner)
			{
				if (oldName != null)
					item.Owner.Remove(oldName, item.IsEnabled);
				oldName = null;
				item.Owner = owner;
			}
			owner.Save(item, oldName, item.IsEnabled);
			LoadItems();
		}

		public IViewCommand CommandShowProperties
		{
			get { return commandProperties ?? (commandProperties = CreateViewCommand("ShowProperties", ShowProperties, HasSelection)); }
		}

		public void ShowProperties()
		{
			foreach (var e in SelectedEntries)
				MessageService.Info("Name: " + e.NativeName + "\r\nCommand: " + e.Command + "\r\nStarts from: " + e.Location + "\r\nState: " + (e.IsEnabled ? "enabled" : "disabled"), e.Name);
		}

		/// <summary>Whether the enabled entries are shown.</summary>
		public IViewCommand CommandShowEnabled
		{
			get { return commandShowEnabled ?? (commandShowEnabled = CreateViewCommand("ShowEnabled", () => { showEnabled = !showEnabled; ShowItems(); })); }
		}

		public IViewCommand CommandShowDisabled
		{
			get { return commandShowDisabled ?? (commandShowDisabled = CreateViewCommand("ShowDisabled", () => { showDisabled = !showDisabled; ShowItems(); })); }
		}

		/// <summary>The view expands and collapses its tree when these run.</summary>
		public IViewCommand CommandExpandAll
		{
			get { return commandExpandAll ?? (commandExpandAll = CreateViewCommand("ExpandAll", () => { })); }
		}

		public IViewCommand CommandCollapseAll
		{
			get { return commandCollapseAll ?? (commandCollapseAll = CreateViewCommand("CollapseAll", () => { })); }
		}

		public IViewCommand CommandSortItemsByCategory
		{
			get { return commandSortByCategory ?? (commandSortByCategory = CreateViewCommand("SortItemsByCategory", () => { sortKey = e => e.NativeName; ShowItems(); })); }
		}

		public IViewCommand CommandSortItemsByPath
		{
			get { return commandSortByPath ?? (commandSortByPath = CreateViewCommand("SortItemsByPath", () => { sortKey = e => e.Command; ShowItems(); })); }
		}

		/// <summary>
		/// Copies the chosen entries as the strategy in the parameter writes them, one a line.
		/// </summary>
		public IViewCommand CommandCopyToClipboard
		{
			get { return commandCopy ?? (commandCopy = CreateViewCommand("CopyToClipboard", CopyToClipboard, HasSelection)); }
		}

		public void CopyToClipboard(object parameter)
		{
			var strategy = parameter as CopyStrategy ?? DefaultObject<CachedDefaultsOnTheFly>.Default.GetStrategies().First();
			Clipboard.SetText(string.Join(Environment.NewLine, SelectedEntries.Select(strategy.GetText)));
		}

		/// <summary>The strategies of the selection drop-down show all entries, or those of one kind.</summary>
		public IViewCommand CommandSelectDefaultStrategy
		{
			get { return commandDefaultStrategy ?? (commandDefaultStrategy = CreateViewCommand("SelectDefaultStrategy", () => SelectKind(null))); }
		}

		public IViewCommand CommandSelectRunOnceStrategy
		{
			get { return commandRunOnceStrategy ?? (commandRunOnceStrategy = CreateViewCommand("SelectRunOnceStrategy", () => SelectKind(true))); }
		}

		public IViewCommand CommandSelectRestartStrategy
		{
			get { return commandRestartStrategy ?? (commandRestartStrategy = CreateViewCommand("SelectRestartStrategy", () => SelectKind(false))); }
		}

		private void SelectKind(bool? runOnce)
		{
			SelectedLocationInformationSortDescriptions = categories.SelectMany(c => c.Items)
				.Where(e => runOnce == null || (!e.Owner.IsFolder && e.Owner.IsRunOnce == runOnce)).Cast<object>().ToList();
			OnPropertyChanged("SelectedLocationInformationSortDescriptions");
		}

		public IViewCommand CommandShowHelp
		{
			get { return commandHelp ?? (commandHelp = CreateViewCommand("ShowHelp", () => AppContextBase.Current.Help())); }
		}

		/// <summary>Windows' own tools for what the startup manager doesn't show.</summary>
		public IViewCommand CommandOpenSelectedLocationInRegistryEditor
		{
			get { return commandRegistryEditor ?? (commandRegistryEditor = CreateViewCommand("OpenSelectedLocationInRegistryEditor", () => ProcessViewUtils.Start("regedit.exe"))); }
		}

		public IViewCommand CommandOpenTaskScheduler
		{
			get { return commandTaskScheduler ?? (commandTaskScheduler = CreateViewCommand("OpenTaskScheduler", () => ProcessViewUtils.Start("taskschd.msc"))); }
		}

		public IViewCommand CommandOpenServices
		{
			get { return commandServices ?? (commandServices = CreateViewCommand("OpenServices", () => ProcessViewUtils.Start("services.msc"))); }
		}
	}

	/// <summary>
	/// The categories as the trees show them.
	/// </summary>
	public class CategoryViewSource
	{
		public CategoryViewSource()
		{
			View = new BindingList<StartupCategory>();
		}

		public BindingList<StartupCategory> View { get; private set; }
	}
}
