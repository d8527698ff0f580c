namespace App
{
    /// <summary>
    /// The uninstaller window's and the item editor's texts, and the names their bindings use (the
    /// view models' members). The table is not in the repo; it is written plainly here with only the
    /// entries that the built code reads.
    /// </summary>
    internal static class UiText
    {
        public static string CancelButtonName() { return "cancelButton"; }

        public static string CancelButtonText() { return "Cancel"; }

        public static string ClearAndRefreshToolTip() { return "Read the list of installed programs again"; }

        public static string ClearCommand() { return "CommandClear"; }

        public static string ClearKey() { return "RibbonButtonClear"; }

        public static string ClearMenuItemName() { return "menuItemClear"; }

        public static string ClearSearchKey() { return "RibbonButtonClearSearch"; }

        public static string ClearSearchText() { return "Clear"; }

        public static string ClearText() { return "Clear"; }

        public static string ContextMenuName() { return "contextMenu"; }

        public static string CopyInformationCommand() { return "CommandExportList"; }

        public static string CopyInformationKey() { return "RibbonButtonExport"; }

        public static string CopyInformationMenuItemName() { return "menuItemExport"; }

        public static string CopyInformationText() { return "Export"; }

        public static string CopyInformationToolTip() { return "Export the list of programs to a text file"; }

        public static string CopyNameText() { return "Name"; }

        public static string CopyToClipboardCommand() { return "CommandCopyToClipboard"; }

        public static string CopyToClipboardText() { return "Copy"; }

        public static string DataSourceProperty() { return "DataSource"; }

        public static string DataTypeImagePath() { return "Image"; }

        public static string DefaultFontName() { return "Tahoma"; }

        public static string DialogName() { return "ItemEditDialog"; }

        public static string DialogText() { return "New Startup Item"; }

        public static string EditCaption() { return "Edit Startup Item"; }

        public static string EditCommand() { return "CommandEdit"; }

        public static string EditInventoryCommand() { return "CommandEditInventory"; }

        public static string EditInventoryKey() { return "RibbonButtonEditInventory"; }

        public static string EditInventoryMenuItemName() { return "menuItemEditInventory"; }

        public static string EditInventoryMenuText() { return "Edit Inventory"; }

        public static string EditInventoryText() { return "Edit Inventory"; }

        public static string EditInventoryToolTip() { return "Edit the inventory entry of the selected program"; }

        public static string EditText() { return "Edit"; }

        public static string EmptyText() { return ""; }

        public static string ExitCommand() { return "CommandExit"; }

        public static string ExitKey() { return "RibbonButtonExit"; }

        public static string ExitText() { return "Exit"; }

        public static string ExtraButtonName() { return "extraButton"; }

        public static string ExtraButtonText() { return ""; }

        public static string FormName() { return "MainWindow"; }

        public static string FormText() { return "WeUninstaller"; }

        public static string HelpCommand() { return "CommandHelp"; }

        public static string HelpKey() { return "RibbonButtonHelp"; }

        public static string HelpText() { return "Help"; }

        public static string IconResourceName() { return "$this.Icon"; }

        public static string ImageProperty() { return "Image"; }

        public static string InvertSelectionCommand() { return "CommandInvertSelection"; }

        public static string InvertSelectionKey() { return "RibbonButtonInvertSelection"; }

        public static string InvertSelectionText() { return "Invert Selection"; }

        public static string ItemButtonKey() { return "RibbonButtonProgram"; }

        public static string ItemGroupKey() { return "RibbonGroupProgram"; }

        public static string ItemGroupText() { return "Program"; }

        public static string KeyGroupName() { return "keyGroup"; }

        public static string KeyGroupText() { return "Name"; }

        public static string KeyIconName() { return "keyIcon"; }

        public static string KeyTypeDisplayMember() { return ""; }

        public static string KeyTypeFirstItem() { return "Run"; }

        public static string KeyTypeMember() { return "KeyType"; }

        public static string KeyTypeName() { return "keyType"; }

        public static string KeyTypeSecondItem() { return "RunOnce"; }

        public static string KeyTypesMember() { return "KeyTypes"; }

        public static string MainTabKey() { return "RibbonTabHome"; }

        public static string MainTabText() { return "Home"; }

        public static string MinimizeRibbonKey() { return "RibbonButtonMinimize"; }

        public static string MinimizeRibbonToolTip() { return "Show or hide the ribbon"; }

        public static string MinimizeRibbonToolTipTitle() { return "Minimize the Ribbon"; }

        public static string NameColumnHeader() { return "Publisher"; }

        public static string NamePath() { return "Publisher"; }

        public static string OkButtonName() { return "okButton"; }

        public static string OkButtonText() { return "OK"; }

        public static string OkCommandName() { return "CommandOk"; }

        public static string OperationLabelName() { return "statusLabelOperation"; }

        public static string OperationLabelText() { return ""; }

        public static string OperationPath() { return "Operation"; }

        public static string OperationsGroupKey() { return "RibbonGroupPrograms"; }

        public static string OperationsGroupText() { return "Programs"; }

        public static string OrbDropDownName() { return ""; }

        public static string OrbText() { return "File"; }

        public static string ProgramColumnHeader() { return "Program"; }

        public static string ProgressBarBindingPath() { return "IsBusy"; }

        public static string ProgressBarBindingProperty() { return "Visible"; }

        public static string ProgressBarName() { return "statusProgressBar"; }

        public static string PropertiesCommand() { return "CommandShowProperties"; }

        public static string PropertiesKey() { return "RibbonButtonProperties"; }

        public static string PropertiesMenuItemName() { return "menuItemProperties"; }

        public static string PropertiesText() { return "Properties"; }

        public static string PropertiesToolTip() { return "Show the details of the selected program"; }

        public static string ProviderImagePath() { return "Image"; }

        public static string RefreshCommand() { return "CommandRefresh"; }

        public static string RefreshKey() { return "RibbonButtonRefresh"; }

        public static string RefreshText() { return "Refresh"; }

        public static string RibbonName() { return "ribbon"; }

        public static string SearchKey() { return "RibbonTextBoxSearch"; }

        public static string SearchOnlineCommand() { return "CommandSearchOnline"; }

        public static string SearchOnlineText() { return "Search Online"; }

        public static string SearchPromptText() { return "Search"; }

        public static string SelectAllCommand() { return "CommandSelectAll"; }

        public static string SelectAllKey() { return "RibbonButtonSelectAll"; }

        public static string SelectAllText() { return "Select All"; }

        public static string SelectFileButtonName() { return "selectFileButton"; }

        public static string SelectFileButtonText() { return "..."; }

        public static string SelectFileFilter() { return "Programs|*.exe;*.com;*.bat;*.sh|All files|*.*"; }

        public static string SelectFileTitle() { return "Select the program to start"; }

        public static string SelectNoneCommand() { return "CommandDeselect"; }

        public static string SelectNoneKey() { return "RibbonButtonSelectNone"; }

        public static string SelectNoneText() { return "Select None"; }

        public static string SelectedItemProperty() { return "SelectedItem"; }

        public static string SelectionKey() { return "RibbonButtonSelection"; }

        public static string SelectionText() { return "Selection"; }

        public static string Separator1Name() { return "menuSeparator1"; }

        public static string Separator2Name() { return "menuSeparator2"; }

        public static string StatusDescriptionLabelName() { return "statusLabelDescription"; }

        public static string StatusDescriptionLabelText() { return ""; }

        public static string StatusDescriptionPath() { return "StatusDescription"; }

        public static string StatusStripName() { return "statusStrip"; }

        public static string StatusStripText() { return "statusStrip"; }

        public static string SubKeyMember() { return "Name"; }

        public static string SubKeyName() { return "subKey"; }

        public static string SubKeyTag() { return ""; }

        public static string TextProperty() { return "Text"; }

        public static string TextPropertyName() { return "Text"; }

        public static string TreeBinding1Path() { return "WorkingModel"; }

        public static string TreeBinding1Property() { return "DataSource"; }

        public static string TreeBinding2Path() { return "SelectedItems"; }

        public static string TreeBinding2Property() { return "SelectedObjectsView"; }

        public static string TreeBinding3Path() { return "IsBusy"; }

        public static string TreeBinding3Property() { return "ReadOnly"; }

        public static string TreeFooterText() { return ""; }

        public static string TreeName() { return "treeViewPrograms"; }

        public static string TypeGroupName() { return "typeGroup"; }

        public static string TypeGroupText() { return "Starts"; }

        public static string UninstallCommand() { return "CommandUninstall"; }

        public static string UninstallKey() { return "RibbonButtonUninstall"; }

        public static string UninstallMenuItemName() { return "menuItemUninstall"; }

        public static string UninstallText() { return "Uninstall"; }

        public static string UninstallToolTip() { return "Run the uninstaller of the selected program"; }

        public static string ValueDataMember() { return "Command"; }

        public static string ValueDataName() { return "valueData"; }

        public static string ValueDataTag() { return ""; }

        public static string ValueGroupName() { return "valueGroup"; }

        public static string ValueGroupText() { return "Command"; }

        public static string VersionColumnHeader() { return "Version"; }

        public static string ViewDataCommand() { return "CommandViewData"; }

        public static string ViewDataKey() { return "RibbonButtonViewData"; }

        public static string ViewDataText() { return "View Data"; }
    }
}
