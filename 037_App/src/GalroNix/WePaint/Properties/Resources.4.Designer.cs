namespace GalroNix.WePaint.Properties {
    internal partial class Resources {
        
        internal static global::System.Drawing.Bitmap TextToolIcon {
            get {
                object obj = ResourceManager.GetObject("TextToolIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TgaFileType_ConfigUI_BitDepth_AutoDetect_DisplayName {
            get {
                return ResourceManager.GetString("TgaFileType_ConfigUI_BitDepth_AutoDetect_DisplayName", resourceCulture);
            }
        }
        
        internal static string TgaFileType_ConfigUI_BitDepth_Bpp24_DisplayName {
            get {
                return ResourceManager.GetString("TgaFileType_ConfigUI_BitDepth_Bpp24_DisplayName", resourceCulture);
            }
        }
        
        internal static string TgaFileType_ConfigUI_BitDepth_Bpp32_DisplayName {
            get {
                return ResourceManager.GetString("TgaFileType_ConfigUI_BitDepth_Bpp32_DisplayName", resourceCulture);
            }
        }
        
        internal static string TgaFileType_ConfigUI_BitDepth_DisplayName {
            get {
                return ResourceManager.GetString("TgaFileType_ConfigUI_BitDepth_DisplayName", resourceCulture);
            }
        }
        
        internal static string TgaFileType_ConfigUI_RleCompress_Description {
            get {
                return ResourceManager.GetString("TgaFileType_ConfigUI_RleCompress_Description", resourceCulture);
            }
        }
        
        internal static string TheDocumentFileDoesnotExist {
            get {
                return ResourceManager.GetString("TheDocumentFileDoesnotExist", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap TileEffect {
            get {
                object obj = ResourceManager.GetObject("TileEffect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TileEffect_Intensity_Text {
            get {
                return ResourceManager.GetString("TileEffect_Intensity_Text", resourceCulture);
            }
        }
        
        internal static string TileEffect_Name {
            get {
                return ResourceManager.GetString("TileEffect_Name", resourceCulture);
            }
        }
        
        internal static string TileEffect_Quality_Text {
            get {
                return ResourceManager.GetString("TileEffect_Quality_Text", resourceCulture);
            }
        }
        
        internal static string TileEffect_Rotation_Text {
            get {
                return ResourceManager.GetString("TileEffect_Rotation_Text", resourceCulture);
            }
        }
        
        internal static string TileEffect_SquareSize_Text {
            get {
                return ResourceManager.GetString("TileEffect_SquareSize_Text", resourceCulture);
            }
        }
        
        internal static string ToleranceConfig_ToleranceLabel_Text {
            get {
                return ResourceManager.GetString("ToleranceConfig_ToleranceLabel_Text", resourceCulture);
            }
        }
        
        internal static string ToleranceSliderControl_Percentage_Format {
            get {
                return ResourceManager.GetString("ToleranceSliderControl_Percentage_Format", resourceCulture);
            }
        }
        
        internal static string ToleranceSliderControl_Tolerance {
            get {
                return ResourceManager.GetString("ToleranceSliderControl_Tolerance", resourceCulture);
            }
        }
        
        internal static string ToolChooserStrip_ChooseToolDefaults_Text {
            get {
                return ResourceManager.GetString("ToolChooserStrip_ChooseToolDefaults_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_ColorPickerLabel_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_ColorPickerLabel_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_FloodMode_Global {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_FloodMode_Global", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_FloodMode_Local {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_FloodMode_Local", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolConfigStrip_FloodModeLabel_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_FloodModeLabel_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_FloodModeSplitButton_Global_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_FloodModeSplitButton_Global_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_FloodModeSplitButton_Local_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_FloodModeSplitButton_Local_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_PenDashStyleSplitButton_ToolTipText {
            get {
                return ResourceManager.GetString("ToolConfigStrip_PenDashStyleSplitButton_ToolTipText", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_PenEndCapSplitButton_ToolTipText {
            get {
                return ResourceManager.GetString("ToolConfigStrip_PenEndCapSplitButton_ToolTipText", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_PenSizeDecButton_ToolTipText {
            get {
                return ResourceManager.GetString("ToolConfigStrip_PenSizeDecButton_ToolTipText", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_PenSizeIncButton_ToolTipText {
            get {
                return ResourceManager.GetString("ToolConfigStrip_PenSizeIncButton_ToolTipText", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_PenStartCapSplitButton_ToolTipText {
            get {
                return ResourceManager.GetString("ToolConfigStrip_PenStartCapSplitButton_ToolTipText", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_PenStyleLabel_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_PenStyleLabel_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_ResamplingLabel_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_ResamplingLabel_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionCombineMode_Exclude {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionCombineMode_Exclude", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionCombineMode_Intersect {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionCombineMode_Intersect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionCombineMode_Replace {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionCombineMode_Replace", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionCombineMode_Union {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionCombineMode_Union", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionCombineMode_Xor {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionCombineMode_Xor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolConfigStrip_SelectionCombineModeLabel_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionCombineModeLabel_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_SelectionCombineModeSplitButton_Exclude_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionCombineModeSplitButton_Exclude_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_SelectionCombineModeSplitButton_Intersect_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionCombineModeSplitButton_Intersect_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_SelectionCombineModeSplitButton_Replace_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionCombineModeSplitButton_Replace_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_SelectionCombineModeSplitButton_Union_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionCombineModeSplitButton_Union_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_SelectionCombineModeSplitButton_Xor_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionCombineModeSplitButton_Xor_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_SelectionDrawModeHeightLabel_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionDrawModeHeightLabel_Text", resourceCulture);
            }
        }
        
        internal static string ToolConfigStrip_SelectionDrawModeLabel_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionDrawModeLabel_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionDrawModeSplitButton_FixedRatio {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionDrawModeSplitButton_FixedRatio", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolConfigStrip_SelectionDrawModeSplitButton_FixedRatio_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionDrawModeSplitButton_FixedRatio_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionDrawModeSplitButton_FixedSize {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionDrawModeSplitButton_FixedSize", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolConfigStrip_SelectionDrawModeSplitButton_FixedSize_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionDrawModeSplitButton_FixedSize_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionDrawModeSplitButton_Normal {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionDrawModeSplitButton_Normal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolConfigStrip_SelectionDrawModeSplitButton_Normal_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionDrawModeSplitButton_Normal_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolConfigStrip_SelectionDrawModeSwapButton {
            get {
                object obj = ResourceManager.GetObject("ToolConfigStrip_SelectionDrawModeSwapButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolConfigStrip_SelectionDrawModeWidthLabel_Text {
            get {
                return ResourceManager.GetString("ToolConfigStrip_SelectionDrawModeWidthLabel_Text", resourceCulture);
            }
        }
        
        internal static string ToolsControl_ToolToolTip_Format {
            get {
                return ResourceManager.GetString("ToolsControl_ToolToolTip_Format", resourceCulture);
            }
        }
        
        internal static string ToolStripChooser_ChooseToolButton_Text {
            get {
                return ResourceManager.GetString("ToolStripChooser_ChooseToolButton_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap TwistEffect {
            get {
                object obj = ResourceManager.GetObject("TwistEffect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TwistEffect_Antialias_Text {
            get {
                return ResourceManager.GetString("TwistEffect_Antialias_Text", resourceCulture);
            }
        }
        
        internal static string TwistEffect_Name {
            get {
                return ResourceManager.GetString("TwistEffect_Name", resourceCulture);
            }
        }
        
        internal static string TwistEffect_Offset_Text {
            get {
                return ResourceManager.GetString("TwistEffect_Offset_Text", resourceCulture);
            }
        }
        
        internal static string TwistEffect_TwistAmount_Text {
            get {
                return ResourceManager.GetString("TwistEffect_TwistAmount_Text", resourceCulture);
            }
        }
        
        internal static string TwistEffect_TwistSize_Text {
            get {
                return ResourceManager.GetString("TwistEffect_TwistSize_Text", resourceCulture);
            }
        }
        
        internal static string TwoAmountsConfigDialog_Reset_Text {
            get {
                return ResourceManager.GetString("TwoAmountsConfigDialog_Reset_Text", resourceCulture);
            }
        }
        
        internal static string UnfocusEffect_ConfigDialog_AmountLabel {
            get {
                return ResourceManager.GetString("UnfocusEffect_ConfigDialog_AmountLabel", resourceCulture);
            }
        }
        
        internal static string UnfocusEffect_ConfigDialog_UnitsLabel {
            get {
                return ResourceManager.GetString("UnfocusEffect_ConfigDialog_UnitsLabel", resourceCulture);
            }
        }
        
        internal static string UnfocusEffect_Name {
            get {
                return ResourceManager.GetString("UnfocusEffect_Name", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap UnfocusEffectIcon {
            get {
                object obj = ResourceManager.GetObject("UnfocusEffectIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap UnsavedChangesDialog_CancelButton {
            get {
                object obj = ResourceManager.GetObject("UnsavedChangesDialog_CancelButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UnsavedChangesDialog_CancelButton_ActionText {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_CancelButton_ActionText", resourceCulture);
            }
        }
        
        internal static string UnsavedChangesDialog_CancelButton_ExplanationText {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_CancelButton_ExplanationText", resourceCulture);
            }
        }
        
        internal static string UnsavedChangesDialog_DocumentListHeader_Text {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_DocumentListHeader_Text", resourceCulture);
            }
        }
        
        internal static string UnsavedChangesDialog_DontSaveButton_ActionText {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_DontSaveButton_ActionText", resourceCulture);
            }
        }
        
        internal static string UnsavedChangesDialog_DontSaveButton_ExplanationText {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_DontSaveButton_ExplanationText", resourceCulture);
            }
        }
        
        internal static string UnsavedChangesDialog_InfoLabel_Text {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_InfoLabel_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap UnsavedChangesDialog_SaveButton {
            get {
                object obj = ResourceManager.GetObject("UnsavedChangesDialog_SaveButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UnsavedChangesDialog_SaveButton_ActionText {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_SaveButton_ActionText", resourceCulture);
            }
        }
        
        internal static string UnsavedChangesDialog_SaveButton_ExplanationText {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_SaveButton_ExplanationText", resourceCulture);
            }
        }
        
        internal static string UnsavedChangesDialog_Text {
            get {
                return ResourceManager.GetString("UnsavedChangesDialog_Text", resourceCulture);
            }
        }
        
        internal static string Untitled_FriendlyName {
            get {
                return ResourceManager.GetString("Untitled_FriendlyName", resourceCulture);
            }
        }
        
        internal static string Updates_CheckingState_GenericError {
            get {
                return ResourceManager.GetString("Updates_CheckingState_GenericError", resourceCulture);
            }
        }
        
        internal static string Updates_DownloadingState_GenericError {
            get {
                return ResourceManager.GetString("Updates_DownloadingState_GenericError", resourceCulture);
            }
        }
        
        internal static string Updates_ExtractingState_GenericError {
            get {
                return ResourceManager.GetString("Updates_ExtractingState_GenericError", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_BetaWarningLabel_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_BetaWarningLabel_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_CloseButton_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_CloseButton_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_AbortedState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_AbortedState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_CheckingState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_CheckingState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_DoneState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_DoneState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_DownloadingState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_DownloadingState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_ErrorState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_ErrorState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_ExtractingState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_ExtractingState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_InstallingState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_InstallingState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_ReadyToCheckState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_ReadyToCheckState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_ReadyToInstallState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_ReadyToInstallState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_StartupState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_StartupState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ContinueButton_Text_UpdateAvailableState {
            get {
                return ResourceManager.GetString("UpdatesDialog_ContinueButton_Text_UpdateAvailableState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_CurrentVersionHeader_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_CurrentVersionHeader_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoLabel_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoLabel_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_AbortedState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_AbortedState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_CheckingState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_CheckingState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_DoneState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_DoneState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_DownloadingState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_DownloadingState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_ErrorState_Format {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_ErrorState_Format", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_ExtractingState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_ExtractingState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_InstallingState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_InstallingState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_ReadyToCheckState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_ReadyToCheckState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_ReadyToInstallState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_ReadyToInstallState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_StartupState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_StartupState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InfoText_Text_UpdateAvailableState {
            get {
                return ResourceManager.GetString("UpdatesDialog_InfoText_Text_UpdateAvailableState", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_InstallButton_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_InstallButton_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_MoreInfoLink_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_MoreInfoLink_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_NewVersionHeader_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_NewVersionHeader_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_NewVersionLabel_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_NewVersionLabel_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_NewVersionZipLabel_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_NewVersionZipLabel_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_OptionsButton_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_OptionsButton_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_ProgressLabel_Text_Format {
            get {
                return ResourceManager.GetString("UpdatesDialog_ProgressLabel_Text_Format", resourceCulture);
            }
        }
        
        internal static string UpdatesDialog_Text {
            get {
                return ResourceManager.GetString("UpdatesDialog_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesOptionsDialog_AllUsersNoticeLabel_Text {
            get {
                return ResourceManager.GetString("UpdatesOptionsDialog_AllUsersNoticeLabel_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesOptionsDialog_AutoCheckBox_Text {
            get {
                return ResourceManager.GetString("UpdatesOptionsDialog_AutoCheckBox_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesOptionsDialog_BetaCheckBox_Text {
            get {
                return ResourceManager.GetString("UpdatesOptionsDialog_BetaCheckBox_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesOptionsDialog_SaveButton_Text {
            get {
                return ResourceManager.GetString("UpdatesOptionsDialog_SaveButton_Text", resourceCulture);
            }
        }
        
        internal static string UpdatesOptionsDialog_Text {
            get {
                return ResourceManager.GetString("UpdatesOptionsDialog_Text", resourceCulture);
            }
        }
        
        internal static string UploadDocumentSaveConfirm {
            get {
                return ResourceManager.GetString("UploadDocumentSaveConfirm", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_AdditiveBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_AdditiveBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_ColorBurnBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_ColorBurnBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_ColorDodgeBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_ColorDodgeBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_DarkenBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_DarkenBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_DifferenceBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_DifferenceBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_GlowBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_GlowBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_LightenBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_LightenBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_MultiplyBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_MultiplyBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_NegationBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_NegationBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_NormalBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_NormalBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_OverlayBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_OverlayBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_ReflectBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_ReflectBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_ScreenBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_ScreenBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string UserBlendOps_XorBlendOp_Name {
            get {
                return ResourceManager.GetString("UserBlendOps_XorBlendOp_Name", resourceCulture);
            }
        }
        
        internal static string Utility_SizeStringFromBytes_BytesFormat {
            get {
                return ResourceManager.GetString("Utility_SizeStringFromBytes_BytesFormat", resourceCulture);
            }
        }
        
        internal static string Utility_SizeStringFromBytes_GBFormat {
            get {
                return ResourceManager.GetString("Utility_SizeStringFromBytes_GBFormat", resourceCulture);
            }
        }
        
        internal static string Utility_SizeStringFromBytes_KBFormat {
            get {
                return ResourceManager.GetString("Utility_SizeStringFromBytes_KBFormat", resourceCulture);
            }
        }
        
        internal static string Utility_SizeStringFromBytes_MBFormat {
            get {
                return ResourceManager.GetString("Utility_SizeStringFromBytes_MBFormat", resourceCulture);
            }
        }
        
        internal static string VignetteEffect_ConfigDialog_CenterLabel {
            get {
                return ResourceManager.GetString("VignetteEffect_ConfigDialog_CenterLabel", resourceCulture);
            }
        }
        
        internal static string VignetteEffect_ConfigDialog_DensityLabel {
            get {
                return ResourceManager.GetString("VignetteEffect_ConfigDialog_DensityLabel", resourceCulture);
            }
        }
        
        internal static string VignetteEffect_ConfigDialog_RadiusLabel {
            get {
                return ResourceManager.GetString("VignetteEffect_ConfigDialog_RadiusLabel", resourceCulture);
            }
        }
        
        internal static string VignetteEffect_Name {
            get {
                return ResourceManager.GetString("VignetteEffect_Name", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap VignetteEffectIcon {
            get {
                object obj = ResourceManager.GetObject("VignetteEffectIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WarnAboutFlattening_CancelTB_ActionText {
            get {
                return ResourceManager.GetString("WarnAboutFlattening_CancelTB_ActionText", resourceCulture);
            }
        }
        
        internal static string WarnAboutFlattening_CancelTB_ExplanationText {
            get {
                return ResourceManager.GetString("WarnAboutFlattening_CancelTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string WarnAboutFlattening_FlattenTB_ActionText {
            get {
                return ResourceManager.GetString("WarnAboutFlattening_FlattenTB_ActionText", resourceCulture);
            }
        }
        
        internal static string WarnAboutFlattening_FlattenTB_ExplanationText {
            get {
                return ResourceManager.GetString("WarnAboutFlattening_FlattenTB_ExplanationText", resourceCulture);
            }
        }
        
        internal static string WarnAboutFlattening_IntroText {
            get {
                return ResourceManager.GetString("WarnAboutFlattening_IntroText", resourceCulture);
            }
        }
        
        internal static string WarnAboutFlattening_Title {
            get {
                return ResourceManager.GetString("WarnAboutFlattening_Title", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap WarningIcon {
            get {
                object obj = ResourceManager.GetObject("WarningIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WebExceptionStatus_ConnectFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_ConnectFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_ConnectionClosed {
            get {
                return ResourceManager.GetString("WebExceptionStatus_ConnectionClosed", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_KeepAliveFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_KeepAliveFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_MessageLengthLimitExceeded {
            get {
                return ResourceManager.GetString("WebExceptionStatus_MessageLengthLimitExceeded", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_NameResolutionFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_NameResolutionFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_Pending {
            get {
                return ResourceManager.GetString("WebExceptionStatus_Pending", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_PipelineFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_PipelineFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_ProtocolError {
            get {
                return ResourceManager.GetString("WebExceptionStatus_ProtocolError", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_ProtocolError_Format {
            get {
                return ResourceManager.GetString("WebExceptionStatus_ProtocolError_Format", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_ProxyNameResolutionFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_ProxyNameResolutionFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_ReceiveFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_ReceiveFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_RequestCanceled {
            get {
                return ResourceManager.GetString("WebExceptionStatus_RequestCanceled", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_SecureChannelFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_SecureChannelFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_SendFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_SendFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_ServerProtocolViolation {
            get {
                return ResourceManager.GetString("WebExceptionStatus_ServerProtocolViolation", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_Success {
            get {
                return ResourceManager.GetString("WebExceptionStatus_Success", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_Timeout {
            get {
                return ResourceManager.GetString("WebExceptionStatus_Timeout", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_TrustFailure {
            get {
                return ResourceManager.GetString("WebExceptionStatus_TrustFailure", resourceCulture);
            }
        }
        
        internal static string WebExceptionStatus_UnknownError {
            get {
                return ResourceManager.GetString("WebExceptionStatus_UnknownError", resourceCulture);
            }
        }
        
        internal static string WhichUserColor_Primary {
            get {
                return ResourceManager.GetString("WhichUserColor_Primary", resourceCulture);
            }
        }
        
        internal static string WhichUserColor_Secondary {
            get {
                return ResourceManager.GetString("WhichUserColor_Secondary", resourceCulture);
            }
        }
        
        internal static string WIA_Error_EnableMe {
            get {
                return ResourceManager.GetString("WIA_Error_EnableMe", resourceCulture);
            }
        }
        
        internal static string WIA_Error_UnableToLoad {
            get {
                return ResourceManager.GetString("WIA_Error_UnableToLoad", resourceCulture);
            }
        }
        
        internal static string WorkspaceOptionsConfigWidget_DrawGridToggleButton_ToolTipText {
            get {
                return ResourceManager.GetString("WorkspaceOptionsConfigWidget_DrawGridToggleButton_ToolTipText", resourceCulture);
            }
        }
        
        internal static string WorkspaceOptionsConfigWidget_RulersToggleButton_ToolTipText {
            get {
                return ResourceManager.GetString("WorkspaceOptionsConfigWidget_RulersToggleButton_ToolTipText", resourceCulture);
            }
        }
        
        internal static string WorkspaceOptionsConfigWidget_UnitsLabel_Text {
            get {
                return ResourceManager.GetString("WorkspaceOptionsConfigWidget_UnitsLabel_Text", resourceCulture);
            }
        }
        
        internal static string ZoomBasis_FitToWindow {
            get {
                return ResourceManager.GetString("ZoomBasis_FitToWindow", resourceCulture);
            }
        }
        
        internal static string ZoomBasis_ScaleFactor {
            get {
                return ResourceManager.GetString("ZoomBasis_ScaleFactor", resourceCulture);
            }
        }
        
        internal static string ZoomBasis_Selection {
            get {
                return ResourceManager.GetString("ZoomBasis_Selection", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ZoomBlurEffect {
            get {
                object obj = ResourceManager.GetObject("ZoomBlurEffect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ZoomBlurEffect_ConfigDialog_AmountLabel {
            get {
                return ResourceManager.GetString("ZoomBlurEffect_ConfigDialog_AmountLabel", resourceCulture);
            }
        }
        
        internal static string ZoomBlurEffect_ConfigDialog_Offset {
            get {
                return ResourceManager.GetString("ZoomBlurEffect_ConfigDialog_Offset", resourceCulture);
            }
        }
        
        internal static string ZoomBlurEffect_Name {
            get {
                return ResourceManager.GetString("ZoomBlurEffect_Name", resourceCulture);
            }
        }
        
        internal static string ZoomConfigWidget_Error_InvalidNumber {
            get {
                return ResourceManager.GetString("ZoomConfigWidget_Error_InvalidNumber", resourceCulture);
            }
        }
    }
}
