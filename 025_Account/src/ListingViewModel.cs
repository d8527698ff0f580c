using System;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Widgets;
using GalroNix.Windows.Input;

/// <summary>
/// The listing's model: the signed-in account's folder tree, the item picked in it, and the session's jobs
/// on that item: new folder, rename, delete, share, unshare, cut and paste (move), upload into its folder and
/// download. A job's error is shown to the user.
/// </summary>
public class ListingViewModel : AppViewModelBase {
    private IAccountService? service;
    private ListItem? selectedItem;
    private ListItem? cutItem;
    private IViewCommand? commandCreateFolder;
    private IViewCommand? commandRename;
    private IViewCommand? commandDelete;
    private IViewCommand? commandShare;
    private IViewCommand? commandUnshare;
    private IViewCommand? commandCut;
    private IViewCommand? commandPaste;
    private IViewCommand? commandUpload;
    private IViewCommand? commandDownload;

    public IAccountService? Service {
        get => this.service;
        set {
            this.service = value;
            this.RaisePropertyChanged("Root");
        }
    }

    /// <summary>
    /// The root folder of the signed-in account; null while no one is signed in.
    /// </summary>
    public FolderItem? Root => this.service != null && this.service.IsLoggedIn ? (FolderItem)this.service.RootDirectory : null;

    public ListItem? SelectedItem {
        get => this.selectedItem;
        set {
            this.selectedItem = value;
            this.RaisePropertyChanged("SelectedItem");
        }
    }

    public object? GetSelectedItem() {
        return this.selectedItem;
    }

    /// <summary>
    /// Where a new item goes: the picked folder, else the picked file's folder, else the root.
    /// </summary>
    private FolderItem? TargetFolder => this.selectedItem as FolderItem ?? this.selectedItem?.Parent ?? this.Root;

    public IViewCommand? CommandCreateFolder => this.commandCreateFolder ??= CreateViewCommand("CreateFolder", this.AskCreateFolder, this.IsLoggedIn);
    public IViewCommand? CommandRename => this.commandRename ??= CreateViewCommand("Rename", this.AskRename, this.HasSelection);
    public IViewCommand? CommandDelete => this.commandDelete ??= CreateViewCommand("Delete", () => this.Run(() => this.service!.Delete(this.selectedItem)), this.HasSelection);
    public IViewCommand? CommandShare => this.commandShare ??= CreateViewCommand("Share", () => this.Run(() => this.service!.Share(this.selectedItem)), this.HasSelection);
    public IViewCommand? CommandUnshare => this.commandUnshare ??= CreateViewCommand("Unshare", () => this.Run(() => this.service!.Unshare(this.selectedItem)), this.HasSelection);
    public IViewCommand? CommandCut => this.commandCut ??= CreateViewCommand("Cut", () => this.cutItem = this.selectedItem, this.HasSelection);
    public IViewCommand? CommandPaste => this.commandPaste ??= CreateViewCommand("Paste", () => this.Run(this.Paste), parameter => this.cutItem != null);
    public IViewCommand? CommandUpload => this.commandUpload ??= CreateViewCommand("Upload", this.AskUpload, this.IsLoggedIn);
    public IViewCommand? CommandDownload => this.commandDownload ??= CreateViewCommand("Download", this.AskDownload, parameter => this.selectedItem is ProfileItem);

    private bool IsLoggedIn(object parameter) {
        return this.Root != null;
    }

    private bool HasSelection(object parameter) {
        return this.selectedItem != null;
    }

    private void AskCreateFolder() {
        string name = CommonWidgetService.InputName("New folder", string.Empty, this.View);
        if (name != null) {
            this.Run(() => this.CreateFolder(name));
        }
    }

    public void CreateFolder(string name) {
        this.service!.CreateDirectory(this.TargetFolder, name);
    }

    private void AskRename() {
        string name = CommonWidgetService.InputName("Rename", this.selectedItem!.Name, this.View);
        if (name != null) {
            this.Run(() => this.service!.Rename(this.selectedItem, name));
        }
    }

    /// <summary>
    /// Moves the cut item into the target folder; the tree changes in place, so the view is told.
    /// </summary>
    public void Paste() {
        this.service!.Move(this.cutItem, this.TargetFolder);
        this.cutItem = null;
        this.RaisePropertyChanged("Root");
    }

    private void AskUpload() {
        string fileName = SystemDialogService.OpenFile(this.View);
        if (fileName != null) {
            this.Run(() => this.Upload(fileName));
        }
    }

    /// <summary>
    /// Uploads with a progress dialog (which can cancel), then reloads the tree to show the new file.
    /// </summary>
    public void Upload(string fileName) {
        FolderItem? folder = this.TargetFolder;
        MethodWaiter.Execute(progress => this.service!.Upload(folder, fileName, progress), "Upload");
        this.service!.LoadChildren(folder);
    }

    private void AskDownload() {
        string fileName = SystemDialogService.SaveFile(this.View, "All files (*.*)|*.*", this.selectedItem!.Name);
        if (fileName != null) {
            this.Run(() => this.Download(fileName));
        }
    }

    /// <summary>
    /// Downloads the picked file with a progress dialog (which can cancel).
    /// </summary>
    public void Download(string fileName) {
        ProfileItem file = (ProfileItem)this.selectedItem!;
        MethodWaiter.Execute(progress => this.service!.Download(file, fileName, progress), "Download");
    }
}
