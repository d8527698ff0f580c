/*
 * Holds the main window's bindable state and its menu commands: two properties that decide where
 * output goes, and a set of commands that open dialogs and pass the chosen paths to archive, help,
 * file-association and shell services. The constructor loads both properties from application
 * settings, and their setters write changes back, so settings and the view stay in step. Each
 * command is built on the first read of its accessor and cached in a private field, so later reads
 * return the same instance. The archive commands hand the chosen paths to the shared
 * ArchiveController or ArchiveService instance obtained from DefaultObject. CommandZipFile first
 * goes through ZipFilesWithSaveDialog to pick a target name.
 */
using AppDefaults;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.IO;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Views;
using GalroNix.Windows.Forms.Widgets;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;
using GalroNix.AppFramework;
using GalroNix.WeZipEasy.Domain;
using Localization;
using App.Setup.FileAssociation;
using App.Setup.FileTypes;
using Compression;
using FolderBrowser;
using App.Files;
using Properties = GalroNix.WeZipEasy.Presentation.Properties;

namespace Shell
{
  /// <summary>
  /// View model for the main window. It passes itself as the owner to the system dialogs it opens.
  /// </summary>
  public class MainWindow : AssemblyViewModelBase
  {
    /// <summary>
    /// Each IViewCommand field stays null until its accessor first runs, then holds that cached
    /// command for the life of the window.
    /// </summary>
    private IViewCommand _CommandExit;
    /// <summary>
    /// Backing fields for the two settings-backed properties. Assign them through the properties so
    /// that both the change notification and the settings write happen.
    /// </summary>
    private OutputLocationMode _OutputLocationMode;
    private string _OutputFolder;
    private IViewCommand _CommandBrowseOutputFolder;
    private IViewCommand _CommandOpenOutputFolder;
    private IViewCommand _CommandResetToDefaultOutput;
    private IViewCommand _CommandFileAssociation;
    private IViewCommand _CommandHelp;
    private IViewCommand _CommandZipFile;
    private IViewCommand _CommandZipFolder;
    private IViewCommand _CommandZipEmail;
    private IViewCommand _CommandZipFolderEmail;
    private IViewCommand _CommandTestArchive;
    private IViewCommand _CommandUnzip;
    private IViewCommand _CommandExtractArchive;
    private IViewCommand _CommandRepairExplorerMenu;

    /// <summary>
    /// A null or empty stored folder falls back to DefaultPaths.GetTodayUserProfileFolder(). The
    /// value is assigned through the OutputFolder setter, so the fallback is also written into
    /// settings whenever SetProperty returns true.
    /// </summary>
    public MainWindow()
    {
      if(string.IsNullOrEmpty(Properties.Settings.Default.OutputFolder))
      {
        OutputFolder = DefaultPaths.GetTodayUserProfileFolder();
      }
      else
      {
        OutputFolder = Properties.Settings.Default.OutputFolder;
      }
      // The stored int is cast directly to the enum. If it equals the field's default value, the
      // setter returns at its equality check, so nothing is raised or written.
      OutputLocationMode = (OutputLocationMode)Properties.Settings.Default.OutputLocationMode;
    }

    #region Command: CommandExit

    /// <summary>
    /// Closes the window. Only a label and an execute delegate are passed, so there is no
    /// can-execute check.
    /// </summary>
    public IViewCommand CommandExit
    {
      get
      {
        if(_CommandExit == null)
        {
          _CommandExit = CreateViewCommand(
              StringTable.GetString230(),
              // execute
              () =>
              {
                Close();
              }
              // canexecute
              );
          ;
        }
        return _CommandExit;
      }
    }

    #endregion // Command: CommandExit


    #region Property: OutputLocationMode

    public OutputLocationMode OutputLocationMode
    {
      get { return _OutputLocationMode; }
      // An unchanged value returns early. Otherwise the field is updated, listeners are notified,
      // and then the new value is stored in settings as an int.
      set
      {
        if(_OutputLocationMode == value)
        {
          return;
        }
        _OutputLocationMode = value;
        RaisePropertyChanged(StringTable.GetString100());
        Properties.Settings.Default.OutputLocationMode = (int)OutputLocationMode;
      }
    }

    #endregion // Property: OutputLocationMode


    #region Property: OutputFolder

    public string OutputFolder
    {
      get { return _OutputFolder; }
      set
      {
        // The settings write is guarded by SetProperty's return value, so the path is stored only
        // on a true result.
        if(SetProperty<string>(StringTable.GetString101(), ref _OutputFolder, value))
        {
          Properties.Settings.Default.OutputFolder = OutputFolder;
        }
      }
    }
    #endregion // Property: OutputFolder

    #region Command: CommandBrowseOutputFolder

    public IViewCommand CommandBrowseOutputFolder
    {
      get
      {
        if(_CommandBrowseOutputFolder == null)
        {
          _CommandBrowseOutputFolder = CreateViewCommand(
              StringTable.GetString231(),
              // execute
              () =>
              {
                // The dialog opens at the current OutputFolder. A false or null result leaves the
                // folder unchanged, while a confirmed choice goes through the setter and so
                // reaches settings.
                using(IFolderBrowserView dialog = SystemDialogService.FolderBrowserDialog(this))
                {
                  dialog.SelectedPath = OutputFolder;
                  var result = dialog.ShowDialog(this);
                  if(!result.GetValueOrDefault())
                  {
                    return;
                  }
                  OutputFolder = dialog.SelectedPath;
                }
              }
              // canexecute
              );
          ;
        }
        return _CommandBrowseOutputFolder;
      }
    }

    #endregion // Command: CommandBrowseOutputFolder


    #region Command: CommandOpenOutputFolder

    public IViewCommand CommandOpenOutputFolder
    {
      get
      {
        if(_CommandOpenOutputFolder == null)
        {
          _CommandOpenOutputFolder = CreateViewCommand(
              StringTable.GetString232(),
              // execute
              () =>
              {
                // The existence check comes before FileHelper.Run, so a missing folder produces an
                // error message instead of a launch attempt.
                if(!FileSystemUtility.DirectoryExists(OutputFolder))
                {
                  MessageService.Error(StringTable.GetString233(), null, null);
                  return;
                }
                FileHelper.Run(OutputFolder);
              }
              // canexecute
              );
          ;
        }
        return _CommandOpenOutputFolder;
      }
    }

    #endregion // Command: CommandOpenOutputFolder

    #region Command: CommandResetToDefaultOutput

    public IViewCommand CommandResetToDefaultOutput
    {
      get
      {
        if(_CommandResetToDefaultOutput == null)
        {
          _CommandResetToDefaultOutput = CreateViewCommand(
              StringTable.GetString234(),
              // execute
              () =>
              {
                // Both values are persisted by their setters. The folder comes from the same
                // DefaultPaths call the constructor uses as its fallback.
                OutputLocationMode = OutputLocationMode.SourceFolder;
                OutputFolder = DefaultPaths.GetTodayUserProfileFolder();
              }
              // canexecute
              );
          ;
        }
        return _CommandResetToDefaultOutput;
      }
    }

    #endregion // Command: CommandResetToDefaultOutput


    #region Command: CommandFileAssociation

    public IViewCommand CommandFileAssociation
    {
      get
      {
        if(_CommandFileAssociation == null)
        {
          _CommandFileAssociation = CreateViewCommand(
              StringTable.GetString235(),
              // execute
              () =>
              {
                // The using block disposes the form once its modal dialog closes.
                using(FileAssociationForm form = new FileAssociationForm())
                {
                  form.ShowDialog(this);
                }
              }
              // canexecute
              );
          ;
        }
        return _CommandFileAssociation;
      }
    }

    #endregion // Command: CommandFileAssociation

    #region Command: CommandHelp

    public IViewCommand CommandHelp
    {
      get
      {
        if(_CommandHelp == null)
        {
          // The explicit cast throws InvalidCastException if the shared
          // AppContextCommonGeneric<DefaultPaths> default is not a HelpService.
          _CommandHelp = CreateViewCommand(
              StringTable.GetString236(),
              // execute
              () =>
              {
                ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).Help();
              }
              // canexecute
              );
          ;
        }
        return _CommandHelp;
      }
    }

    #endregion // Command: CommandHelp

    #region Command: CommandZipFile

    public IViewCommand CommandZipFile
    {
      get
      {
        if(_CommandZipFile == null)
        {
          _CommandZipFile = CreateViewCommand(
              StringTable.GetString237(),
              // execute
              () =>
              {
                using(IOpenFileView dialog = SystemDialogService.OpenFileDialog(this))
                {
                  // Several files may be chosen. A false or null result, or a null FileNames
                  // array, ends the command before any archive work starts.
                  dialog.Multiselect = true;
                  var result = dialog.ShowDialog(this);
                  if( 
                    !result.GetValueOrDefault() ||
                    dialog.FileNames == null)
                  {
                    return;
                  }
                  ZipFilesWithSaveDialog(dialog.FileNames);
                }
              }
              // canexecute
              );
          ;
        }
        return _CommandZipFile;
      }
    }

    /// <summary>
    /// Asks for a target archive path, then compresses the given files into it. files must hold at
    /// least one entry because files[0] seeds the suggested name, and an empty array throws
    /// IndexOutOfRangeException. For example, with files[0] = "report.final.txt",
    /// Path.ChangeExtension replaces only the last extension, so the suggestion is "report.final"
    /// with the extension from GetString191.
    /// </summary>
    public void ZipFilesWithSaveDialog(string[] files)
    {
      using(var dialog = SystemDialogService.SaveFileDialog(this))
      {
        var planFileName = Path.ChangeExtension(files[0], StringTable.GetString191()) ;
        dialog.FileName = planFileName;
        // The filter is derived from the whole file list, not just the first file.
        dialog.Filter = FileTypeAssociations.GetTypeDescription(files);
        var result = dialog.ShowDialog(this);
        if( 
          !result.GetValueOrDefault() )
        {
          return;
        }
        // Only a confirmed dialog reaches this line. dialog.FileName is the path the user
        // accepted, which may differ from the suggested name.
        DefaultObject<ArchiveController>.Default.CompressToArchive(dialog.FileName, files, false);
      }
    }
    #endregion // Command: CommandZipFile

    #region Command: CommandZipFolder

    public IViewCommand CommandZipFolder
    {
      get
      {
        if(_CommandZipFolder == null)
        {
          _CommandZipFolder = CreateViewCommand(
              StringTable.GetString238(),
              // execute
              () =>
              {
                using(IFolderBrowserView dialog = SystemDialogService.FolderBrowserDialog(this))
                {
                  // The chosen folder path is passed whole to CompressDirectory. No save dialog is
                  // shown, unlike in CommandZipFile.
                  dialog.Description = StringTable.GetString120();
                  var result = dialog.ShowDialog(this);
                  if(!result.GetValueOrDefault())
                  {
                    return;
                  }
                  var foldername = dialog.SelectedPath;
                  DefaultObject<ArchiveController>.Default.CompressDirectory(foldername);
                }
              }
              // canexecute
              );
          ;
        }
        return _CommandZipFolder;
      }
    }

    #endregion // Command: CommandZipFolder

    #region Command: CommandZipEmail

    public IViewCommand CommandZipEmail
    {
      get
      {
        if(_CommandZipEmail == null)
        {
          _CommandZipEmail = CreateViewCommand(
              StringTable.GetString239(),
              // execute
              () =>
              {
                using(IOpenFileView dialog = SystemDialogService.OpenFileDialog(this))
                {
                  dialog.Multiselect = true;
                  var result = dialog.ShowDialog(this);
                  if( 
                    !result.GetValueOrDefault() ||
                    dialog.FileNames == null)
                  {
                    return;
                  }
                  // The selection goes straight to CompressSelection without a save dialog, with
                  // null for the two middle arguments and true for the last two.
                  DefaultObject<ArchiveController>.Default.CompressSelection(
                    dialog.FileNames, null, null, true, true
                    );
                }
              }
              // canexecute
              );
          ;
        }
        return _CommandZipEmail;
      }
    }

    #endregion // Command: CommandZipEmail

    #region Command: CommandZipFolderEmail

    public IViewCommand CommandZipFolderEmail
    {
      get
      {
        if(_CommandZipFolderEmail == null)
        {
          _CommandZipFolderEmail = CreateViewCommand(
              StringTable.GetString240(),
              // execute
              () =>
              {
                using(IFolderBrowserView dialog = SystemDialogService.FolderBrowserDialog(this))
                {
                  dialog.Description = StringTable.GetString120();
                  var result = dialog.ShowDialog(this);
                  if(!result.GetValueOrDefault())
                  {
                    return;
                  }
                  var folder = dialog.SelectedPath;
                  // The single folder is wrapped in a one-element array so it follows the same
                  // CompressSelection call as CommandZipEmail's file list.
                  DefaultObject<ArchiveController>.Default.CompressSelection(new string[] { folder }, null, null, true, true);
                }
              }
              // canexecute
              );
          ;
        }
        return _CommandZipFolderEmail;
      }
    }

    #endregion // Command: CommandZipFolderEmail

    #region Command: CommandTestArchive

    public IViewCommand CommandTestArchive
    {
      get
      {
        if(_CommandTestArchive == null)
        {
          _CommandTestArchive = CreateViewCommand(
              StringTable.GetString241(),
              // execute
              () =>
              {
                using(IOpenFileView dialog = SystemDialogService.OpenFileDialog(this))
                {
                  // The open filter is built from FileTypeAssociations.AllFileTypes. CommandUnzip
                  // and CommandExtractArchive build the same filter.
                  dialog.Filter = FileDialogFilter.BuildOpenFilter(FileTypeAssociations.AllFileTypes, true, null);
                  var result = dialog.ShowDialog(this);
                  if(!result.GetValueOrDefault())
                  {
                    return;
                  }
                  var file = dialog.FileName;
                  // Only the single FileName is used, and it is passed to TestArchive with false.
                  DefaultObject<ArchiveService>.Default.TestArchive(file, false);
                }
              }
              // canexecute
              );
          ;
        }
        return _CommandTestArchive;
      }
    }

    #endregion // Command: CommandTestArchive

    #region Command: CommandUnzip

    public IViewCommand CommandUnzip
    {
      get
      {
        if(_CommandUnzip == null)
        {
          _CommandUnzip = CreateViewCommand(
              StringTable.GetString242(),
              // execute
              () =>
              {
                using(IOpenFileView dialog = SystemDialogService.OpenFileDialog(this))
                {
                  dialog.Filter = FileDialogFilter.BuildOpenFilter(FileTypeAssociations.AllFileTypes, true, null);
                  var result = dialog.ShowDialog(this);
                  if(!result.GetValueOrDefault())
                  {
                    return;
                  }
                  var file = dialog.FileName;
                  using(FolderBrowserView form = new FolderBrowserView())
                  {
                    // The archive is opened on the view model before ShowDialog, so it is loaded
                    // before the modal loop begins. This ShowDialog is called without an owner,
                    // unlike the system dialogs.
                    form.ViewModel.OpenArchive(file);
                    form.ShowDialog();
                  }
                }
              }
              // canexecute
              );
          ;
        }
        return _CommandUnzip;
      }
    }

    #endregion // Command: CommandUnzip

    #region Command: CommandExtractArchive

    /// <summary>
    /// Declared as a method rather than a property, but it caches in the same way: every call after
    /// the first returns the same command instance.
    /// </summary>
    public IViewCommand CommandExtractArchive()
    {
      if(_CommandExtractArchive == null)
      {
        _CommandExtractArchive = CreateViewCommand(
            StringTable.GetString243(),
            // execute
            () =>
            {
              using(IOpenFileView dialog = SystemDialogService.OpenFileDialog(this))
              {
                dialog.Filter = FileDialogFilter.BuildOpenFilter(FileTypeAssociations.AllFileTypes, true, null);
                var result = dialog.ShowDialog(this);
                if(!result.GetValueOrDefault())
                {
                  return;
                }
                var file = dialog.FileName;
                DefaultObject<ArchiveService>.Default.ExtractArchive(file, null);
              }
            }
            // canexecute
            );
        ;
      }
      return _CommandExtractArchive;
    }

    #endregion // Command: CommandExtractArchive

    #region Command: CommandRepairExplorerMenu

    public IViewCommand CommandRepairExplorerMenu
    {
      get
      {
        if(_CommandRepairExplorerMenu == null)
        {
          _CommandRepairExplorerMenu = CreateViewCommand(
              StringTable.GetString244(),
              // execute
              () =>
              {
                // Hands the work entirely to AppDefaultSettings.Default with a null argument. This
                // view model adds no checks or messages around the call.
                AppDefaultSettings.Default.RepairExplorerMenu(null);
              }
              // canexecute
              );
          ;
        }
        return _CommandRepairExplorerMenu;
      }
    }

    #endregion // Command: CommandRepairExplorerMenu
  }
}
