using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using GaltaLia.ApplicationManagement;
using GalroNix.AppFramework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;
using GalroNix.WeConvert.Domain;
using GalroNix.WeConvert.Presentation.Properties;

namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// View model of the converter family's main window: the file list, where the output goes, and the
	/// run of the program's transform over the files.
	/// </summary>
	public class MainViewModel : ItemsViewModelBase<FileTreeItem>, ISearchable, IWindowHost
	{
		WeConvertTransform transform;

		/// <summary>
		/// The program's conversion: the one it hands over, else the one its presenter registered.
		/// </summary>
		public WeConvertTransform Transform
		{
			get
			{
				if (transform == null)
				{
					var presenter = GalroNix.Framework.DefaultObject<ServiceLocator>.Default.Resolve<IPresenter>();
					if (presenter != null)
						transform = presenter.Transform;
				}
				return transform;
			}
			set { transform = value; }
		}

		/// <summary>
		/// Raised before a run starts; a handler may cancel it.
		/// </summary>
		public event CancelEventHandler Starting;

		/// <summary>
		/// Raised after the last file of a run.
		/// </summary>
		public event EventHandler Finished;

		event CancelEventHandler stopping;
		event EventHandler helpRequested;
		bool stopRequested;

		public MainViewModel()
		{
			OutputFolder = DefaultOutputFolder;
		}

		public static string DefaultOutputFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), AppContextBase.AppName); }
		}

		#region Properties
		OutputLocationMode m_OutputLocationMode;
		public OutputLocationMode OutputLocationMode
		{
			get { return m_OutputLocationMode; }
			set { SetPropertyValue("OutputLocationMode", ref m_OutputLocationMode, value); }
		}

		string m_OutputFolder;
		public string OutputFolder
		{
			get { return m_OutputFolder; }
			set { SetPropertyValue("OutputFolder", ref m_OutputFolder, value); }
		}

		FileExistsAction m_FileExistsAction;
		public FileExistsAction FileExistsAction
		{
			get { return m_FileExistsAction; }
			set { SetPropertyValue("FileExistsAction", ref m_FileExistsAction, value); }
		}

		int m_Progress;
		public int Progress
		{
			get { return m_Progress; }
			set { SetPropertyValue("Progress", ref m_Progress, value); }
		}

		bool m_IsConverting;
		public bool IsConverting
		{
			get { return m_IsConverting; }
			set { SetPropertyValue("IsConverting", ref m_IsConverting, value); }
		}

		string m_StatusText;
		public string StatusText
		{
			get { return m_StatusText; }
			set { SetPropertyValue("StatusText", ref m_StatusText, value); }
		}
		#endregion

		#region Adding and removing files
		IViewCommand m_CommandAddFiles;
		public IViewCommand CommandAddFiles
		{
			get { return m_CommandAddFiles ?? (m_CommandAddFiles = CreateViewCommand("AddFiles", AddFiles, CanChangeList)); }
		}

		void AddFiles()
		{
			using (var dialog = SystemDialogService.OpenFileDialog(this))
			{
				dialog.Filter = Transform.Filter.ToString();
				dialog.Multiselect = true;
				if (dialog.ShowDialog(this).GetValueOrDefault())
					AddFiles(dialog.FileNames, null);
			}
		}

		IViewCommand m_CommandAddFolder;
		public IViewCommand CommandAddFolder
		{
			get { return m_CommandAddFolder ?? (m_CommandAddFolder = CreateViewCommand("AddFolder", () => AddFolder(false), CanChangeList)); }
		}

		IViewCommand m_CommandAddFolderWithSubFolders;
		public IViewCommand CommandAddFolderWithSubFolders
		{
			get { return m_CommandAddFolderWithSubFolders ?? (m_CommandAddFolderWithSubFolders = CreateViewCommand("AddFolderWithSubFolders", () => AddFolder(true), CanChangeList)); }
		}

		void AddFolder(bool includeSubFolders)
		{
			using (var dialog = SystemDialogService.FolderBrowserDialog(this))
			{
				if (dialog.ShowDialog(this).GetValueOrDefault())
					AddFolder(dialog.SelectedPath, includeSubFolders, null);
			}
		}

		/// <summary>
		/// Adds the files the transform takes from a folder; other files are passed over.
		/// </summary>
		public void AddFolder(string folder, bool includeSubFolders, FileTreeItem before)
		{
			var files = Directory.GetFiles(folder, "*", includeSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
			Insert(files.Where(Transform.Filter.IsMatch).OrderBy(f => f, StringComparer.OrdinalIgnoreCase), before);
		}

		/// <summary>
		/// Adds files the user named; one the transform does not take is reported and left out.
		/// </summary>
		public void AddFiles(IEnumerable<string> files, FileTreeItem before)
		{
			var refused = files.Where(f => !Transform.Filter.IsMatch(f)).ToList();
			Insert(files.Except(refused), before);
			if (refused.Count > 0)
				MessageService.Error("These files can't be converted:\n" + string.Join("\n", refused));
		}

		/// <summary>
		/// Files and folders dropped on the list go in before the item they were dropped on.
		/// </summary>
		public void AddDroppedFiles(string[] paths, FileTreeItem target)
		{
			if (paths == null)
				return;
			AddFiles(paths.Where(File.Exists), target);
			foreach (var folder in paths.Where(Directory.Exists))
				AddFolder(folder, true, target);
		}

		void Insert(IEnumerable<string> files, FileTreeItem before)
		{
			var known = new HashSet<string>(Items.Select(i => i.FullName), StringComparer.OrdinalIgnoreCase);
			int index = before == null ? Items.Count : Items.IndexOf(before);
			foreach (var file in files)
			{
				if (known.Add(Path.GetFullPath(file)))
					Items.Insert(index++, new FileTreeItem(file));
			}
		}

		IViewCommand m_CommandRemoveFiles;
		public IViewCommand CommandRemoveFiles
		{
			get { return m_CommandRemoveFiles ?? (m_CommandRemoveFiles = CreateViewCommand("RemoveFiles", () => Remove(SelectedItems.ToList()), CanChangeList)); }
		}

		IViewCommand m_CommandRemoveConverted;
		public IViewCommand CommandRemoveConverted
		{
			get { return m_CommandRemoveConverted ?? (m_CommandRemoveConverted = CreateViewCommand("RemoveConverted", () => Remove(Items.Where(i => i.HasResultFile()).ToList()), CanChangeList)); }
		}

		void Remove(IList<FileTreeItem> items)
		{
			foreach (var item in items)
				Items.Remove(item);
			Deselect();
		}

		bool CanChangeList(object parameter)
		{
			return !IsConverting;
		}
		#endregion

		#region Selection and search
		IViewCommand m_CommandSelectConverted;
		public IViewCommand CommandSelectConverted
		{
			get { return m_CommandSelectConverted ?? (m_CommandSelectConverted = CreateViewCommand("SelectConverted", () => Select(i => i.Status == FileItemState.OK))); }
		}

		IViewCommand m_CommandSelectFailed;
		public IViewCommand CommandSelectFailed
		{
			get { return m_CommandSelectFailed ?? (m_CommandSelectFailed = CreateViewCommand("SelectFailed", () => Select(i => i.Status == FileItemState.Error))); }
		}

		void Select(Func<FileTreeItem, bool> predicate)
		{
			SelectedItems = new ItemList<FileTreeItem>(Items.Where(predicate));
		}

		/// <summary>
		/// Selects the files whose name holds the text.
		/// </summary>
		public void Search(string text)
		{
			if (string.IsNullOrEmpty(text))
				Deselect();
			else
				Select(i => i.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
		}
		#endregion

		#region Output folder
		IViewCommand m_CommandBrowseOutputFolder;
		public IViewCommand CommandBrowseOutputFolder
		{
			get { return m_CommandBrowseOutputFolder ?? (m_CommandBrowseOutputFolder = CreateViewCommand("BrowseOutputFolder", BrowseOutputFolder)); }
		}

		void BrowseOutputFolder()
		{
			using (var dialog = SystemDialogService.FolderBrowserDialog(this))
			{
				dialog.SelectedPath = OutputFolder;
				if (!dialog.ShowDialog(this).GetValueOrDefault())
					return;
				OutputFolder = dialog.SelectedPath;
				OutputLocationMode = OutputLocationMode.SpecifiedFolder;
			}
		}

		IViewCommand m_CommandOpenSpecifiedFolder;
		public IViewCommand CommandOpenSpecifiedFolder
		{
			get { return m_CommandOpenSpecifiedFolder ?? (m_CommandOpenSpecifiedFolder = CreateViewCommand("OpenSpecifiedFolder", () => ProcessViewService.LaunchDirectory(OutputFolder, "Output folder"))); }
		}

		IViewCommand m_CommandResetOutputFolder;
		public IViewCommand CommandResetOutputFolder
		{
			get { return m_CommandResetOutputFolder ?? (m_CommandResetOutputFolder = CreateViewCommand("ResetOutputFolder", () => OutputFolder = DefaultOutputFolder)); }
		}

		/// <summary>
		/// The output file of a source: in its own folder with the file suffix, in the chosen folder, or in
		/// its own place; an output file that is there already is overwritten, kept (null), or the new one
		/// is numbered.
		/// </summary>
		public string GetTargetFile(string source)
		{
			string extension = Transform.TargetExtension ?? Path.GetExtension(source);
			if (OutputLocationMode == OutputLocationMode.OverwriteOriginalFile)
				return Path.ChangeExtension(source, extension);

			string folder = OutputFolder;
			string name = Path.GetFileNameWithoutExtension(source);
			if (OutputLocationMode == OutputLocationMode.SourceFolder)
			{
				folder = Path.GetDirectoryName(source);
				name += Settings.Default.FileSuffix;
			}
			string target = Path.Combine(folder, name + extension);
			if (!Exists(target) || FileExistsAction == FileExistsAction.Overwrite)
				return target;
			if (FileExistsAction == FileExistsAction.Skip)
				return null;
			for (int number = 1; ; number++)
			{
				target = Path.Combine(folder, string.Format("{0} ({1}){2}", name, number, extension));
				if (!Exists(target))
					return target;
			}
		}

		static bool Exists(string path)
		{
			return File.Exists(path) || Directory.Exists(path);
		}
		#endregion

		#region Conversion
		IViewCommand m_CommandStart;
		public IViewCommand CommandStart
		{
			get { return m_CommandStart ?? (m_CommandStart = CreateViewCommand("Start", () => Run(Items), CanChangeList)); }
		}

		IViewCommand m_CommandStartSelected;
		public IViewCommand CommandStartSelected
		{
			get { return m_CommandStartSelected ?? (m_CommandStartSelected = CreateViewCommand("StartSelected", () => Run(SelectedItems), CanChangeList)); }
		}

		IViewCommand m_CommandStartPending;
		public IViewCommand CommandStartPending
		{
			get { return m_CommandStartPending ?? (m_CommandStartPending = CreateViewCommand("StartPending", () => Run(Items.Where(i => i.Status != FileItemState.OK)), CanChangeList)); }
		}

		IViewCommand m_CommandStop;
		public IViewCommand CommandStop
		{
			get { return m_CommandStop ?? (m_CommandStop = CreateViewCommand("Stop", Stop)); }
		}

		/// <summary>
		/// Stops the run after the file being converted.
		/// </summary>
		public void Stop()
		{
			if (!IsConverting)
				return;
			var e = new CancelEventArgs();
			if (stopping != null)
				stopping(this, e);
			stopRequested = !e.Cancel;
		}

		/// <summary>
		/// Handlers are told when the user stops a run; one may cancel the stop.
		/// </summary>
		public void AddCancelListener(CancelEventHandler handler)
		{
			stopping += handler;
		}

		/// <summary>
		/// Converts the files one by one; the window stays live between files, so the run can be stopped.
		/// </summary>
		public void Run(IEnumerable<FileTreeItem> items)
		{
			var files = items.ToList();
			if (files.Count == 0)
			{
				MessageService.Info("Please add the files to convert first.");
				return;
			}
			if (OutputLocationMode == OutputLocationMode.SpecifiedFolder && string.IsNullOrEmpty(OutputFolder))
			{
				MessageService.Error("Please choose the output folder.");
				return;
			}
			var starting = new CancelEventArgs();
			if (Starting != null)
				Starting(this, starting);
			if (starting.Cancel)
				return;

			IsConverting = true;
			stopRequested = false;
			Progress = 0;
			foreach (var item in files)
			{
				item.Error = null;
				item.Status = FileItemState.Wait;
			}
			for (int i = 0; i < files.Count; i++)
			{
				var item = files[i];
				if (stopRequested)
				{
					item.Status = FileItemState.Idle;
					continue;
				}
				StatusText = item.Name;
				item.Status = FileItemState.Processing;
				ApplicationService.DoEvents();
				Convert(item);
				Progress = (i + 1) * 100 / files.Count;
			}
			if (Finished != null)
				Finished(this, EventArgs.Empty);
			IsConverting = false;
			StatusText = string.Format("{0} of {1} file(s) converted", files.Count(f => f.Status == FileItemState.OK), files.Count);
		}

		void Convert(FileTreeItem item)
		{
			try
			{
				string target = GetTargetFile(item.FullName);
				if (target == null)
				{
					item.Error = "Skipped: the output file exists";
					item.Status = FileItemState.Idle;
					return;
				}
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				if (string.Equals(target, item.FullName, StringComparison.OrdinalIgnoreCase))
				{
					// The source is replaced only once its output is whole.
					string temporary = target + ".tmp";
					Transform.Convert(item.FullName, temporary);
					File.Copy(temporary, target, true);
					File.Delete(temporary);
				}
				else
				{
					Transform.Convert(item.FullName, target);
				}
				item.ResultFile = target;
				item.Status = FileItemState.OK;
			}
			catch (Exception ex)
			{
				item.Error = ex.Message;
				item.Status = FileItemState.Error;
			}
		}
		#endregion

		#region Opening files
		IViewCommand m_CommandOpenSelectedFile;
		public IViewCommand CommandOpenSelectedFile
		{
			get { return m_CommandOpenSelectedFile ?? (m_CommandOpenSelectedFile = CreateViewCommand("OpenSelectedFile", OpenSelectedFile)); }
		}

		/// <summary>
		/// Opens the output of the selected file once it is converted, the file itself before.
		/// </summary>
		void OpenSelectedFile()
		{
			var item = SelectedItem;
			if (item != null)
				ProcessViewService.LaunchFile(item.HasResultFile() ? item.ResultFile : item.FullName, item.Name);
		}

		IViewCommand m_CommandOpenSourceFile;
		public IViewCommand CommandOpenSourceFile
		{
			get { return m_CommandOpenSourceFile ?? (m_CommandOpenSourceFile = CreateViewCommand("OpenSourceFile", () => ForSelected(i => ProcessViewService.LaunchFile(i.FullName, i.Name)))); }
		}

		IViewCommand m_CommandOpenSourceFolder;
		public IViewCommand CommandOpenSourceFolder
		{
			get { return m_CommandOpenSourceFolder ?? (m_CommandOpenSourceFolder = CreateViewCommand("OpenSourceFolder", () => ForSelected(i => ExplorerService.OpenContainingFolder(i.FullName)))); }
		}

		IViewCommand m_CommandOpenOutputFile;
		public IViewCommand CommandOpenOutputFile
		{
			get { return m_CommandOpenOutputFile ?? (m_CommandOpenOutputFile = CreateViewCommand("OpenOutputFile", () => ForConverted(i => ProcessViewService.LaunchFile(i.ResultFile, i.Name)))); }
		}

		IViewCommand m_CommandOpenOutputFolder;
		public IViewCommand CommandOpenOutputFolder
		{
			get { return m_CommandOpenOutputFolder ?? (m_CommandOpenOutputFolder = CreateViewCommand("OpenOutputFolder", () => ForConverted(i => ExplorerService.OpenContainingFolder(i.ResultFile)))); }
		}

		void ForSelected(Action<FileTreeItem> action)
		{
			foreach (var item in SelectedItems.ToList())
				action(item);
		}

		void ForConverted(Action<FileTreeItem> action)
		{
			var converted = SelectedItems.Where(i => i.HasResultFile()).ToList();
			if (converted.Count == 0)
				MessageService.Info("The selected files have not been converted yet.");
			foreach (var item in converted)
				action(item);
		}
		#endregion

		#region Help and exit
		IViewCommand m_CommandHelp;
		public IViewCommand CommandHelp
		{
			get { return m_CommandHelp ?? (m_CommandHelp = CreateViewCommand("Help", Help, System.Windows.Forms.Keys.F1)); }
		}

		void Help()
		{
			if (helpRequested != null)
				helpRequested(this, EventArgs.Empty);
			else
				AppContextBase.Current.Help();
		}

		public void AddHelpRequestedHandler(EventHandler handler)
		{
			helpRequested += handler;
		}

		IViewCommand m_CommandExit;
		public IViewCommand CommandExit
		{
			get { return m_CommandExit ?? (m_CommandExit = CreateViewCommand("Exit", Close)); }
		}
		#endregion
	}
}
