namespace GalroNix.WePaint.Properties {
    using System;
    
    
    internal partial class Resources {
        
        internal static string CurvesEffect_Name {
            get {
                return ResourceManager.GetString("CurvesEffect_Name", resourceCulture);
            }
        }
        
        internal static string CurvesEffectConfigDialog_Coordinates_Format {
            get {
                return ResourceManager.GetString("CurvesEffectConfigDialog_Coordinates_Format", resourceCulture);
            }
        }
        
        internal static string CurvesEffectConfigDialog_HelpText_Text {
            get {
                return ResourceManager.GetString("CurvesEffectConfigDialog_HelpText_Text", resourceCulture);
            }
        }
        
        internal static string CurvesEffectConfigDialog_InputHeader_Text {
            get {
                return ResourceManager.GetString("CurvesEffectConfigDialog_InputHeader_Text", resourceCulture);
            }
        }
        
        internal static string CurvesEffectConfigDialog_OutputHeader_Text {
            get {
                return ResourceManager.GetString("CurvesEffectConfigDialog_OutputHeader_Text", resourceCulture);
            }
        }
        
        internal static string CurvesEffectConfigDialog_ResetButton_Text {
            get {
                return ResourceManager.GetString("CurvesEffectConfigDialog_ResetButton_Text", resourceCulture);
            }
        }
        
        internal static string CurvesEffectConfigDialog_Text {
            get {
                return ResourceManager.GetString("CurvesEffectConfigDialog_Text", resourceCulture);
            }
        }
        
        internal static string CurvesEffectConfigDialog_TransferHeader_Text {
            get {
                return ResourceManager.GetString("CurvesEffectConfigDialog_TransferHeader_Text", resourceCulture);
            }
        }
        
        internal static string CutAction_Name {
            get {
                return ResourceManager.GetString("CutAction_Name", resourceCulture);
            }
        }
        
        internal static string DashStyle_Custom {
            get {
                return ResourceManager.GetString("DashStyle_Custom", resourceCulture);
            }
        }
        
        internal static string DashStyle_Dash {
            get {
                return ResourceManager.GetString("DashStyle_Dash", resourceCulture);
            }
        }
        
        internal static string DashStyle_DashDot {
            get {
                return ResourceManager.GetString("DashStyle_DashDot", resourceCulture);
            }
        }
        
        internal static string DashStyle_DashDotDot {
            get {
                return ResourceManager.GetString("DashStyle_DashDotDot", resourceCulture);
            }
        }
        
        internal static string DashStyle_Dot {
            get {
                return ResourceManager.GetString("DashStyle_Dot", resourceCulture);
            }
        }
        
        internal static string DashStyle_Solid {
            get {
                return ResourceManager.GetString("DashStyle_Solid", resourceCulture);
            }
        }
        
        internal static string DdsFileType_Name {
            get {
                return ResourceManager.GetString("DdsFileType_Name", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_AdditionalOptions_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_AdditionalOptions_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_ClusterFit_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_ClusterFit_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_CompressorTypeLabel_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_CompressorTypeLabel_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_ErrorMetricLabel_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_ErrorMetricLabel_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_A1R5G5B5 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_A1R5G5B5", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_A4R4G4B4 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_A4R4G4B4", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_A8B8G8R8 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_A8B8G8R8", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_A8R8G8B8 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_A8R8G8B8", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_DXT1 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_DXT1", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_DXT3 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_DXT3", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_DXT5 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_DXT5", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_R5G6B5 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_R5G6B5", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_R8G8B8 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_R8G8B8", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_X8B8G8R8 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_X8B8G8R8", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_FileFormatList_X8R8G8B8 {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_FileFormatList_X8R8G8B8", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_GenerateMipMaps_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_GenerateMipMaps_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_IterativeFit_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_IterativeFit_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_Perceptual_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_Perceptual_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_RangeFit_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_RangeFit_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_Uniform_Text {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_Uniform_Text", resourceCulture);
            }
        }
        
        internal static string DdsFileType_SaveConfigWidget_WeightColourByAlpha {
            get {
                return ResourceManager.GetString("DdsFileType_SaveConfigWidget_WeightColourByAlpha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Delete_16 {
            get {
                object obj = ResourceManager.GetObject("Delete_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DeleteLayer_HistoryMementoName {
            get {
                return ResourceManager.GetString("DeleteLayer_HistoryMementoName", resourceCulture);
            }
        }
        
        internal static string DentsEffect_ConfigDialog_QualityLabel {
            get {
                return ResourceManager.GetString("DentsEffect_ConfigDialog_QualityLabel", resourceCulture);
            }
        }
        
        internal static string DentsEffect_ConfigDialog_RefractionLabel {
            get {
                return ResourceManager.GetString("DentsEffect_ConfigDialog_RefractionLabel", resourceCulture);
            }
        }
        
        internal static string DentsEffect_ConfigDialog_RoughnessLabel {
            get {
                return ResourceManager.GetString("DentsEffect_ConfigDialog_RoughnessLabel", resourceCulture);
            }
        }
        
        internal static string DentsEffect_ConfigDialog_ScaleLabel {
            get {
                return ResourceManager.GetString("DentsEffect_ConfigDialog_ScaleLabel", resourceCulture);
            }
        }
        
        internal static string DentsEffect_ConfigDialog_SeedButtonText {
            get {
                return ResourceManager.GetString("DentsEffect_ConfigDialog_SeedButtonText", resourceCulture);
            }
        }
        
        internal static string DentsEffect_ConfigDialog_SeedLabel {
            get {
                return ResourceManager.GetString("DentsEffect_ConfigDialog_SeedLabel", resourceCulture);
            }
        }
        
        internal static string DentsEffect_ConfigDialog_TensionLabel {
            get {
                return ResourceManager.GetString("DentsEffect_ConfigDialog_TensionLabel", resourceCulture);
            }
        }
        
        internal static string DentsEffect_Name {
            get {
                return ResourceManager.GetString("DentsEffect_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DentsEffectIcon {
            get {
                object obj = ResourceManager.GetObject("DentsEffectIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DesaturateEffect {
            get {
                object obj = ResourceManager.GetObject("DesaturateEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DesaturateEffect_Name {
            get {
                return ResourceManager.GetString("DesaturateEffect_Name", resourceCulture);
            }
        }
        
        internal static string DeselectAction_Name {
            get {
                return ResourceManager.GetString("DeselectAction_Name", resourceCulture);
            }
        }
        
        internal static string DistortSubmenu_Name {
            get {
                return ResourceManager.GetString("DistortSubmenu_Name", resourceCulture);
            }
        }
        
        internal static string DocumentNotSaveBefore {
            get {
                return ResourceManager.GetString("DocumentNotSaveBefore", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_DeleteLayerButtonClicked_Confirmation {
            get {
                return ResourceManager.GetString("DocumentWorkspace_DeleteLayerButtonClicked_Confirmation", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_DeleteLayerButtonClicked_MustHaveOneLayer {
            get {
                return ResourceManager.GetString("DocumentWorkspace_DeleteLayerButtonClicked_MustHaveOneLayer", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_InitializeEffects_DllLoadFailed_Format {
            get {
                return ResourceManager.GetString("DocumentWorkspace_InitializeEffects_DllLoadFailed_Format", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_CancelTB_ActionText {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_CancelTB_ActionText", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_CancelTB_ExplanationText {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_CancelTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_ItemFailureDialog_IntroText_Format {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ItemFailureDialog_IntroText_Format", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_ItemFailureDialog_Title {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ItemFailureDialog_Title", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_ItemText_Canceling {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ItemText_Canceling", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_ItemText_Initializing {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ItemText_Initializing", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_ProgressText_Format {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_ProgressText_Format", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_RetryTB_ActionText {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_RetryTB_ActionText", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_RetryTB_ExplanationText {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_RetryTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_SkipTB_ActionText {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_SkipTB_ActionText", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_SkipTB_ExplanationText {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_SkipTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string DocumentWorkspace_ShowFileDialog_TransferProgress_Title {
            get {
                return ResourceManager.GetString("DocumentWorkspace_ShowFileDialog_TransferProgress_Title", resourceCulture);
            }
        }
        
        internal static string DownloadAndUnzipUpdateDialog_Description_Downloading {
            get {
                return ResourceManager.GetString("DownloadAndUnzipUpdateDialog_Description_Downloading", resourceCulture);
            }
        }
        
        internal static string DownloadAndUnzipUpdateDialog_Description_Extracting {
            get {
                return ResourceManager.GetString("DownloadAndUnzipUpdateDialog_Description_Extracting", resourceCulture);
            }
        }
        
        internal static string DownloadAndUnzipUpdateDialog_Error_Generic {
            get {
                return ResourceManager.GetString("DownloadAndUnzipUpdateDialog_Error_Generic", resourceCulture);
            }
        }
        
        internal static string DownloadAndUnzipUpdateDialog_Text {
            get {
                return ResourceManager.GetString("DownloadAndUnzipUpdateDialog_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DragDrop_OpenOrImport_FormIcon {
            get {
                object obj = ResourceManager.GetObject("DragDrop_OpenOrImport_FormIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DragDrop_OpenOrImport_ImportLayers_ActionText {
            get {
                return ResourceManager.GetString("DragDrop_OpenOrImport_ImportLayers_ActionText", resourceCulture);
            }
        }
        
        internal static string DragDrop_OpenOrImport_ImportLayers_ExplanationText {
            get {
                return ResourceManager.GetString("DragDrop_OpenOrImport_ImportLayers_ExplanationText", resourceCulture);
            }
        }
        
        internal static string DragDrop_OpenOrImport_ImportLayers_ExplanationText_NoImagesYet {
            get {
                return ResourceManager.GetString("DragDrop_OpenOrImport_ImportLayers_ExplanationText_NoImagesYet", resourceCulture);
            }
        }
        
        internal static string DragDrop_OpenOrImport_InfoText {
            get {
                return ResourceManager.GetString("DragDrop_OpenOrImport_InfoText", resourceCulture);
            }
        }
        
        internal static string DragDrop_OpenOrImport_OpenButton_ActionText {
            get {
                return ResourceManager.GetString("DragDrop_OpenOrImport_OpenButton_ActionText", resourceCulture);
            }
        }
        
        internal static string DragDrop_OpenOrImport_OpenButton_ExplanationText {
            get {
                return ResourceManager.GetString("DragDrop_OpenOrImport_OpenButton_ExplanationText", resourceCulture);
            }
        }
        
        internal static string DragDrop_OpenOrImport_Title {
            get {
                return ResourceManager.GetString("DragDrop_OpenOrImport_Title", resourceCulture);
            }
        }
        
        internal static string DuplicateLayer_HistoryMementoName {
            get {
                return ResourceManager.GetString("DuplicateLayer_HistoryMementoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeDetectEffect {
            get {
                object obj = ResourceManager.GetObject("EdgeDetectEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EdgeDetectEffect_Name {
            get {
                return ResourceManager.GetString("EdgeDetectEffect_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Edit_File_128 {
            get {
                object obj = ResourceManager.GetObject("Edit_File_128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Edit_File_48 {
            get {
                object obj = ResourceManager.GetObject("Edit_File_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Effect_PluginErrorDialog_AuxButton1_Text {
            get {
                return ResourceManager.GetString("Effect_PluginErrorDialog_AuxButton1_Text", resourceCulture);
            }
        }
        
        internal static string Effect_PluginErrorDialog_DoNotRestartTB_ActionText {
            get {
                return ResourceManager.GetString("Effect_PluginErrorDialog_DoNotRestartTB_ActionText", resourceCulture);
            }
        }
        
        internal static string Effect_PluginErrorDialog_DoNotRestartTB_ExplanationText {
            get {
                return ResourceManager.GetString("Effect_PluginErrorDialog_DoNotRestartTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string Effect_PluginErrorDialog_IntroText {
            get {
                return ResourceManager.GetString("Effect_PluginErrorDialog_IntroText", resourceCulture);
            }
        }
        
        internal static string Effect_PluginErrorDialog_RestartTB_ActionText {
            get {
                return ResourceManager.GetString("Effect_PluginErrorDialog_RestartTB_ActionText", resourceCulture);
            }
        }
        
        internal static string Effect_PluginErrorDialog_RestartTB_ExplanationText {
            get {
                return ResourceManager.GetString("Effect_PluginErrorDialog_RestartTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string Effect_PluginErrorDialog_Title {
            get {
                return ResourceManager.GetString("Effect_PluginErrorDialog_Title", resourceCulture);
            }
        }
        
        internal static string EffectErrorMessage_FullFormat {
            get {
                return ResourceManager.GetString("EffectErrorMessage_FullFormat", resourceCulture);
            }
        }
        
        internal static string EffectErrorMessage_HeaderFormat {
            get {
                return ResourceManager.GetString("EffectErrorMessage_HeaderFormat", resourceCulture);
            }
        }
        
        internal static string EffectErrorMessage_InfoNotSupplied {
            get {
                return ResourceManager.GetString("EffectErrorMessage_InfoNotSupplied", resourceCulture);
            }
        }
        
        internal static string EffectErrorMessage_ShortFormat {
            get {
                return ResourceManager.GetString("EffectErrorMessage_ShortFormat", resourceCulture);
            }
        }
        
        internal static string Effects_ApplyingDialog_Description {
            get {
                return ResourceManager.GetString("Effects_ApplyingDialog_Description", resourceCulture);
            }
        }
        
        internal static string Effects_Artistic_Submenu_Name {
            get {
                return ResourceManager.GetString("Effects_Artistic_Submenu_Name", resourceCulture);
            }
        }
        
        internal static string Effects_Blurring_Submenu_Name {
            get {
                return ResourceManager.GetString("Effects_Blurring_Submenu_Name", resourceCulture);
            }
        }
        
        internal static string Effects_Name_Format_Configurable {
            get {
                return ResourceManager.GetString("Effects_Name_Format_Configurable", resourceCulture);
            }
        }
        
        internal static string Effects_Noise_Submenu_Name {
            get {
                return ResourceManager.GetString("Effects_Noise_Submenu_Name", resourceCulture);
            }
        }
        
        internal static string Effects_Photo_Submenu_Name {
            get {
                return ResourceManager.GetString("Effects_Photo_Submenu_Name", resourceCulture);
            }
        }
        
        internal static string Effects_PluginLoadErrorsDialog_Message_Text {
            get {
                return ResourceManager.GetString("Effects_PluginLoadErrorsDialog_Message_Text", resourceCulture);
            }
        }
        
        internal static string Effects_PluginLoadErrorsDialog_Text {
            get {
                return ResourceManager.GetString("Effects_PluginLoadErrorsDialog_Text", resourceCulture);
            }
        }
        
        internal static string Effects_Render_Submenu_Name {
            get {
                return ResourceManager.GetString("Effects_Render_Submenu_Name", resourceCulture);
            }
        }
        
        internal static string Effects_RepeatMenuItem_Format {
            get {
                return ResourceManager.GetString("Effects_RepeatMenuItem_Format", resourceCulture);
            }
        }
        
        internal static string Effects_Stylize_Submenu_Name {
            get {
                return ResourceManager.GetString("Effects_Stylize_Submenu_Name", resourceCulture);
            }
        }
        
        internal static string EllipseSelectTool_HelpText {
            get {
                return ResourceManager.GetString("EllipseSelectTool_HelpText", resourceCulture);
            }
        }
        
        internal static string EllipseSelectTool_Name {
            get {
                return ResourceManager.GetString("EllipseSelectTool_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] EllipseSelectToolCursor {
            get {
                object obj = ResourceManager.GetObject("EllipseSelectToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] EllipseSelectToolCursorMinus {
            get {
                object obj = ResourceManager.GetObject("EllipseSelectToolCursorMinus", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] EllipseSelectToolCursorMouseDown {
            get {
                object obj = ResourceManager.GetObject("EllipseSelectToolCursorMouseDown", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] EllipseSelectToolCursorPlus {
            get {
                object obj = ResourceManager.GetObject("EllipseSelectToolCursorPlus", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EllipseSelectToolIcon {
            get {
                object obj = ResourceManager.GetObject("EllipseSelectToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EllipseTool_HelpText {
            get {
                return ResourceManager.GetString("EllipseTool_HelpText", resourceCulture);
            }
        }
        
        internal static string EllipseTool_Name {
            get {
                return ResourceManager.GetString("EllipseTool_Name", resourceCulture);
            }
        }
        
        internal static string EllipseTool_StatusText_Format {
            get {
                return ResourceManager.GetString("EllipseTool_StatusText_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] EllipseToolCursor {
            get {
                object obj = ResourceManager.GetObject("EllipseToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EllipseToolIcon {
            get {
                object obj = ResourceManager.GetObject("EllipseToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EmbossEffect {
            get {
                object obj = ResourceManager.GetObject("EmbossEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EmbossEffect_Name {
            get {
                return ResourceManager.GetString("EmbossEffect_Name", resourceCulture);
            }
        }
        
        internal static string EraserTool_HelpText {
            get {
                return ResourceManager.GetString("EraserTool_HelpText", resourceCulture);
            }
        }
        
        internal static string EraserTool_Name {
            get {
                return ResourceManager.GetString("EraserTool_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] EraserToolCursor {
            get {
                object obj = ResourceManager.GetObject("EraserToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] EraserToolCursorMouseDown {
            get {
                object obj = ResourceManager.GetObject("EraserToolCursorMouseDown", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EraserToolIcon {
            get {
                object obj = ResourceManager.GetObject("EraserToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string EraseSelectionAction_Name {
            get {
                return ResourceManager.GetString("EraseSelectionAction_Name", resourceCulture);
            }
        }
        
        internal static string Error_OSRequirement {
            get {
                return ResourceManager.GetString("Error_OSRequirement", resourceCulture);
            }
        }
        
        internal static string ExecuteFunction_GenericError {
            get {
                return ResourceManager.GetString("ExecuteFunction_GenericError", resourceCulture);
            }
        }
        
        internal static string ExecuteFunction_GenericOutOfMemory {
            get {
                return ResourceManager.GetString("ExecuteFunction_GenericOutOfMemory", resourceCulture);
            }
        }
        
        internal static string ExecuteFunction_ProgressDialog_Description_Text {
            get {
                return ResourceManager.GetString("ExecuteFunction_ProgressDialog_Description_Text", resourceCulture);
            }
        }
        
        internal static string ExpandCanvasQuestion_CancelTB_ActionText {
            get {
                return ResourceManager.GetString("ExpandCanvasQuestion_CancelTB_ActionText", resourceCulture);
            }
        }
        
        internal static string ExpandCanvasQuestion_CancelTB_ExplanationText {
            get {
                return ResourceManager.GetString("ExpandCanvasQuestion_CancelTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string ExpandCanvasQuestion_IntroText {
            get {
                return ResourceManager.GetString("ExpandCanvasQuestion_IntroText", resourceCulture);
            }
        }
        
        internal static string ExpandCanvasQuestion_NoTB_ActionText {
            get {
                return ResourceManager.GetString("ExpandCanvasQuestion_NoTB_ActionText", resourceCulture);
            }
        }
        
        internal static string ExpandCanvasQuestion_NoTB_ExplanationText {
            get {
                return ResourceManager.GetString("ExpandCanvasQuestion_NoTB_ExplanationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ExpandCanvasQuestion_NoTB_Image {
            get {
                object obj = ResourceManager.GetObject("ExpandCanvasQuestion_NoTB_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ExpandCanvasQuestion_Title {
            get {
                return ResourceManager.GetString("ExpandCanvasQuestion_Title", resourceCulture);
            }
        }
        
        internal static string ExpandCanvasQuestion_YesTB_ActionText {
            get {
                return ResourceManager.GetString("ExpandCanvasQuestion_YesTB_ActionText", resourceCulture);
            }
        }
        
        internal static string ExpandCanvasQuestion_YesTB_ExplanationText {
            get {
                return ResourceManager.GetString("ExpandCanvasQuestion_YesTB_ExplanationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ExpandCanvasQuestion_YesTB_Image {
            get {
                object obj = ResourceManager.GetObject("ExpandCanvasQuestion_YesTB_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ExpiredDialog_Message {
            get {
                return ResourceManager.GetString("ExpiredDialog_Message", resourceCulture);
            }
        }
        
        internal static string ExpiredTaskDialog_CheckForUpdatesTB_ActionText {
            get {
                return ResourceManager.GetString("ExpiredTaskDialog_CheckForUpdatesTB_ActionText", resourceCulture);
            }
        }
        
        internal static string ExpiredTaskDialog_CheckForUpdatesTB_ExplanationText {
            get {
                return ResourceManager.GetString("ExpiredTaskDialog_CheckForUpdatesTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string ExpiredTaskDialog_DoNotCheckForUpdatesTB_ActionText {
            get {
                return ResourceManager.GetString("ExpiredTaskDialog_DoNotCheckForUpdatesTB_ActionText", resourceCulture);
            }
        }
        
        internal static string ExpiredTaskDialog_DoNotCheckForUpdatesTB_ExplanationText {
            get {
                return ResourceManager.GetString("ExpiredTaskDialog_DoNotCheckForUpdatesTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string ExpiredTaskDialog_GoToWebSiteTB_ActionText {
            get {
                return ResourceManager.GetString("ExpiredTaskDialog_GoToWebSiteTB_ActionText", resourceCulture);
            }
        }
        
        internal static string ExpiredTaskDialog_GoToWebSiteTB_ExplanationText {
            get {
                return ResourceManager.GetString("ExpiredTaskDialog_GoToWebSiteTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string ExpiredTaskDialog_InfoText {
            get {
                return ResourceManager.GetString("ExpiredTaskDialog_InfoText", resourceCulture);
            }
        }
        
        internal static string FileDialog_PathTooLongException_Message {
            get {
                return ResourceManager.GetString("FileDialog_PathTooLongException_Message", resourceCulture);
            }
        }
        
        internal static string FileDialog_Types_AllImages {
            get {
                return ResourceManager.GetString("FileDialog_Types_AllImages", resourceCulture);
            }
        }
        
        internal static string FileNotSupport {
            get {
                return ResourceManager.GetString("FileNotSupport", resourceCulture);
            }
        }
        
        internal static string FileTypeCollection_AllImageTypes {
            get {
                return ResourceManager.GetString("FileTypeCollection_AllImageTypes", resourceCulture);
            }
        }
        
        internal static string FillSelectionAction_Name {
            get {
                return ResourceManager.GetString("FillSelectionAction_Name", resourceCulture);
            }
        }
        
        internal static string FlattenAction_Question_DiscardHiddenLayers {
            get {
                return ResourceManager.GetString("FlattenAction_Question_DiscardHiddenLayers", resourceCulture);
            }
        }
        
        internal static string FlattenFunction_Name {
            get {
                return ResourceManager.GetString("FlattenFunction_Name", resourceCulture);
            }
        }
        
        internal static string FlipDocumentHorizontalAction_Name {
            get {
                return ResourceManager.GetString("FlipDocumentHorizontalAction_Name", resourceCulture);
            }
        }
        
        internal static string FlipDocumentVerticalAction_Name {
            get {
                return ResourceManager.GetString("FlipDocumentVerticalAction_Name", resourceCulture);
            }
        }
        
        internal static string FlipLayerHorizontalAction_Name {
            get {
                return ResourceManager.GetString("FlipLayerHorizontalAction_Name", resourceCulture);
            }
        }
        
        internal static string FlipLayerVerticalAction_Name {
            get {
                return ResourceManager.GetString("FlipLayerVerticalAction_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FontBoldIcon {
            get {
                object obj = ResourceManager.GetObject("FontBoldIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FontItalicIcon {
            get {
                object obj = ResourceManager.GetObject("FontItalicIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FontSmoothing_None {
            get {
                return ResourceManager.GetString("FontSmoothing_None", resourceCulture);
            }
        }
        
        internal static string FontSmoothing_Sharp {
            get {
                return ResourceManager.GetString("FontSmoothing_Sharp", resourceCulture);
            }
        }
        
        internal static string FontSmoothing_Smooth {
            get {
                return ResourceManager.GetString("FontSmoothing_Smooth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FontUnderlineIcon {
            get {
                object obj = ResourceManager.GetObject("FontUnderlineIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Form_CancelButton_Text {
            get {
                return ResourceManager.GetString("Form_CancelButton_Text", resourceCulture);
            }
        }
        
        internal static string Form_CloseButton_Text {
            get {
                return ResourceManager.GetString("Form_CloseButton_Text", resourceCulture);
            }
        }
        
        internal static string Form_OkButton_Text {
            get {
                return ResourceManager.GetString("Form_OkButton_Text", resourceCulture);
            }
        }
        
        internal static string Form_ResetButton_Text {
            get {
                return ResourceManager.GetString("Form_ResetButton_Text", resourceCulture);
            }
        }
        
        internal static string Form_SaveButton_Text {
            get {
                return ResourceManager.GetString("Form_SaveButton_Text", resourceCulture);
            }
        }
        
        internal static string FragmentEffect_ConfigDialog_Distance_DisplayName {
            get {
                return ResourceManager.GetString("FragmentEffect_ConfigDialog_Distance_DisplayName", resourceCulture);
            }
        }
        
        internal static string FragmentEffect_ConfigDialog_Fragments_DisplayName {
            get {
                return ResourceManager.GetString("FragmentEffect_ConfigDialog_Fragments_DisplayName", resourceCulture);
            }
        }
        
        internal static string FragmentEffect_ConfigDialog_Rotation_DisplayName {
            get {
                return ResourceManager.GetString("FragmentEffect_ConfigDialog_Rotation_DisplayName", resourceCulture);
            }
        }
        
        internal static string FragmentEffect_Name {
            get {
                return ResourceManager.GetString("FragmentEffect_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FragmentEffectIcon {
            get {
                object obj = ResourceManager.GetObject("FragmentEffectIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FreeformShapeTool_HelpText {
            get {
                return ResourceManager.GetString("FreeformShapeTool_HelpText", resourceCulture);
            }
        }
        
        internal static string FreeformShapeTool_Name {
            get {
                return ResourceManager.GetString("FreeformShapeTool_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] FreeformShapeToolCursor {
            get {
                object obj = ResourceManager.GetObject("FreeformShapeToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FreeformShapeToolIcon {
            get {
                object obj = ResourceManager.GetObject("FreeformShapeToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FrostedGlassEffect {
            get {
                object obj = ResourceManager.GetObject("FrostedGlassEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FrostedGlassEffect_ConfigDialog_MaxScatterRadius_DisplayName {
            get {
                return ResourceManager.GetString("FrostedGlassEffect_ConfigDialog_MaxScatterRadius_DisplayName", resourceCulture);
            }
        }
        
        internal static string FrostedGlassEffect_ConfigDialog_MinScatterRadius_DisplayName {
            get {
                return ResourceManager.GetString("FrostedGlassEffect_ConfigDialog_MinScatterRadius_DisplayName", resourceCulture);
            }
        }
        
        internal static string FrostedGlassEffect_ConfigDialog_NumSamples_DisplayName {
            get {
                return ResourceManager.GetString("FrostedGlassEffect_ConfigDialog_NumSamples_DisplayName", resourceCulture);
            }
        }
        
        internal static string FrostedGlassEffect_Name {
            get {
                return ResourceManager.GetString("FrostedGlassEffect_Name", resourceCulture);
            }
        }
    }
}
