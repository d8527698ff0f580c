namespace GalroNix.WePaint {
    public partial class Strings {
        
        public static string DdsFileType_SaveConfigWidget_AdditionalOptions_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_AdditionalOptions_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_ClusterFit_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_ClusterFit_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_CompressorTypeLabel_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_CompressorTypeLabel_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_ErrorMetricLabel_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_ErrorMetricLabel_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_A1R5G5B5 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_A1R5G5B5", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_A4R4G4B4 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_A4R4G4B4", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_A8B8G8R8 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_A8B8G8R8", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_A8R8G8B8 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_A8R8G8B8", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_DXT1 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_DXT1", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_DXT3 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_DXT3", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_DXT5 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_DXT5", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_R5G6B5 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_R5G6B5", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_R8G8B8 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_R8G8B8", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_X8B8G8R8 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_X8B8G8R8", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_FileFormatList_X8R8G8B8 {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_X8R8G8B8", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_GenerateMipMaps_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_GenerateMipMaps_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_IterativeFit_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_IterativeFit_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_Perceptual_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_Perceptual_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_RangeFit_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_RangeFit_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_Uniform_Text {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_Uniform_Text", Strings.resourceCulture);
            }
        }
        public static string DdsFileType_SaveConfigWidget_WeightColourByAlpha {
            get {
                return Strings.ResourceManager.GetString("DdsFileType_SaveConfigWidget_WeightColourByAlpha", Strings.resourceCulture);
            }
        }
        public static string DeleteLayer_HistoryMementoName {
            get {
                return Strings.ResourceManager.GetString("DeleteLayer_HistoryMementoName", Strings.resourceCulture);
            }
        }
        public static string DentsEffect_ConfigDialog_QualityLabel {
            get {
                return Strings.ResourceManager.GetString("DentsEffect_ConfigDialog_QualityLabel", Strings.resourceCulture);
            }
        }
        public static string DentsEffect_ConfigDialog_RefractionLabel {
            get {
                return Strings.ResourceManager.GetString("DentsEffect_ConfigDialog_RefractionLabel", Strings.resourceCulture);
            }
        }
        public static string DentsEffect_ConfigDialog_RoughnessLabel {
            get {
                return Strings.ResourceManager.GetString("DentsEffect_ConfigDialog_RoughnessLabel", Strings.resourceCulture);
            }
        }
        public static string DentsEffect_ConfigDialog_ScaleLabel {
            get {
                return Strings.ResourceManager.GetString("DentsEffect_ConfigDialog_ScaleLabel", Strings.resourceCulture);
            }
        }
        public static string DentsEffect_ConfigDialog_SeedButtonText {
            get {
                return Strings.ResourceManager.GetString("DentsEffect_ConfigDialog_SeedButtonText", Strings.resourceCulture);
            }
        }
        public static string DentsEffect_ConfigDialog_SeedLabel {
            get {
                return Strings.ResourceManager.GetString("DentsEffect_ConfigDialog_SeedLabel", Strings.resourceCulture);
            }
        }
        public static string DentsEffect_ConfigDialog_TensionLabel {
            get {
                return Strings.ResourceManager.GetString("DentsEffect_ConfigDialog_TensionLabel", Strings.resourceCulture);
            }
        }
        public static string DentsEffect_Name {
            get {
                return Strings.ResourceManager.GetString("DentsEffect_Name", Strings.resourceCulture);
            }
        }
        public static string DesaturateEffect_Name {
            get {
                return Strings.ResourceManager.GetString("DesaturateEffect_Name", Strings.resourceCulture);
            }
        }
        public static string DeselectAction_Name {
            get {
                return Strings.ResourceManager.GetString("DeselectAction_Name", Strings.resourceCulture);
            }
        }
        public static string DistortSubmenu_Name {
            get {
                return Strings.ResourceManager.GetString("DistortSubmenu_Name", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_DeleteLayerButtonClicked_Confirmation {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_DeleteLayerButtonClicked_Confirmation", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_DeleteLayerButtonClicked_MustHaveOneLayer {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_DeleteLayerButtonClicked_MustHaveOneLayer", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_InitializeEffects_DllLoadFailed_Format {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_InitializeEffects_DllLoadFailed_Format", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_CancelTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_CancelTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_CancelTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_CancelTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_ItemFailureDialog_IntroText_Format {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ItemFailureDialog_IntroText_Format", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_ItemFailureDialog_Title {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ItemFailureDialog_Title", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_ItemText_Canceling {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ItemText_Canceling", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_ItemText_Initializing {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ItemText_Initializing", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_ProgressText_Format {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ProgressText_Format", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_RetryTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_RetryTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_RetryTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_RetryTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_SkipTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_SkipTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_SkipTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_SkipTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string DocumentWorkspace_ShowFileDialog_TransferProgress_Title {
            get {
                return Strings.ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_TransferProgress_Title", Strings.resourceCulture);
            }
        }
        public static string DownloadAndUnzipUpdateDialog_Description_Downloading {
            get {
                return Strings.ResourceManager.GetString("DownloadAndUnzipUpdateDialog_Description_Downloading", Strings.resourceCulture);
            }
        }
        public static string DownloadAndUnzipUpdateDialog_Description_Extracting {
            get {
                return Strings.ResourceManager.GetString("DownloadAndUnzipUpdateDialog_Description_Extracting", Strings.resourceCulture);
            }
        }
        public static string DownloadAndUnzipUpdateDialog_Error_Generic {
            get {
                return Strings.ResourceManager.GetString("DownloadAndUnzipUpdateDialog_Error_Generic", Strings.resourceCulture);
            }
        }
        public static string DownloadAndUnzipUpdateDialog_Text {
            get {
                return Strings.ResourceManager.GetString("DownloadAndUnzipUpdateDialog_Text", Strings.resourceCulture);
            }
        }
        public static string DragDrop_OpenOrImport_ImportLayers_ActionText {
            get {
                return Strings.ResourceManager.GetString("DragDrop_OpenOrImport_ImportLayers_ActionText", Strings.resourceCulture);
            }
        }
        public static string DragDrop_OpenOrImport_ImportLayers_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("DragDrop_OpenOrImport_ImportLayers_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string DragDrop_OpenOrImport_ImportLayers_ExplanationText_NoImagesYet {
            get {
                return Strings.ResourceManager.GetString("DragDrop_OpenOrImport_ImportLayers_ExplanationText_NoImagesYet", Strings.resourceCulture);
            }
        }
        public static string DragDrop_OpenOrImport_InfoText {
            get {
                return Strings.ResourceManager.GetString("DragDrop_OpenOrImport_InfoText", Strings.resourceCulture);
            }
        }
        public static string DragDrop_OpenOrImport_OpenButton_ActionText {
            get {
                return Strings.ResourceManager.GetString("DragDrop_OpenOrImport_OpenButton_ActionText", Strings.resourceCulture);
            }
        }
        public static string DragDrop_OpenOrImport_OpenButton_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("DragDrop_OpenOrImport_OpenButton_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string DragDrop_OpenOrImport_Title {
            get {
                return Strings.ResourceManager.GetString("DragDrop_OpenOrImport_Title", Strings.resourceCulture);
            }
        }
        public static string DuplicateLayer_HistoryMementoName {
            get {
                return Strings.ResourceManager.GetString("DuplicateLayer_HistoryMementoName", Strings.resourceCulture);
            }
        }
        public static string EdgeDetectEffect_Name {
            get {
                return Strings.ResourceManager.GetString("EdgeDetectEffect_Name", Strings.resourceCulture);
            }
        }
        public static string Effect_PluginErrorDialog_AuxButton1_Text {
            get {
                return Strings.ResourceManager.GetString("Effect_PluginErrorDialog_AuxButton1_Text", Strings.resourceCulture);
            }
        }
        public static string Effect_PluginErrorDialog_DoNotRestartTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("Effect_PluginErrorDialog_DoNotRestartTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string Effect_PluginErrorDialog_DoNotRestartTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("Effect_PluginErrorDialog_DoNotRestartTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string Effect_PluginErrorDialog_IntroText {
            get {
                return Strings.ResourceManager.GetString("Effect_PluginErrorDialog_IntroText", Strings.resourceCulture);
            }
        }
        public static string Effect_PluginErrorDialog_RestartTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("Effect_PluginErrorDialog_RestartTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string Effect_PluginErrorDialog_RestartTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("Effect_PluginErrorDialog_RestartTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string Effect_PluginErrorDialog_Title {
            get {
                return Strings.ResourceManager.GetString("Effect_PluginErrorDialog_Title", Strings.resourceCulture);
            }
        }
        public static string EffectErrorMessage_FullFormat {
            get {
                return Strings.ResourceManager.GetString("EffectErrorMessage_FullFormat", Strings.resourceCulture);
            }
        }
        public static string EffectErrorMessage_HeaderFormat {
            get {
                return Strings.ResourceManager.GetString("EffectErrorMessage_HeaderFormat", Strings.resourceCulture);
            }
        }
        public static string EffectErrorMessage_InfoNotSupplied {
            get {
                return Strings.ResourceManager.GetString("EffectErrorMessage_InfoNotSupplied", Strings.resourceCulture);
            }
        }
        public static string EffectErrorMessage_ShortFormat {
            get {
                return Strings.ResourceManager.GetString("EffectErrorMessage_ShortFormat", Strings.resourceCulture);
            }
        }
        public static string Effects_ApplyingDialog_Description {
            get {
                return Strings.ResourceManager.GetString("Effects_ApplyingDialog_Description", Strings.resourceCulture);
            }
        }
        public static string Effects_Artistic_Submenu_Name {
            get {
                return Strings.ResourceManager.GetString("Effects_Artistic_Submenu_Name", Strings.resourceCulture);
            }
        }
        public static string Effects_Blurring_Submenu_Name {
            get {
                return Strings.ResourceManager.GetString("Effects_Blurring_Submenu_Name", Strings.resourceCulture);
            }
        }
        public static string Effects_Name_Format_Configurable {
            get {
                return Strings.ResourceManager.GetString("Effects_Name_Format_Configurable", Strings.resourceCulture);
            }
        }
        public static string Effects_Noise_Submenu_Name {
            get {
                return Strings.ResourceManager.GetString("Effects_Noise_Submenu_Name", Strings.resourceCulture);
            }
        }
        public static string Effects_Photo_Submenu_Name {
            get {
                return Strings.ResourceManager.GetString("Effects_Photo_Submenu_Name", Strings.resourceCulture);
            }
        }
        public static string Effects_PluginLoadErrorsDialog_Message_Text {
            get {
                return Strings.ResourceManager.GetString("Effects_PluginLoadErrorsDialog_Message_Text", Strings.resourceCulture);
            }
        }
        public static string Effects_PluginLoadErrorsDialog_Text {
            get {
                return Strings.ResourceManager.GetString("Effects_PluginLoadErrorsDialog_Text", Strings.resourceCulture);
            }
        }
        public static string Effects_Render_Submenu_Name {
            get {
                return Strings.ResourceManager.GetString("Effects_Render_Submenu_Name", Strings.resourceCulture);
            }
        }
        public static string Effects_RepeatMenuItem_Format {
            get {
                return Strings.ResourceManager.GetString("Effects_RepeatMenuItem_Format", Strings.resourceCulture);
            }
        }
        public static string Effects_Stylize_Submenu_Name {
            get {
                return Strings.ResourceManager.GetString("Effects_Stylize_Submenu_Name", Strings.resourceCulture);
            }
        }
        public static string EllipseSelectTool_HelpText {
            get {
                return Strings.ResourceManager.GetString("EllipseSelectTool_HelpText", Strings.resourceCulture);
            }
        }
        public static string EllipseSelectTool_Name {
            get {
                return Strings.ResourceManager.GetString("EllipseSelectTool_Name", Strings.resourceCulture);
            }
        }
        public static string EllipseTool_HelpText {
            get {
                return Strings.ResourceManager.GetString("EllipseTool_HelpText", Strings.resourceCulture);
            }
        }
        public static string EllipseTool_Name {
            get {
                return Strings.ResourceManager.GetString("EllipseTool_Name", Strings.resourceCulture);
            }
        }
        public static string EllipseTool_StatusText_Format {
            get {
                return Strings.ResourceManager.GetString("EllipseTool_StatusText_Format", Strings.resourceCulture);
            }
        }
        public static string EmbossEffect_Name {
            get {
                return Strings.ResourceManager.GetString("EmbossEffect_Name", Strings.resourceCulture);
            }
        }
        public static string EraserTool_HelpText {
            get {
                return Strings.ResourceManager.GetString("EraserTool_HelpText", Strings.resourceCulture);
            }
        }
        public static string EraserTool_Name {
            get {
                return Strings.ResourceManager.GetString("EraserTool_Name", Strings.resourceCulture);
            }
        }
        public static string EraseSelectionAction_Name {
            get {
                return Strings.ResourceManager.GetString("EraseSelectionAction_Name", Strings.resourceCulture);
            }
        }
        public static string Error_OSRequirement {
            get {
                return Strings.ResourceManager.GetString("Error_OSRequirement", Strings.resourceCulture);
            }
        }
        public static string ExecuteFunction_GenericError {
            get {
                return Strings.ResourceManager.GetString("ExecuteFunction_GenericError", Strings.resourceCulture);
            }
        }
        public static string ExecuteFunction_GenericOutOfMemory {
            get {
                return Strings.ResourceManager.GetString("ExecuteFunction_GenericOutOfMemory", Strings.resourceCulture);
            }
        }
        public static string ExecuteFunction_ProgressDialog_Description_Text {
            get {
                return Strings.ResourceManager.GetString("ExecuteFunction_ProgressDialog_Description_Text", Strings.resourceCulture);
            }
        }
        public static string ExpandCanvasQuestion_CancelTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("ExpandCanvasQuestion_CancelTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string ExpandCanvasQuestion_CancelTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("ExpandCanvasQuestion_CancelTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string ExpandCanvasQuestion_IntroText {
            get {
                return Strings.ResourceManager.GetString("ExpandCanvasQuestion_IntroText", Strings.resourceCulture);
            }
        }
        public static string ExpandCanvasQuestion_NoTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("ExpandCanvasQuestion_NoTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string ExpandCanvasQuestion_NoTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("ExpandCanvasQuestion_NoTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string ExpandCanvasQuestion_Title {
            get {
                return Strings.ResourceManager.GetString("ExpandCanvasQuestion_Title", Strings.resourceCulture);
            }
        }
        public static string ExpandCanvasQuestion_YesTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("ExpandCanvasQuestion_YesTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string ExpandCanvasQuestion_YesTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("ExpandCanvasQuestion_YesTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string ExpiredDialog_Message {
            get {
                return Strings.ResourceManager.GetString("ExpiredDialog_Message", Strings.resourceCulture);
            }
        }
        public static string ExpiredTaskDialog_CheckForUpdatesTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("ExpiredTaskDialog_CheckForUpdatesTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string ExpiredTaskDialog_CheckForUpdatesTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("ExpiredTaskDialog_CheckForUpdatesTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string ExpiredTaskDialog_DoNotCheckForUpdatesTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("ExpiredTaskDialog_DoNotCheckForUpdatesTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string ExpiredTaskDialog_DoNotCheckForUpdatesTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("ExpiredTaskDialog_DoNotCheckForUpdatesTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string ExpiredTaskDialog_GoToWebSiteTB_ActionText {
            get {
                return Strings.ResourceManager.GetString("ExpiredTaskDialog_GoToWebSiteTB_ActionText", Strings.resourceCulture);
            }
        }
        public static string ExpiredTaskDialog_GoToWebSiteTB_ExplanationText {
            get {
                return Strings.ResourceManager.GetString("ExpiredTaskDialog_GoToWebSiteTB_ExplanationText", Strings.resourceCulture);
            }
        }
        public static string ExpiredTaskDialog_InfoText {
            get {
                return Strings.ResourceManager.GetString("ExpiredTaskDialog_InfoText", Strings.resourceCulture);
            }
        }
        public static string FileDialog_PathTooLongException_Message {
            get {
                return Strings.ResourceManager.GetString("FileDialog_PathTooLongException_Message", Strings.resourceCulture);
            }
        }
        public static string FileDialog_Types_AllImages {
            get {
                return Strings.ResourceManager.GetString("FileDialog_Types_AllImages", Strings.resourceCulture);
            }
        }
        public static string FileTypeCollection_AllImageTypes {
            get {
                return Strings.ResourceManager.GetString("FileTypeCollection_AllImageTypes", Strings.resourceCulture);
            }
        }
        public static string FillSelectionAction_Name {
            get {
                return Strings.ResourceManager.GetString("FillSelectionAction_Name", Strings.resourceCulture);
            }
        }
        public static string FlattenAction_Question_DiscardHiddenLayers {
            get {
                return Strings.ResourceManager.GetString("FlattenAction_Question_DiscardHiddenLayers", Strings.resourceCulture);
            }
        }
        public static string FlattenFunction_Name {
            get {
                return Strings.ResourceManager.GetString("FlattenFunction_Name", Strings.resourceCulture);
            }
        }
        public static string FlipDocumentHorizontalAction_Name {
            get {
                return Strings.ResourceManager.GetString("FlipDocumentHorizontalAction_Name", Strings.resourceCulture);
            }
        }
        public static string FlipDocumentVerticalAction_Name {
            get {
                return Strings.ResourceManager.GetString("FlipDocumentVerticalAction_Name", Strings.resourceCulture);
            }
        }
        public static string FlipLayerHorizontalAction_Name {
            get {
                return Strings.ResourceManager.GetString("FlipLayerHorizontalAction_Name", Strings.resourceCulture);
            }
        }
        public static string FlipLayerVerticalAction_Name {
            get {
                return Strings.ResourceManager.GetString("FlipLayerVerticalAction_Name", Strings.resourceCulture);
            }
        }
        public static string FontSmoothing_None {
            get {
                return Strings.ResourceManager.GetString("FontSmoothing_None", Strings.resourceCulture);
            }
        }
        public static string FontSmoothing_Sharp {
            get {
                return Strings.ResourceManager.GetString("FontSmoothing_Sharp", Strings.resourceCulture);
            }
        }
        public static string FontSmoothing_Smooth {
            get {
                return Strings.ResourceManager.GetString("FontSmoothing_Smooth", Strings.resourceCulture);
            }
        }
        public static string Form_CancelButton_Text {
            get {
                return Strings.ResourceManager.GetString("Form_CancelButton_Text", Strings.resourceCulture);
            }
        }
        public static string Form_CloseButton_Text {
            get {
                return Strings.ResourceManager.GetString("Form_CloseButton_Text", Strings.resourceCulture);
            }
        }
        public static string Form_OkButton_Text {
            get {
                return Strings.ResourceManager.GetString("Form_OkButton_Text", Strings.resourceCulture);
            }
        }
        public static string Form_ResetButton_Text {
            get {
                return Strings.ResourceManager.GetString("Form_ResetButton_Text", Strings.resourceCulture);
            }
        }
        public static string Form_SaveButton_Text {
            get {
                return Strings.ResourceManager.GetString("Form_SaveButton_Text", Strings.resourceCulture);
            }
        }
        public static string FragmentEffect_ConfigDialog_Distance_DisplayName {
            get {
                return Strings.ResourceManager.GetString("FragmentEffect_ConfigDialog_Distance_DisplayName", Strings.resourceCulture);
            }
        }
        public static string FragmentEffect_ConfigDialog_Fragments_DisplayName {
            get {
                return Strings.ResourceManager.GetString("FragmentEffect_ConfigDialog_Fragments_DisplayName", Strings.resourceCulture);
            }
        }
        public static string FragmentEffect_ConfigDialog_Rotation_DisplayName {
            get {
                return Strings.ResourceManager.GetString("FragmentEffect_ConfigDialog_Rotation_DisplayName", Strings.resourceCulture);
            }
        }
        public static string FragmentEffect_Name {
            get {
                return Strings.ResourceManager.GetString("FragmentEffect_Name", Strings.resourceCulture);
            }
        }
        public static string FreeformShapeTool_HelpText {
            get {
                return Strings.ResourceManager.GetString("FreeformShapeTool_HelpText", Strings.resourceCulture);
            }
        }
        public static string FreeformShapeTool_Name {
            get {
                return Strings.ResourceManager.GetString("FreeformShapeTool_Name", Strings.resourceCulture);
            }
        }
        public static string FrostedGlassEffect_ConfigDialog_MaxScatterRadius_DisplayName {
            get {
                return Strings.ResourceManager.GetString("FrostedGlassEffect_ConfigDialog_MaxScatterRadius_DisplayName", Strings.resourceCulture);
            }
        }
        public static string FrostedGlassEffect_ConfigDialog_MinScatterRadius_DisplayName {
            get {
                return Strings.ResourceManager.GetString("FrostedGlassEffect_ConfigDialog_MinScatterRadius_DisplayName", Strings.resourceCulture);
            }
        }
        public static string FrostedGlassEffect_ConfigDialog_NumSamples_DisplayName {
            get {
                return Strings.ResourceManager.GetString("FrostedGlassEffect_ConfigDialog_NumSamples_DisplayName", Strings.resourceCulture);
            }
        }
        public static string FrostedGlassEffect_Name {
            get {
                return Strings.ResourceManager.GetString("FrostedGlassEffect_Name", Strings.resourceCulture);
            }
        }
        public static string Generic_OutOfMemory {
            get {
                return Strings.ResourceManager.GetString("Generic_OutOfMemory", Strings.resourceCulture);
            }
        }
        public static string GifFileType_ConfigUI_DitherLevel_DisplayName {
            get {
                return Strings.ResourceManager.GetString("GifFileType_ConfigUI_DitherLevel_DisplayName", Strings.resourceCulture);
            }
        }
        public static string GifFileType_ConfigUI_Threshold_Description {
            get {
                return Strings.ResourceManager.GetString("GifFileType_ConfigUI_Threshold_Description", Strings.resourceCulture);
            }
        }
        public static string GifFileType_ConfigUI_Threshold_DisplayName {
            get {
                return Strings.ResourceManager.GetString("GifFileType_ConfigUI_Threshold_DisplayName", Strings.resourceCulture);
            }
        }
        public static string GifSaveConfigWidget_PreMultiplyAlphaCheckBox_Text {
            get {
                return Strings.ResourceManager.GetString("GifSaveConfigWidget_PreMultiplyAlphaCheckBox_Text", Strings.resourceCulture);
            }
        }
        public static string GlowEffect_Amount1_Name {
            get {
                return Strings.ResourceManager.GetString("GlowEffect_Amount1_Name", Strings.resourceCulture);
            }
        }
        public static string GlowEffect_Amount2_Name {
            get {
                return Strings.ResourceManager.GetString("GlowEffect_Amount2_Name", Strings.resourceCulture);
            }
        }
        public static string GlowEffect_Amount3_Name {
            get {
                return Strings.ResourceManager.GetString("GlowEffect_Amount3_Name", Strings.resourceCulture);
            }
        }
        public static string GlowEffect_Name {
            get {
                return Strings.ResourceManager.GetString("GlowEffect_Name", Strings.resourceCulture);
            }
        }
        public static string GradientChannels_AllColorChannels_Text {
            get {
                return Strings.ResourceManager.GetString("GradientChannels_AllColorChannels_Text", Strings.resourceCulture);
            }
        }
        public static string GradientChannels_AlphaChannelOnly_Text {
            get {
                return Strings.ResourceManager.GetString("GradientChannels_AlphaChannelOnly_Text", Strings.resourceCulture);
            }
        }
        public static string GradientTool_HelpText {
            get {
                return Strings.ResourceManager.GetString("GradientTool_HelpText", Strings.resourceCulture);
            }
        }
        public static string GradientTool_HelpText_Adjustable {
            get {
                return Strings.ResourceManager.GetString("GradientTool_HelpText_Adjustable", Strings.resourceCulture);
            }
        }
        public static string GradientTool_HelpText_WhileAdjusting_Format {
            get {
                return Strings.ResourceManager.GetString("GradientTool_HelpText_WhileAdjusting_Format", Strings.resourceCulture);
            }
        }
        public static string GradientTool_Name {
            get {
                return Strings.ResourceManager.GetString("GradientTool_Name", Strings.resourceCulture);
            }
        }
        public static string GradientType_Conical {
            get {
                return Strings.ResourceManager.GetString("GradientType_Conical", Strings.resourceCulture);
            }
        }
        public static string GradientType_LinearClamped {
            get {
                return Strings.ResourceManager.GetString("GradientType_LinearClamped", Strings.resourceCulture);
            }
        }
        public static string GradientType_LinearDiamond {
            get {
                return Strings.ResourceManager.GetString("GradientType_LinearDiamond", Strings.resourceCulture);
            }
        }
        public static string GradientType_LinearReflected {
            get {
                return Strings.ResourceManager.GetString("GradientType_LinearReflected", Strings.resourceCulture);
            }
        }
        public static string GradientType_Radial {
            get {
                return Strings.ResourceManager.GetString("GradientType_Radial", Strings.resourceCulture);
            }
        }
        public static string HatchStyle_BackwardDiagonal {
            get {
                return Strings.ResourceManager.GetString("HatchStyle_BackwardDiagonal", Strings.resourceCulture);
            }
        }
        public static string HatchStyle_Cross {
            get {
                return Strings.ResourceManager.GetString("HatchStyle_Cross", Strings.resourceCulture);
            }
        }
        public static string HatchStyle_DarkDownwardDiagonal {
            get {
                return Strings.ResourceManager.GetString("HatchStyle_DarkDownwardDiagonal", Strings.resourceCulture);
            }
        }
        public static string HatchStyle_DarkHorizontal {
            get {
                return Strings.ResourceManager.GetString("HatchStyle_DarkHorizontal", Strings.resourceCulture);
            }
        }
        public static string HatchStyle_DarkUpwardDiagonal {
            get {
                return Strings.ResourceManager.GetString("HatchStyle_DarkUpwardDiagonal", Strings.resourceCulture);
            }
        }
        public static string HatchStyle_DarkVertical {
            get {
                return Strings.ResourceManager.GetString("HatchStyle_DarkVertical", Strings.resourceCulture);
            }
        }
        public static string HatchStyle_DashedDownwardDiagonal {
            get {
                return Strings.ResourceManager.GetString("HatchStyle_DashedDownwardDiagonal", Strings.resourceCulture);
            }
        }
    }
}
