/*
 * Shows an archive's contents as a folder tree that a folder-browser view can navigate.
 * OpenArchive reads the entry list through a SevenZipExtractor, builds ArchiveDirectory nodes and
 * sets the root as the active directory; it also creates directories that the archive only implies
 * through file paths. Setting ActiveParentDirectory refills Files, which ViewFiles shares, with an
 * up-folder marker, subdirectories and files. ExtractSelected and ExtractItem reuse the extractor
 * stored by OpenArchive, so they rely on a successful OpenArchive first. ExtractItem either
 * navigates into a directory or extracts one file to a temporary folder in the background and
 * opens it when done.
 */
using GalroNix.Framework.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FolderBrowser;
using Localization;
using SevenZip;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;
using GalroNix.WeZipEasy.Presentation.Properties;

namespace GalroNix.Forms.Browser
{
	public class ArchiveBrowser : AssemblyViewModelBase
	{
		private ArchiveDirectory activeParentDirectory;
		private IViewCommand commandUpFolder;
		private ItemList<ArchiveItem> files;
		private ItemList<ArchiveItem> viewFiles;
		private IList selectedFiles;
		private ArchiveItem selectedFile;
		private IViewCommand extractCommand;
		/// <summary>
		/// Set by OpenArchive, and null when the archive could not be opened; GetArchiveFileName
		/// returns null in that case.
		/// </summary>
		private SevenZipExtractor extractor;

		public ArchiveBrowser()
		{
			files = new ItemList<ArchiveItem>();
			// Starts as an empty array so that SelectedFiles is not null before the view first
			// assigns a selection.
			selectedFiles = new ArchiveItem[0];
			// ViewFiles refers to the same list as Files, so rebuilding Files on navigation also
			// changes what ViewFiles shows.
			ViewFiles = Files;
		}

		internal void OpenArchive(string fileName)
		{
			extractor = CreateExtractor(fileName);
			if (extractor == null)
			{
				return;
			}
			ReadOnlyCollection<ArchiveFileInfo> entries = extractor.ArchiveFileData;
			// directories maps a directory path to its node, whether the node came from an entry
			// or was created implicitly. implicitDirectories holds only the created ones, so that
			// a later explicit entry can be matched to them.
			var directories = new ExDictionary<string, ArchiveDirectory>();
			var implicitDirectories = new ExDictionary<string, ArchiveDirectory>();
			bool createMissingDirectories = true;
			var root = new ArchiveDirectory();
			root.Name = Path.GetFileName(fileName);
			var pending = new List<ArchiveItem>();
			foreach (ArchiveFileInfo entry in entries)
			{
				ArchiveItem item = null;
				if (entry.IsDirectory)
				{
					string directoryName = entry.FileName;
					// Example: entries "docs\readme.txt" then "docs". The file creates an implicit
					// "docs" node under root. The later directory entry only attaches its info to
					// that node and skips re-adding, so the directory is not listed twice.
					ArchiveDirectory directory = implicitDirectories.TryGetValue(directoryName);
					if (directory != null)
					{
						directory.SetInfo(entry);
						continue;
					}
					directory = new ArchiveDirectory(entry);
					directories[entry.FileName] = directory;
					item = directory;
				}
				else
				{
					item = new ArchiveFileEntry(entry);
				}
				// An entry with no directory part belongs directly under the root node.
				string parentName = Path.GetDirectoryName(entry.FileName);
				if (string.IsNullOrEmpty(parentName))
				{
					root.AddItem(item);
				}
				else
				{
					ArchiveDirectory parent = directories.TryGetValue(parentName);
					if (parent == null)
					{
						if (createMissingDirectories)
						{
							// The parent is created from its path alone and linked upward
							// recursively. A deep path such as a\b\c.txt therefore creates both a
							// and a\b before the file is added.
							parent = new ArchiveDirectory(parentName);
							implicitDirectories[parentName] = parent;
							directories[parent.FullName] = parent;
							AddToParentDirectory(parent, root, directories, implicitDirectories);
						}
					}
					if (parent != null)
					{
						parent.AddItem(item);
					}
					else
					{
						pending.Add(item);
					}
				}
			}
			// Each pass hands pending items to parents that are now registered in directories; the
			// predicate returns true for an item it has placed.
			while (pending.Count > 0)
			{
				ListExtensions.BackwardRemove<ArchiveItem>(pending, pendingItem =>
				{
					ArchiveFileInfo info = pendingItem.Info;
					string pendingParentName = Path.GetDirectoryName(info.FileName);
					ArchiveDirectory pendingParent = directories.TryGetValue(pendingParentName);
					if (pendingParent != null)
					{
						pendingParent.AddItem(pendingItem);
						return true;
					}
					return false;
				});
			}
			// Assigning the root triggers the Files rebuild and the change event through the
			// property setter.
			ActiveParentDirectory = root;
		}

		/// <summary>
		/// Links an implicitly created directory to its parent. Missing ancestors are created and
		/// linked recursively until a path with no directory part attaches to root.
		/// </summary>
		private void AddToParentDirectory(ArchiveDirectory directory, ArchiveDirectory root, ExDictionary<string, ArchiveDirectory> directories, ExDictionary<string, ArchiveDirectory> implicitDirectories)
		{
			string parentName = Path.GetDirectoryName(directory.FullName);
			if (string.IsNullOrEmpty(parentName))
			{
				root.AddDirectory(directory);
				return;
			}
			ArchiveDirectory parent = directories.TryGetValue(parentName);
			if (parent == null)
			{
				parent = new ArchiveDirectory(parentName);
				implicitDirectories[parentName] = parent;
				directories[parent.FullName] = parent;
				AddToParentDirectory(parent, root, directories, implicitDirectories);
			}
			parent.AddDirectory(directory);
		}

		internal void SetActiveParentDirectory(ArchiveDirectory directory)
		{
			ActiveParentDirectory = directory;
		}

		public ArchiveDirectory ActiveParentDirectory
		{
			get
			{
				return activeParentDirectory;
			}
			set
			{
				// The up-folder marker is a navigation request, not a real directory, so choosing
				// it moves to the parent instead of being stored.
				if (value != null && value.IsUpFolder())
				{
					GoUpFolder();
					return;
				}
				// The list is rebuilt only when SetProperty reports a change, in this order:
				// up-folder marker (only below the root), then subdirectories, then files.
				if (SetProperty(StringTable.GetString173(), ref activeParentDirectory, value))
				{
					if (ActiveParentDirectory != null)
					{
						Files.Clear();
						if (ActiveParentDirectory.Parent != null)
						{
							Files.Add(ArchiveDirectory.UpFolder);
						}
						Files.AddRange(ActiveParentDirectory.Directories);
						Files.AddRange(ActiveParentDirectory.Files);
					}
					else
					{
						Files.Clear();
					}
					// Raised after Files is refilled, so handlers see the new contents.
					RaiseActiveParentDirectoryChanged();
				}
			}
		}

		public event EventHandler ActiveParentDirectoryChanged;

		protected void RaiseActiveParentDirectoryChanged()
		{
			OnActiveParentDirectoryChanged(EventArgs.Empty);
		}

		protected virtual void OnActiveParentDirectoryChanged(EventArgs e)
		{
			if (ActiveParentDirectoryChanged != null)
			{
				ActiveParentDirectoryChanged(this, e);
			}
		}

		public IViewCommand CommandUpFolder
		{
			get
			{
				if (commandUpFolder == null)
				{
					// Created on first access. Backspace runs GoUpFolder only while the folder
					// view's file list has focus, so Backspace typed elsewhere is left alone.
					commandUpFolder = CreateViewCommand(StringTable.GetString174(), new Action(GoUpFolder), Keys.Back);
					((ViewCommand)commandUpFolder).ShortcutAvailablePredicate = new Func<bool>(IsFolderViewFocused);
				}
				return commandUpFolder;
			}
		}

		private void GoUpFolder()
		{
			if (ActiveParentDirectory == null)
			{
				return;
			}
			// At the root, Parent is null and nothing happens.
			if (ActiveParentDirectory.Parent != null)
			{
				ActiveParentDirectory = ActiveParentDirectory.Parent;
			}
		}

		private bool IsFolderViewFocused()
		{
			return FolderView.FileList.Focused;
		}

		private SevenZipExtractor CreateExtractor(string fileName)
		{
			try
			{
				return new SevenZipExtractor(fileName);
			}
			catch (Exception ex)
			{
				ShowError(Resources.NotSupportSpecifiedFile, ex);
				return null;
			}
		}

		private void ShowError(string message, Exception exception)
		{
			MessageService.Error(message, (string)null, (object)null);
		}

		public string GetArchiveFileName()
		{
			if (extractor == null)
			{
				return null;
			}
			return extractor.FileName;
		}

		public ItemList<ArchiveItem> Files
		{
			get
			{
				return files;
			}
			set
			{
				if (files == value)
				{
					return;
				}
				files = value;
				OnPropertyChanged(StringTable.GetString175());
			}
		}

		public ItemList<ArchiveItem> ViewFiles
		{
			get
			{
				return viewFiles;
			}
			set
			{
				SetProperty(StringTable.GetString176(), ref viewFiles, value);
			}
		}

		public IList SelectedFiles
		{
			get
			{
				return selectedFiles;
			}
			set
			{
				if (selectedFiles == value)
				{
					return;
				}
				selectedFiles = value;
				OnPropertyChanged(StringTable.GetString177());
			}
		}

		public ArchiveItem SelectedFile
		{
			get
			{
				return selectedFile;
			}
			set
			{
				if (selectedFile == value)
				{
					return;
				}
				selectedFile = value;
				OnPropertyChanged(StringTable.GetString178());
			}
		}

		public IViewCommand ExtractCommand
		{
			get
			{
				if (extractCommand == null)
				{
					extractCommand = CreateViewCommand(StringTable.GetString179(), new Action(ExtractSelected), (Predicate<object>)null, default(CommandDispatchMode), default(CommandStateUpdateMode));
				}
				return extractCommand;
			}
		}

		private void ExtractSelected()
		{
			// When the selection yields no entry names, null is passed instead of an empty array.
			string[] entryNames = ArchiveSelection.GetEntryNames(SelectedFiles);
			if (entryNames != null && entryNames.Length > 0)
			{
				DefaultObject<ArchiveService>.Default.ExtractWithDialog(extractor.FileName, entryNames);
				return;
			}
			DefaultObject<ArchiveService>.Default.ExtractWithDialog(extractor.FileName, null);
		}

		private FolderBrowserView FolderView
		{
			get
			{
				return ViewAs<FolderBrowserView>();
			}
		}

		/// <summary>
		/// Opens an item from the list: a directory becomes the active directory, while a file is
		/// extracted alone into a temporary folder and started once extraction completes.
		/// </summary>
		internal void ExtractItem(object item)
		{
			if (item == null)
			{
				return;
			}
			if (item is ArchiveDirectory)
			{
				SetActiveParentDirectory((ArchiveDirectory)item);
				return;
			}
			ArchiveFileEntry file = item as ArchiveFileEntry;
			string outputDirectory = CreateTempPath(extractor.FileName);
			// The resolved path is checked against the temporary folder, so an entry name whose
			// ".." segments lead outside it is not extracted.
			string outputFile = Path.GetFullPath(Path.Combine(outputDirectory, file.FullName));
			if (!IsInsideDirectory(outputFile, outputDirectory))
			{
				return;
			}
			ArchiveService service = new ArchiveService();
			// The path to open is stored on the service before extraction; OnExtractCompleted
			// reads it back and OnExtractFinished clears it.
			service.SetOpenFiles(new string[] { outputFile });
			service.AddExtractCompleted(new EventHandler(OnExtractCompleted));
			service.AddExtractFinished(new EventHandler(OnExtractFinished));
			service.RunInBackground = true;
			service.Extract(extractor.FileName, outputDirectory, new string[] { file.FullName });
		}

		/// <summary>
		/// Example: a temporary file name ending in tmp1A.tmp and an archive named data.zip give a
		/// path ending in tmp1A.tmpdata.zip. Path.GetTempFileName also creates that empty file on
		/// disk; the returned folder path differs from it by the appended name.
		/// </summary>
		public static string CreateTempPath(string fileName)
		{
			return Path.GetTempFileName() + Path.GetFileName(fileName);
		}

		private static bool IsInsideDirectory(string fullPath, string directory)
		{
			// Trailing separators are trimmed and exactly one is added, so C:\Temp\x matches
			// C:\Temp\x\a.txt but not C:\Temp\xy\a.txt; the comparison ignores case.
			string basePath = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}

		private void OnExtractCompleted(object sender, EventArgs e)
		{
			ArchiveService service = sender as ArchiveService;
			if (service != null && service.GetOpenFiles() != null)
			{
				foreach (string path in service.GetOpenFiles())
				{
					// Only paths that exist as files after extraction are passed to Process.Start.
					if (FileSystemUtility.FileExist(path))
					{
						Process.Start(path);
					}
				}
			}
		}

		private void OnExtractFinished(object sender, EventArgs e)
		{
			ArchiveService service = sender as ArchiveService;
			service.SetOpenFiles(null);
		}
	}
}
