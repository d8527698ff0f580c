/*
 * Drives the PDF merge window, which holds a list of PDFFileInfo items and joins the checked ones
 * into a single file. Items arrive from open-file dialogs, dropped paths, or a folder search run
 * by a FileSearcher. Every command is built on its first read and reused after that. Any change to
 * Items raises ListChanged, which runs UpdateStats to rebuild the size and count strings that the
 * view binds to. A running search is held in activeSearcher from TryAddFolder until SearchEnded.
 * StopScan cancels it, and OnClosed calls StopScan when the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GaltaLia.ApplicationManagement;

using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.IO;
using GalroNix.Windows;
using GalroNix.Windows.Data;
using GalroNix.Windows.Views;
using GalroNix.Windows.IO;
using GalroNix.Win32.ShellServices;
using GalroNix.Windows.Input;
using GalroNix.Windows.Forms.Widgets;
using GalroNix.WePdf.Core;
using GalroNix.WePDFMerger.Presentation.Properties;

namespace GalroNix.WePDFMerger.Presentation
{
	public class MainViewModel : CheckableItemsViewModelBase<PDFFileInfo>
	{
		public MainViewModel()
		{
			// Because of this subscription, every add, insert and remove on Items recomputes the
			// summary strings.
			Items.ListChanged += Files_ListChanged;
		}

		void Files_ListChanged(object sender, ListChangedEventArgs e)
		{
			UpdateStats();
		}

		/// <summary>
		/// The order comes from the nodes in the MainForm tree view, so the merge follows the order
		/// shown on screen. This only works while a MainForm view is attached.
		/// </summary>
		protected override IEnumerable<PDFFileInfo> GetSortedItems()
		{
			return TempView.treeViewAdvItems.GetNodeObjects<PDFFileInfo>();
		}

		/// <summary>
		/// The open-file and save-file dialogs share this filter, which is rebuilt from the "pdf"
		/// extension on each read.
		/// </summary>
		private string FilterString
		{
			get
			{
				return FileDialogFilter.CreateFilterStringsFromExtensions("pdf");
			}
		}

		private MainForm TempView
		{
			get { return ViewAs<MainForm>(); }
		}

		#region Tools
		IViewCommand m_CommandShowFileProperties;
		/// <summary>
		/// The string is the name CreateViewCommand receives. The command is created once and the
		/// same instance is returned on later reads, which is the pattern every command property
		/// below follows.
		/// </summary>
		public IViewCommand CommandShowFileProperties
		{
			get
			{
				if (m_CommandShowFileProperties == null) {
					m_CommandShowFileProperties = CreateViewCommand(
						"ShowFileProperties",
						ShowFileProperties);
				}
				return m_CommandShowFileProperties;
			}
		}

		private void ShowFileProperties()
		{
			// Makes one shell properties call per selected file.
			foreach (var item in SelectedTypedItems) {
				ShellFileService.ShowFileProperties(item.FullName);
			}
		}

		IViewCommand m_CommandMerge;
		public IViewCommand CommandMerge
		{
			get
			{
				if (m_CommandMerge == null) {
					m_CommandMerge = CreateViewCommand(
						"Merge",
						Merge);
				}
				return m_CommandMerge;
			}
		}

		private void Merge()
		{
			// If nothing is checked, a message is shown and the method returns before any save
			// dialog opens.
			var checkedItems = SortedCheckedItems;
			if (checkedItems.Count == 0) {
				MessageBox.Show("Please add some files before merge");
				return;
			}

			string saveFile = SystemDialogService.SaveFile(this, FilterString, "Joined.pdf");

			// A cancelled save dialog gives null or empty, which ends the merge without doing
			// anything.
			if (string.IsNullOrEmpty(saveFile)) return;

			try {
				// The p that MethodWaiter supplies is passed straight to Join. Any exception is
				// shown to the user and the method returns, so OutputFile keeps its old value.
				MethodWaiter.Execute(p => { PDFMergeService.Join(checkedItems, saveFile, p); }, "Joining");
			} catch (Exception ex) {
				CommonWidgetService.ShowError(ex);
				return;
			}
			// Setting OutputFile turns on both output commands through HasOutputFile_Delegate. The
			// two settings below then decide separately whether the containing folder opens and
			// whether the merged file is launched.
			OutputFile = saveFile;
			MessageService.Info("Succeed!");
			if (Properties.Settings.Default.ShowAfterMerge) {
				ExplorerService.OpenContainingFolder(saveFile);
			}
			if (Properties.Settings.Default.PlayAfterMerge) {
				Process.Start(saveFile);
			}
		}
		
		#region CommandAddFiles
		IViewCommand m_CommandAddFiles;
		public IViewCommand CommandAddFiles
		{
			get
			{
				if (m_CommandAddFiles == null) {
					m_CommandAddFiles = CreateViewCommand(
						"AddFiles",
						AddFiles);
				}
				return m_CommandAddFiles;
			}
		}

		private void AddFiles()
		{
			using (var dialogView = SystemDialogService.OpenFileDialog(this)) {
				dialogView.Filter = FilterString;
				dialogView.Multiselect = true;
				var result = dialogView.ShowDialog(this);
				// ShowDialog returns a nullable bool, and both null and false are treated as a
				// cancel.
				if (!result.GetValueOrDefault()) return;
				TryAddFiles(dialogView.FileNames);
			}
		}

		internal void TryAddFiles(IEnumerable<string> files)
		{
			// Each file goes through Items.Add on its own, so ListChanged fires once for every
			// file that gets added.
			foreach (var file in files) {
				TryAddFile(file);
			}
		}

		internal void TryAddFile(string file)
		{
			// Nothing is added if the file is not a .pdf, if no password is obtained, or if
			// opening the file fails.
			var item = TryCreateFileItem(file);
			if (item != null) {
				Items.Add(item);
			}
		}

		/// <summary>
		/// Paths that are neither an existing file nor an existing directory are skipped. A
		/// directory contributes only its top-level files. All new items go into Items in a single
		/// Insert call relative to item.
		/// </summary>
		internal void TryAddFilesOrFolders(string[] files, PDFFileInfo item)
		{
			var newItems = new ExList<PDFFileInfo>();

			foreach (var path in files) {
				if (File.Exists(path)) {
					// TryCreateFileItem can return null, and that value is passed to TryAdd
					// unchanged.
					newItems.TryAdd(TryCreateFileItem(path));
				} else if (Directory.Exists(path)) {
					newItems.TryAddRange(TryCreateFolderItems(path));
				}
			}
			Items.Insert(item, newItems);
		}

		/// <summary>
		/// Each call creates a new searcher and stores it in activeSearcher before BeginSearch, so
		/// StopScan can cancel it. Both flags are set before the search starts, and SearchEnded
		/// clears them.
		/// </summary>
		internal void TryAddFolder(string path, bool includeSubFolders = true)
		{
			var searcher = new FileSearcher();
			activeSearcher = searcher;

			IsProgressing = IsSearching = true;
			searcher.FilesFound += searcher_FilesFound;
			searcher.ProgressChanged += searcher_ProgressChanged;
			searcher.SearchEnded += searcher_SearchEnded;
			searcher.BeginSearch(path, includeSubFolders);
		}

		bool m_IsSearching;
		public bool IsSearching
		{
			[DebuggerStepThrough()]
			get { return m_IsSearching; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("IsSearching", ref m_IsSearching, value);
			}
		}

		/// <summary>
		/// Holds the percentage that the searcher reports through ProgressChanged.
		/// </summary>
		int m_Progress;

		public int Progress
		{
			[DebuggerStepThrough()]
			get { return m_Progress; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("Progress", ref m_Progress, value);
			}
		}

		private void searcher_SearchEnded(object sender, EventArgs e)
		{
			// Clearing the field stops StopScan from acting and enables
			// CommandAddFolderWithoutSubFolders again.
			activeSearcher = null;
			IsProgressing = IsSearching = false;
		}

		private void searcher_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			Progress = e.ProgressPercentage;
		}

		private void searcher_FilesFound(object sender, ItemEventArgs<string[]> e)
		{
			// Each batch of paths the searcher reports is filtered and added here, and
			// ApplicationService.DoEvents runs before control returns to the searcher.
			TryAddFiles(e.Item);

			ApplicationService.DoEvents();
		}

		#region CommandEventsScan
		IViewCommand m_CommandStopScan;
		public IViewCommand CommandStopScan
		{
			get
			{
				if (m_CommandStopScan == null) {
					m_CommandStopScan = CreateViewCommand(
						"StopScan",
						StopScan);
				}
				return m_CommandStopScan;
			}
		}

		/// <summary>
		/// Does nothing when no search is running. OnClosed also calls it.
		/// </summary>
		private void StopScan()
		{
			if (activeSearcher != null) {
				activeSearcher.Cancel();
			}
		}
		#endregion
		#endregion

		internal PDFFileInfo TryCreateFileItem(string file)
		{
			// The comparison ignores case, so "a.PDF" is accepted. "a.pdf.txt" is rejected because
			// its extension is ".txt".
			if (string.Compare(Path.GetExtension(file), ".pdf", true) == 0) {
				return CreateFileItem(file);
			}
			return null;
		}

		private PDFFileInfo CreateFileItem(string file)
		{
			try {
				// The password is obtained before the item is built, with the form as owner. A
				// null password means no item is created.
				var password = PDFPasswordManager.Default.GetOrAskPassword(file, TempView);//first get or ask password
				if (password == null) return null;
				return new PDFFileInfo(file, password);
			} catch (Exception) {
				MessageBox.Show(string.Format("Don't support file:{0}", file));
				return null;
			}
		}

		internal IEnumerable<PDFFileInfo> TryCreateFolderItems(string path)
		{
			// Directory.GetFiles without a search option lists only the top level of the folder.
			var subFiles = Directory.GetFiles(path);
			return TryCreateItems(subFiles);
		}

		/// <summary>
		/// Keeps the input order and drops every path that did not produce an item.
		/// </summary>
		internal IEnumerable<PDFFileInfo> TryCreateItems(IEnumerable<string> files)
		{
			var newItems = new ExList<PDFFileInfo>();

			foreach (var path in files) {
				var item = TryCreateFileItem(path);
				if (item != null) {
					newItems.Add(item);
				}
			}
			return newItems;
		}

		#region CommandAddFolder
		IViewCommand m_CommandAddFolder;
		public IViewCommand CommandAddFolder
		{
			get
			{
				if (m_CommandAddFolder == null) {
					m_CommandAddFolder = CreateViewCommand(
						"AddFolder",
						AddFolder);
				}
				return m_CommandAddFolder;
			}
		}

		private void AddFolder()
		{
			using (var dialogView = SystemDialogService.FolderBrowserDialog(this)) {
				var result = dialogView.ShowDialog(this);
				if (!result.GetValueOrDefault()) return;
				// Uses the default includeSubFolders value of true.
				TryAddFolder(dialogView.SelectedPath);
			}
		}
		#endregion

		#region CommandAddFolderWithoutSubFolders
		IViewCommand m_CommandAddFolderWithoutSubFolders;
		public IViewCommand CommandAddFolderWithoutSubFolders
		{
			get
			{
				if (m_CommandAddFolderWithoutSubFolders == null) {
					m_CommandAddFolderWithoutSubFolders = CreateViewCommand(
						"AddFolderWithoutSubFolders",
						AddFolderWithoutSubFolders,
						p => activeSearcher == null);
				}
				return m_CommandAddFolderWithoutSubFolders;
			}
		}

		private void AddFolderWithoutSubFolders()
		{
			using (var dialogView = SystemDialogService.FolderBrowserDialog(this)) {
				var result = dialogView.ShowDialog(this);
				if (!result.GetValueOrDefault()) return;
				TryAddFolder(dialogView.SelectedPath, false);
			}
		}
		#endregion

		#region CommandInsertFiles
		IViewCommand m_CommandInsertFiles;
		public IViewCommand CommandInsertFiles
		{
			get
			{
				if (m_CommandInsertFiles == null) {
					m_CommandInsertFiles = CreateViewCommand(
						"InsertFiles",
						InsertFiles);
				}
				return m_CommandInsertFiles;
			}
		}

		private void InsertFiles()
		{
			// With nothing selected, this falls back to AddFiles, which appends to the end of the
			// list.
			if (SelectedItem == null) {
				AddFiles();
				return;
			}

			using (var dialogView = SystemDialogService.OpenFileDialog(this)) {
				dialogView.Filter = FilterString;
				dialogView.Multiselect = true;
				var result = dialogView.ShowDialog(this);
				if (!result.GetValueOrDefault()) return;

				// The new files go in at the selected item's index, which pushes that item and
				// everything after it down the list.
				var index = Items.IndexOf(SelectedItem);
				Items.Insert(index, TryCreateItems(dialogView.FileNames));
			}
		}
		#endregion

		#region Tags
		#region CommnadClearTag
		IViewCommand m_CommandClearTag;
		public IViewCommand CommandClearTag
		{
			get
			{
				if (m_CommandClearTag == null) {
					m_CommandClearTag = CreateViewCommand(
						"ClearTag",
						ClearTag);
				}

				return m_CommandClearTag;
			}

		}

		private void ClearTag()
		{
		}
		#endregion

		#region CommandCopyTagFromItem
		IViewCommand m_CommandCopyTagFromSelectedItem;
		public IViewCommand CommandCopyTagFromSelectedItem
		{
			get
			{
				if (m_CommandCopyTagFromSelectedItem == null) {
					m_CommandCopyTagFromSelectedItem = CreateViewCommand(
						"CopyTagFromSelectedItem",
						CopyTagFromSelectedItem);
				}
				return m_CommandCopyTagFromSelectedItem;
			}
		}

		private void CopyTagFromSelectedItem()
		{
			if (SelectedItem == null) return;
			var fileItem = SelectedItem;
			SetTagInfo(fileItem);
		}

		private void SetTagInfo(PDFFileInfo item)
		{
		}
		#endregion

		#region CommandCopyTagFromFile

		IViewCommand m_CommandCopyTagFromFile;
		public IViewCommand CommandCopyTagFromFile
		{
			get
			{
				if (m_CommandCopyTagFromFile == null) {
					m_CommandCopyTagFromFile = CreateViewCommand(
						"CopyTagFromFile",
						CopyTagFromFile);
				}

				return m_CommandCopyTagFromFile;
			}

		}
		private void CopyTagFromFile()
		{
			string filePath = SystemDialogService.OpenFile(this, FilterString, "Choose the file from which you want to copy tag:");
			if (string.IsNullOrEmpty(filePath)) return;
		}

		#endregion

		#region CommnadRemoveFiles
		IViewCommand m_CommandRemoveFiles;
		public IViewCommand CommandRemoveFiles
		{
			get
			{
				if (m_CommandRemoveFiles == null) {
					m_CommandRemoveFiles = CreateViewCommand(
						"RemoveFiles",
						RemoveFiles);
				}
				return m_CommandRemoveFiles;
			}
		}

		private void RemoveFiles()
		{
			// The selection is copied to an array first, so the loop does not enumerate a
			// collection that the removals may change.
			var items = SelectedItems.ToArray();
			foreach (var item in items) {
				Items.Remove(item);
			}
		}
		#endregion

		#endregion

		#endregion

		protected override void AppendExportItem(StringBuilder builder, PDFFileInfo item)
		{
			// The export writes one full path per line.
			builder.AppendLine(item.FullName);
		}

		protected override void LaunchFile(string fileName)
		{
			ProcessViewService.LaunchFile(fileName);
		}

		#region CommandHelp
		IViewCommand m_CommandHelp;

		public IViewCommand CommandHelp
		{
			get
			{
				if (m_CommandHelp == null) {
					m_CommandHelp = CreateViewCommand(
						"Help",
						Help);
				}

				return m_CommandHelp;
			}

		}

		private void Help()
		{
			AppContext.Default.Help();
		}
		#endregion

		#region CommandExit
		IViewCommand m_CommandExit;
		public IViewCommand CommandExit
		{
			get
			{
				if (m_CommandExit == null) {
					m_CommandExit = CreateViewCommand(
						"Exit",
						Exit);
				}

				return m_CommandExit;
			}
		}
		private void Exit()
		{
			Close();
		}
		#endregion

		#region CommandOpen
		IViewCommand m_CommandOpenSelectedFile;
		IViewCommand m_CommandOpenSourceFile;
		IViewCommand m_CommandOpenSourceContainingFolder;

		public IViewCommand CommandOpenSelectedFile
		{
			get
			{
				if (m_CommandOpenSelectedFile == null) {
					m_CommandOpenSelectedFile = CreateViewCommand(
						"OpenSelectedFile",
						OpenSelectedFile);
				}
				return m_CommandOpenSelectedFile;
			}
		}

		public IViewCommand CommandOpenSourceFile
		{
			get
			{
				if (m_CommandOpenSourceFile == null) {
					m_CommandOpenSourceFile = CreateViewCommand(
						"OpenSourceFile",
						OpenSourceFile);
				}
				return m_CommandOpenSourceFile;
			}
		}

		public IViewCommand CommandOpenSourceContainingFolder
		{
			get
			{
				if (m_CommandOpenSourceContainingFolder == null) {
					m_CommandOpenSourceContainingFolder = CreateViewCommand(
						"OpenSourceContainingFolder",
						OpenSourceContainingFolder);
				}
				return m_CommandOpenSourceContainingFolder;
			}
		}

		private void OpenSelectedFile()
		{
			var item = SelectedItem;
			if (item == null) return;
			// Acts only on SelectedItem. OpenSourceFile, by contrast, starts every selected file.
			System.Diagnostics.Process.Start(item.FullName);
		}

		private void OpenSourceFile()
		{
			// SelectedItem being null serves as the "nothing selected" check, and then every
			// selected item is started.
			if (SelectedItem == null) return;
			foreach (var item in SelectedItems) {
				System.Diagnostics.Process.Start(item.FullName);
			}
		}

		private void OpenSourceContainingFolder()
		{
			if (SelectedItem == null) return;
			foreach (var item in SelectedItems) {
				ExplorerService.OpenContainingFolder(item.FullName);
			}
		}
		#endregion

		#region CommandOpenOutput
		#region CommandOpenOutputFile
		IViewCommand m_CommandOpenOutputFile;

		public IViewCommand CommandOpenOutputFile
		{
			get
			{
				if (m_CommandOpenOutputFile == null) {
					m_CommandOpenOutputFile = CreateViewCommand(
						"OpenOutputFile",
						OpenOutputFile,
						HasOutputFile_Delegate);
				}

				return m_CommandOpenOutputFile;
			}

		}

		private void OpenOutputFile()
		{
			if (SelectedItem == null) return;
			OpenFile(OutputFile);
		}

		/// <summary>
		/// Shared can-execute check for both output commands. It is true once Merge has succeeded.
		/// </summary>
		private bool HasOutputFile_Delegate(object e)
		{
			return !string.IsNullOrEmpty(OutputFile);
		}
		#endregion

		#region CommandOpenOutputContainingFolder
		IViewCommand m_CommandOpenOutputContainingFolder;

		public IViewCommand CommandOpenOutputContainingFolder
		{
			get
			{
				if (m_CommandOpenOutputContainingFolder == null) {
					m_CommandOpenOutputContainingFolder = CreateViewCommand(
						"OpenOutputContainingFolder",
						OpenOutputContainingFolder,
						HasOutputFile_Delegate);
				}

				return m_CommandOpenOutputContainingFolder;
			}

		}

		private void OpenOutputContainingFolder()
		{
			if (string.IsNullOrEmpty(OutputFile)) return;
			// Does nothing if the merged file has been moved or deleted since the merge.
			if (!FileSystemUtility.FileExist(OutputFile)) return;
			ExplorerService.OpenContainingFolder(OutputFile);
		}
		#endregion

		private void OpenFile(string fileName)
		{
			// A missing file is ignored silently, with no message.
			if (!FileSystemUtility.FileExist(fileName)) return;
			Process.Start(fileName);
		}

		/// <summary>
		/// Set only after Merge succeeds, and read by the output commands.
		/// </summary>
		string OutputFile;
		#endregion

		public override void OnClosed()
		{
			base.OnClosed();
			// Cancels any search that is still running once the base close has completed.
			StopScan();
		}

		#region Stat
		private void UpdateStats()
		{
			long totalSize = 0;

			TimeSpan totalTime = TimeSpan.Zero;
			TimeSpan resultTime = TimeSpan.Zero;

			ItemList<PDFFileInfo> checkedItems = CheckedItems;
			// Only checked items count toward the size. For example, checked files of 1000 and
			// 2048 bytes give 3048, which is then formatted by ByteFormatter.
			foreach (var item in checkedItems) {
				totalSize += item.FileInfo.Length;
			}
			TotalSize = ByteFormatter.ToString(totalSize);
			TotalTime = TimeUtils.TruncateToSecondsString(totalTime);
			ResultTime = TimeUtils.TruncateToSecondsString(resultTime);
			// Items.Count includes unchecked files. With 5 items of which 3 are checked, this
			// yields "5 file(s)" and "3 checked".
			ItemCountText = string.Format("{0} file(s)", Items.Count);
			CheckedItemCountText = string.Format("{0} checked", checkedItems.Count); ;
		}

		string m_TotalTime;
		public string TotalTime
		{
			[DebuggerStepThrough()]
			get { return m_TotalTime; }
			[DebuggerStepThrough()]
			set
			{
				// PropertyChanged is raised only when the string actually changes. TotalSize and
				// ResultTime use the same check.
				if (m_TotalTime == value) return;
				m_TotalTime = value;
				RaisePropertyChanged("TotalTime");
			}

		}

		string m_ResultTime;
		public string ResultTime
		{
			[DebuggerStepThrough()]
			get { return m_ResultTime; }
			[DebuggerStepThrough()]
			set
			{
				if (m_ResultTime == value) return;
				m_ResultTime = value;
				RaisePropertyChanged("ResultTime");
			}

		}

		string m_TotalSize;
		public string TotalSize
		{
			[DebuggerStepThrough()]
			get { return m_TotalSize; }
			[DebuggerStepThrough()]
			set
			{
				if (m_TotalSize == value) return;
				m_TotalSize = value;
				RaisePropertyChanged("TotalSize");
			}

		}

		string m_StatusText;
		public string StatusText
		{
			[DebuggerStepThrough()]
			get { return m_StatusText; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("StatusText", ref m_StatusText, value);
			}
		}

		string m_ItemCountText;
		public string ItemCountText
		{
			[DebuggerStepThrough()]
			get { return m_ItemCountText; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("ItemCountText", ref m_ItemCountText, value);
			}
		}

		string m_CheckedItemCountText;
		public string CheckedItemCountText
		{
			[DebuggerStepThrough()]
			get { return m_CheckedItemCountText; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("CheckedItemCountText", ref m_CheckedItemCountText, value);
			}
		}

		bool m_IsProgressing;

		/// <summary>
		/// Always set together with IsSearching, in TryAddFolder and in searcher_SearchEnded.
		/// </summary>
		public bool IsProgressing
		{
			[DebuggerStepThrough()]
			get { return m_IsProgressing; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("IsProgressing", ref m_IsProgressing, value);
			}
		}
		#endregion




	/// <summary>
	/// Not null only while a folder search is running. It is checked by StopScan and by the
	/// can-execute test of CommandAddFolderWithoutSubFolders.
	/// </summary>
	private FileSearcher activeSearcher;

		private bool m_AutoTag;
		public bool AutoTag
		{
			get { return m_AutoTag; }
			set
			{
				SetPropertyValue("AutoTag", ref m_AutoTag, value);
			}
		}
	}
}
