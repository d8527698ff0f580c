namespace a
{
    /// <summary>
    /// The main form's strings (028): its texts, and the names of the view-model members, commands and
    /// control properties its bindings use. Written plainly, with only the members the form calls.
    /// </summary>
    internal static class au
    {
        internal static string mr() { return "FileSuffix"; }
        internal static string mu() { return "Progress"; }
        internal static string nh() { return "ViewItems"; }
        internal static string ni() { return "SelectedItems"; }
        internal static string nj() { return "SelectedItem"; }
        internal static string nk() { return "OutputLocationMode"; }
        internal static string nl() { return "OutputFolder"; }
        internal static string ns() { return "Start"; }
        internal static string nw() { return "IsConverting"; }
        internal static string ob() { return "IsConverting"; }
        internal static string oc() { return "IsConverting"; }
        internal static string ok() { return "Clear"; }
        internal static string ow() { return "StatusText"; }
        internal static string pc() { return "FileExistsAction"; }
        internal static string pe() { return "Select None"; }
        internal static string pj() { return "Help"; }
        internal static string pn() { return ""; }
        internal static string po() { return "File"; }
        internal static string pp() { return "ribbon"; }
        internal static string pq() { return "CommandExit"; }
        internal static string pr() { return "exitMenuItem"; }
        internal static string ps() { return "Exit"; }
        internal static string pt() { return "homeTab"; }
        internal static string pu() { return "Home"; }
        internal static string pv() { return "filesGroup"; }
        internal static string pw() { return "Files"; }
        internal static string px() { return "CommandAddFiles"; }
        internal static string py() { return "addFilesButton"; }
        internal static string pz() { return "Add Files"; }
        internal static string qa() { return "Add files to the list"; }
        internal static string qb() { return "CommandAddFolder"; }
        internal static string qc() { return "addFolderButton"; }
        internal static string qd() { return "Add Folder"; }
        internal static string qe() { return "Add the files of a folder to the list"; }
        internal static string qf() { return "addFolderMenuItem"; }
        internal static string qg() { return "Add Folder"; }
        internal static string qh() { return "CommandAddFolderWithSubFolders"; }
        internal static string qi() { return "addSubfoldersMenuItem"; }
        internal static string qj() { return "Add Folder with Sub Folders"; }
        internal static string qk() { return "CommandRemoveFiles"; }
        internal static string ql() { return "removeButton"; }
        internal static string qm() { return "Remove"; }
        internal static string qn() { return "Remove the selected files"; }
        internal static string qo() { return "removeSelectedMenuItem"; }
        internal static string qp() { return "Remove the selected files from the list"; }
        internal static string qq() { return "CommandRemoveConverted"; }
        internal static string qr() { return "removeConvertedMenuItem"; }
        internal static string qs() { return "Remove Converted"; }
        internal static string qt() { return "Remove the converted files from the list"; }
        internal static string qu() { return "CommandClear"; }
        internal static string qv() { return "clearButton"; }
        internal static string qw() { return "Remove all files from the list"; }
        internal static string qx() { return "CommandMoveUp"; }
        internal static string qy() { return "moveUpButton"; }
        internal static string qz() { return "Move Up"; }
        internal static string ra() { return "Move the selected files up"; }
        internal static string rb() { return "CommandMoveDown"; }
        internal static string rc() { return "moveDownButton"; }
        internal static string rd() { return "Move Down"; }
        internal static string re() { return "Move the selected files down"; }
        internal static string rf() { return "conversionGroup"; }
        internal static string rg() { return "Conversion"; }
        internal static string rh() { return "CommandStart"; }
        internal static string ri() { return "startButton"; }
        internal static string rj() { return "Convert the files in the list"; }
        internal static string rk() { return "Convert All"; }
        internal static string rl() { return "CommandStartSelected"; }
        internal static string rm() { return "Convert Selected"; }
        internal static string rn() { return "CommandStartPending"; }
        internal static string ro() { return "Convert Pending"; }
        internal static string rp() { return "CommandStop"; }
        internal static string rq() { return "stopButton"; }
        internal static string rr() { return "Stop"; }
        internal static string rs() { return "Stop the conversion"; }
        internal static string rt() { return "CommandOpenSelectedFile"; }
        internal static string ru() { return "openButton"; }
        internal static string rv() { return "Open"; }
        internal static string rw() { return "Open the selected file"; }
        internal static string rx() { return "CommandOpenSourceFile"; }
        internal static string ry() { return "openFileMenuItem"; }
        internal static string rz() { return "Open Source File"; }
        internal static string sa() { return "CommandOpenSourceFolder"; }
        internal static string sb() { return "openFolderMenuItem"; }
        internal static string sc() { return "Open Source Folder"; }
        internal static string sd() { return "Open the folder of the selected file"; }
        internal static string se() { return "CommandOpenOutputFile"; }
        internal static string sf() { return "openOutputMenuItem"; }
        internal static string sg() { return "Open Output File"; }
        internal static string sh() { return "CommandOpenOutputFolder"; }
        internal static string si() { return "openOutputFolderMenuItem"; }
        internal static string sj() { return "Open Output Folder"; }
        internal static string sk() { return "Open the folder of the output file"; }
        internal static string sl() { return "CommandExportList"; }
        internal static string sm() { return "exportButton"; }
        internal static string sn() { return "Export List"; }
        internal static string so() { return "Export the list to a text file"; }
        internal static string sp() { return "CommandExportSelectedItems"; }
        internal static string sq() { return "Export Selected"; }
        internal static string sr() { return "Export the selected files to a text file"; }
        internal static string ss() { return "CommandExportList"; }
        internal static string st() { return "Export All"; }
        internal static string su() { return "Export all files to a text file"; }
        internal static string sv() { return "Selection"; }
        internal static string sw() { return "CommandSelectAll"; }
        internal static string sx() { return "Select All"; }
        internal static string sy() { return "CommandDeselect"; }
        internal static string sz() { return "CommandInvertSelection"; }
        internal static string ta() { return "Invert Selection"; }
        internal static string tb() { return "CommandSelectConverted"; }
        internal static string tc() { return "Select Converted"; }
        internal static string td() { return "CommandSelectFailed"; }
        internal static string te() { return "Select Failed"; }
        internal static string tf() { return "outputGroup"; }
        internal static string tg() { return "Output"; }
        internal static string th() { return ""; }
        internal static string ti() { return "sourceFolderRadioButton"; }
        internal static string tj() { return "Source Folder"; }
        internal static string tk() { return "Save each output file in the folder of its source file"; }
        internal static string tl() { return "overwriteRadioButton"; }
        internal static string tm() { return "Overwrite"; }
        internal static string tn() { return "Replace each source file with its output file"; }
        internal static string to() { return "specifiedFolderRadioButton"; }
        internal static string tp() { return "Folder:"; }
        internal static string tq() { return "Save the output files in the chosen folder"; }
        internal static string tr() { return "TextBoxText"; }
        internal static string ts() { return "Output folder"; }
        internal static string tt() { return "outputFolderTextBox"; }
        internal static string tu() { return ""; }
        internal static string tv() { return "The folder the output files are saved in"; }
        internal static string tw() { return "outputFolderActionsGroup"; }
        internal static string tx() { return ""; }
        internal static string ty() { return "CommandBrowseOutputFolder"; }
        internal static string tz() { return "browseOutputFolderButton"; }
        internal static string ua() { return "Browse"; }
        internal static string ub() { return "Choose the output folder"; }
        internal static string uc() { return "CommandOpenSpecifiedFolder"; }
        internal static string ud() { return "openOutputFolderButton"; }
        internal static string ue() { return "Open the output folder"; }
        internal static string uf() { return "CommandResetOutputFolder"; }
        internal static string ug() { return "resetOutputFolderButton"; }
        internal static string uh() { return "Reset"; }
        internal static string ui() { return "Reset the output folder to the default"; }
        internal static string uj() { return "optionsTab"; }
        internal static string uk() { return "Options"; }
        internal static string ul() { return "optionsGroup"; }
        internal static string um() { return "Output File"; }
        internal static string un() { return "SelectedItem"; }
        internal static string uo() { return "fileExistsActionBox"; }
        internal static string up() { return "If file exists:"; }
        internal static string uq() { return "What to do when the output file already exists"; }
        internal static string ur() { return "fileSuffixTextBox"; }
        internal static string us() { return "File suffix:"; }
        internal static string ut() { return "fileSuffixTextBox.ToolTipDescription"; }
        internal static string uu() { return "CommandHelp"; }
        internal static string uv() { return "contextHelp"; }
        internal static string uw() { return "Show or hide the ribbon"; }
        internal static string ux() { return "Minimize the Ribbon"; }
        internal static string uy() { return "Clear Search"; }
        internal static string uz() { return "Search"; }
        internal static string va() { return "supportButton"; }
        internal static string vb() { return "Support"; }
        internal static string vc() { return "DataSource"; }
        internal static string vd() { return "SelectedObjectsView"; }
        internal static string ve() { return "SelectedObject"; }
        internal static string vf() { return "fileTree"; }
        internal static string vg() { return "fileTree"; }
        internal static string vh() { return "Name"; }
        internal static string vi() { return "Status"; }
        internal static string vj() { return "Size"; }
        internal static string vk() { return "Format"; }
        internal static string vl() { return "Folder"; }
        internal static string vm() { return "Output"; }
        internal static string vn() { return "fileContextMenu"; }
        internal static string vo() { return "addFilesContextItem"; }
        internal static string vp() { return "addFolderContextItem"; }
        internal static string vq() { return "contextSeparator1"; }
        internal static string vr() { return "removeContextItem"; }
        internal static string vs() { return "clearContextItem"; }
        internal static string vt() { return "contextSeparator2"; }
        internal static string vu() { return "moveUpContextItem"; }
        internal static string vv() { return "moveDownContextItem"; }
        internal static string vw() { return "contextSeparator3"; }
        internal static string vx() { return "openFileContextItem"; }
        internal static string vy() { return "openFolderContextItem"; }
        internal static string vz() { return "contextSeparator4"; }
        internal static string wa() { return "openOutputContextItem"; }
        internal static string wb() { return "openOutputFolderContextItem"; }
        internal static string wc() { return "contextSeparator5"; }
        internal static string wd() { return "exportContextItem"; }
        internal static string we() { return "StatusImage"; }
        internal static string wf() { return "StatusText"; }
        internal static string wg() { return "Folder"; }
        internal static string wh() { return "Length"; }
        internal static string wi() { return "statusStrip"; }
        internal static string wj() { return "statusStrip"; }
        internal static string wk() { return "Text"; }
        internal static string wl() { return "statusLabel"; }
        internal static string wm() { return "Value"; }
        internal static string wn() { return "Visible"; }
        internal static string wo() { return "progressBar"; }
        internal static string wp() { return "progressLabel"; }
        internal static string wq() { return "0%"; }
        internal static string wr() { return "Tahoma"; }
        internal static string ws() { return "addFilesHintButton"; }
        internal static string wt() { return "Click here to add files.\r\nYou can also drag and drop files or folders here."; }
        internal static string wu() { return "contentPanel"; }
        internal static string wv() { return "contentPanel"; }
        internal static string ww() { return "MainForm"; }
        internal static string wx() { return "\r\n"; }
        internal static string wy() { return "Start"; }
        internal static string wz() { return "Process All"; }
        internal static string xa() { return "Process Selected"; }
        internal static string xb() { return "Process Pending"; }
        internal static string xc() { return "Remove Processed"; }
        internal static string xd() { return "Select Processed"; }
        internal static string xe() { return "Process the files in the list"; }
        internal static string xf() { return "Enabled"; }
        internal static string xg() { return "%"; }
    }
}
