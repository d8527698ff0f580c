namespace Strings
{
    /// <summary>
    /// The names WePaint's views and resource classes look up: resource keys and base names,
    /// view-model command and property names, control names and menu texts.
    /// </summary>
    internal static class StringTable
    {
        public static string AddBlankLayerIconName() { return "Icons.MenuLayersAddNewLayerIcon.png"; }

        public static string CheckedPropertyName() { return "Checked"; }

        public static string ConfigurableEffectCommand() { return "CommandConfigurableEffect"; }

        public static string ConfigurableEffectName() { return "configurableEffectMenuItem"; }

        public static string DuplicateLayerIconName() { return "Icons.MenuLayersDuplicateLayerIcon.png"; }

        public static string EditCopyCommand() { return "CommandEditCopy"; }

        public static string EditCopyName() { return "editCopyMenuItem"; }

        public static string EditCopyText() { return "&Copy"; }

        public static string EditCutCommand() { return "CommandEditCut"; }

        public static string EditCutName() { return "editCutMenuItem"; }

        public static string EditCutText() { return "Cu&t"; }

        public static string EditDeselectCommand() { return "CommandEditDeselect"; }

        public static string EditDeselectName() { return "editDeselectMenuItem"; }

        public static string EditDeselectText() { return "&Deselect"; }

        public static string EditEraseSelectionCommand() { return "CommandEditEraseSelection"; }

        public static string EditEraseSelectionName() { return "editEraseSelectionMenuItem"; }

        public static string EditEraseSelectionText() { return "&Erase Selection"; }

        public static string EditFillSelectionCommand() { return "CommandEditFillSelection"; }

        public static string EditFillSelectionName() { return "editFillSelectionMenuItem"; }

        public static string EditFillSelectionShortcutDisplay() { return "Backspace"; }

        public static string EditFillSelectionText() { return "&Fill Selection"; }

        public static string EditInvertSelectionCommand() { return "CommandEditInvertSelection"; }

        public static string EditInvertSelectionName() { return "editInvertSelectionMenuItem"; }

        public static string EditInvertSelectionText() { return "&Invert Selection"; }

        public static string EditMenuName() { return "editMenu"; }

        public static string EditMenuText() { return "&Edit"; }

        public static string EditPasteCommand() { return "CommandEditPaste"; }

        public static string EditPasteInToNewImageCommand() { return "CommandEditPasteInToNewImage"; }

        public static string EditPasteInToNewImageName() { return "editPasteInToNewImageMenuItem"; }

        public static string EditPasteInToNewImageText() { return "Paste Into New &Image"; }

        public static string EditPasteInToNewLayerCommand() { return "CommandEditPasteInToNewLayer"; }

        public static string EditPasteInToNewLayerName() { return "editPasteInToNewLayerMenuItem"; }

        public static string EditPasteInToNewLayerText() { return "Paste Into New &Layer"; }

        public static string EditPasteName() { return "editPasteMenuItem"; }

        public static string EditPasteText() { return "&Paste"; }

        public static string EditRedoCommand() { return "CommandEditRedo"; }

        public static string EditRedoName() { return "editRedoMenuItem"; }

        public static string EditRedoText() { return "&Redo"; }

        public static string EditSelectAllCommand() { return "CommandEditSelectAll"; }

        public static string EditSelectAllName() { return "editSelectAllMenuItem"; }

        public static string EditSelectAllText() { return "Select &All"; }

        public static string EditSeparator1Name() { return "editSeparator1"; }

        public static string EditSeparator2Name() { return "editSeparator2"; }

        public static string EditUndoCommand() { return "CommandEditUndo"; }

        public static string EditUndoName() { return "editUndoMenuItem"; }

        public static string EditUndoText() { return "&Undo"; }

        public static string EffectsMenuName() { return "effectsMenu"; }

        public static string EffectsMenuText() { return "Effe&cts"; }

        public static string EnumValuePropertyName() { return "SelectedItem"; }

        public static string EraserCursorResourceName() { return "Cursors.EraserToolCursor.cur"; }

        public static string FileAcquireFromScannerOrCameraCommand() { return "CommandFileAcquireFromScannerOrCamera"; }

        public static string FileAcquireFromScannerOrCameraName() { return "fileAcquireFromScannerOrCameraMenuItem"; }

        public static string FileAcquireFromScannerOrCameraText() { return "From &Scanner or Camera..."; }

        public static string FileAcquireName() { return "fileAcquireMenuItem"; }

        public static string FileAcquireText() { return "Ac&quire"; }

        public static string FileCloseCommand() { return "CommandFileClose"; }

        public static string FileCloseName() { return "fileCloseMenuItem"; }

        public static string FileCloseText() { return "&Close"; }

        public static string FileExitCommand() { return "CommandFileExit"; }

        public static string FileExitName() { return "fileExitMenuItem"; }

        public static string FileExitText() { return "E&xit"; }

        public static string FileMenuName() { return "fileMenu"; }

        public static string FileMenuText() { return "&File"; }

        public static string FileNewCommand() { return "CommandFileNew"; }

        public static string FileNewName() { return "fileNewMenuItem"; }

        public static string FileNewText() { return "&New..."; }

        public static string FileOpenCommand() { return "CommandFileOpen"; }

        public static string FileOpenName() { return "fileOpenMenuItem"; }

        public static string FileOpenRecentName() { return "fileOpenRecentMenuItem"; }

        public static string FileOpenRecentSentinelName() { return "fileOpenRecentSentinelMenuItem"; }

        public static string FileOpenRecentText() { return "Open &Recent"; }

        public static string FileOpenText() { return "&Open..."; }

        public static string FilePrintCommand() { return "CommandFilePrint"; }

        public static string FilePrintName() { return "filePrintMenuItem"; }

        public static string FilePrintText() { return "&Print..."; }

        public static string FileSaveAsCommand() { return "CommandFileSaveAs"; }

        public static string FileSaveAsName() { return "fileSaveAsMenuItem"; }

        public static string FileSaveAsText() { return "Save &As..."; }

        public static string FileSaveName() { return "fileSaveMenuItem"; }

        public static string FileSaveText() { return "&Save"; }

        public static string FileSeparator1Name() { return "fileSeparator1"; }

        public static string FileSeparator2Name() { return "fileSeparator2"; }

        public static string FileSeparator3Name() { return "fileSeparator3"; }

        public static string FileSeparator4Name() { return "fileSeparator4"; }

        public static string FileViewPluginLoadErrorsCommand() { return "CommandFileViewPluginLoadErrors"; }

        public static string FileViewPluginLoadErrorsName() { return "fileViewPluginLoadErrorsMenuItem"; }

        public static string FileViewPluginLoadErrorsText() { return "View Plugin Load &Errors..."; }

        public static string FillSelectionIconName() { return "Icons.MenuEditFillSelectionIcon.png"; }

        public static string FirstInputGesture() { return "CommandEditUndo"; }

        public static string FirstWatchedPropertyName() { return "ActiveToolType"; }

        public static string FlipHorizontalText() { return "Flip &Horizontal"; }

        public static string FlipVerticalText() { return "Flip &Vertical"; }

        public static string FontGroupPropertyName() { return "BrushWidth"; }

        public static string FullScreenCapture_Metro_48Key() { return "FullScreenCapture_Metro_48"; }

        public static string Generic_OutOfMemoryKey() { return "Generic_OutOfMemory"; }

        public static string GenericToolCursorKey() { return "GenericToolCursor"; }

        public static string GenericToolCursorMouseDownKey() { return "GenericToolCursorMouseDown"; }

        public static string GetAboutDialogCreditsLabelTextKey() { return "AboutDialog_CreditsLabel_Text"; }

        public static string GetAboutDialogTextFormatKey() { return "AboutDialog_Text_Format"; }

        public static string GetAcquireImageActionErrorClipboardOutOfMemoryKey() { return "AcquireImageAction_Error_Clipboard_OutOfMemory"; }

        public static string GetAcquireImageActionErrorClipboardTransferErrorKey() { return "AcquireImageAction_Error_Clipboard_TransferError"; }

        public static string GetAcquireImageActionNameKey() { return "AcquireImageAction_Name"; }

        public static string GetAddFile128Key() { return "Add_File_128"; }

        public static string GetAddFile48Key() { return "Add_File_48"; }

        public static string GetAddNewBlankLayerHistoryMementoNameKey() { return "AddNewBlankLayer_HistoryMementoName"; }

        public static string GetAddNewBlankLayerLayerNameFormatKey() { return "AddNewBlankLayer_LayerName_Format"; }

        public static string GetAddNoiseEffectAmount1LabelKey() { return "AddNoiseEffect_Amount1Label"; }

        public static string GetAddNoiseEffectAmount2LabelKey() { return "AddNoiseEffect_Amount2Label"; }

        public static string GetAddNoiseEffectCoverageKey() { return "AddNoiseEffect_Coverage"; }

        public static string GetAddNoiseEffectKey() { return "AddNoiseEffect"; }

        public static string GetAddNoiseEffectNameKey() { return "AddNoiseEffect_Name"; }

        public static string GetAlphaBlendingSplitButtonBlendingEnabledTextKey() { return "AlphaBlendingSplitButton_BlendingEnabled_Text"; }

        public static string GetAlphaBlendingSplitButtonBlendingOverwriteTextKey() { return "AlphaBlendingSplitButton_BlendingOverwrite_Text"; }

        public static string GetAnchorEdgeBottomKey() { return "AnchorEdge_Bottom"; }

        public static string GetAnchorEdgeBottomLeftKey() { return "AnchorEdge_BottomLeft"; }

        public static string GetAnchorEdgeBottomRightKey() { return "AnchorEdge_BottomRight"; }

        public static string GetAnchorEdgeLeftKey() { return "AnchorEdge_Left"; }

        public static string GetAnchorEdgeMiddleKey() { return "AnchorEdge_Middle"; }

        public static string GetAnchorEdgeRightKey() { return "AnchorEdge_Right"; }

        public static string GetAnchorEdgeTopKey() { return "AnchorEdge_Top"; }

        public static string GetAnchorEdgeTopLeftKey() { return "AnchorEdge_TopLeft"; }

        public static string GetAnchorEdgeTopRightKey() { return "AnchorEdge_TopRight"; }

        public static string GetAngleChooserConfigDialogAngleHeaderTextKey() { return "AngleChooserConfigDialog_AngleHeader_Text"; }

        public static string GetAngleChooserConfigDialogDegreeLabelTextKey() { return "AngleChooserConfigDialog_DegreeLabel_Text"; }

        public static string GetAntiAliasingSplitButtonDisabledTextKey() { return "AntiAliasingSplitButton_Disabled_Text"; }

        public static string GetAntiAliasingSplitButtonEnabledTextKey() { return "AntiAliasingSplitButton_Enabled_Text"; }

        public static string GetApplicationCopyrightAllRightsReservedKey() { return "Application_Copyright_AllRightsReserved"; }

        public static string GetApplicationProductNameBareKey() { return "Application_ProductName_Bare"; }

        public static string GetApplicationProductNameFormatKey() { return "Application_ProductName_Format"; }

        public static string GetApplicationProductNameTagFormatKey() { return "Application_ProductName_Tag_Format"; }

        public static string GetArtBrushKey() { return "ArtBrush"; }

        public static string GetAutoLevelKey() { return "AutoLevel"; }

        public static string GetAutoLevelNameKey() { return "AutoLevel_Name"; }

        public static string GetBitmapLayerPropertiesBlendOpNameKey() { return "BitmapLayer_Properties_BlendOp_Name"; }

        public static string GetBitmapLayerPropertiesDialogBlendingHeaderTextKey() { return "BitmapLayerPropertiesDialog_BlendingHeader_Text"; }

        public static string GetBitmapLayerPropertiesDialogBlendModeLabelTextKey() { return "BitmapLayerPropertiesDialog_BlendModeLabel_Text"; }

        public static string GetBitmapLayerPropertiesDialogOpacityLabelTextKey() { return "BitmapLayerPropertiesDialog_OpacityLabel_Text"; }

        public static string GetBlackAndWhiteIconKey() { return "BlackAndWhiteIcon"; }

        public static string GetBlockedPluginExceptionPluginIsNowBuiltInKey() { return "BlockedPluginException_PluginIsNowBuiltIn"; }

        public static string GetBlockedPluginExceptionUnstablePluginKey() { return "BlockedPluginException_UnstablePlugin"; }

        public static string GetBlurEffectConfigDialogSliderLabelKey() { return "BlurEffect_ConfigDialog_SliderLabel"; }

        public static string GetBlurEffectConfigDialogSliderUnitsNameKey() { return "BlurEffect_ConfigDialog_SliderUnitsName"; }

        public static string GetBlurEffectKey() { return "BlurEffect"; }

        public static string GetBlurEffectNameKey() { return "BlurEffect_Name"; }

        public static string GetBmpFileTypeConfigUIBitDepthAutoDetectDisplayNameKey() { return "BmpFileType_ConfigUI_BitDepth_AutoDetect_DisplayName"; }

        public static string GetBmpFileTypeConfigUIBitDepthBpp24DisplayNameKey() { return "BmpFileType_ConfigUI_BitDepth_Bpp24_DisplayName"; }

        public static string GetBmpFileTypeConfigUIBitDepthBpp8DisplayNameKey() { return "BmpFileType_ConfigUI_BitDepth_Bpp8_DisplayName"; }

        public static string GetBmpFileTypeConfigUIBitDepthDisplayNameKey() { return "BmpFileType_ConfigUI_BitDepth_DisplayName"; }

        public static string GetBmpFileTypeConfigUIDitherLevelDisplayNameKey() { return "BmpFileType_ConfigUI_DitherLevel_DisplayName"; }

        public static string GetBmpFileTypeNameKey() { return "BmpFileType_Name"; }

        public static string GetBrightnessAndContrastAdjustmentBrightnessKey() { return "BrightnessAndContrastAdjustment_Brightness"; }

        public static string GetBrightnessAndContrastAdjustmentContrastKey() { return "BrightnessAndContrastAdjustmnet_Contrast"; }

        public static string GetBrightnessAndContrastAdjustmentKey() { return "BrightnessAndContrastAdjustment"; }

        public static string GetBrightnessAndContrastAdjustmentNameKey() { return "BrightnessAndContrastAdjustment_Name"; }

        public static string GetBrushConfigWidgetFillStyleLabelTextKey() { return "BrushConfigWidget_FillStyleLabel_Text"; }

        public static string GetBrushConfigWidgetSolidBrushTextKey() { return "BrushConfigWidget_SolidBrush_Text"; }

        public static string GetBrushDialogFilterKey() { return "BrushDialogFilter"; }

        public static string GetBugWarningKey() { return "BugWarning"; }

        public static string GetBulgeEffectBulgeAmountTextKey() { return "BulgeEffect_BulgeAmount_Text"; }

        public static string GetBulgeEffectKey() { return "BulgeEffect"; }

        public static string GetBulgeEffectNameKey() { return "BulgeEffect_Name"; }

        public static string GetBulgeEffectOffsetTextKey() { return "BulgeEffect_Offset_Text"; }

        public static string GetCancelIconKey() { return "CancelIcon"; }

        public static string GetCanvasSizeActionNameKey() { return "CanvasSizeAction_Name"; }

        public static string GetCanvasSizeActionResizeDocumentOutOfMemoryKey() { return "CanvasSizeAction_ResizeDocument_OutOfMemory"; }

        public static string GetCanvasSizeDialogAnchorHeaderTextKey() { return "CanvasSizeDialog_AnchorHeader_Text"; }

        public static string GetCanvasSizeDialogNewSpaceLabelTextKey() { return "CanvasSizeDialog_NewSpaceLabel_Text"; }

        public static string GetCanvasSizeDialogTextKey() { return "CanvasSizeDialog_Text"; }

        public static string GetChooseToolDefaultsDialogAlphaBlendingAntialiasingHeaderKey() { return "ChooseToolDefaultsDialog_ToolConfigRow_AlphaBlendingAntialiasing_HeaderLabel_Text"; }

        public static string GetChooseToolDefaultsDialogBrushPenPenCapsShapeTypeHeaderKey() { return "ChooseToolDefaultsDialog_ToolConfigRow_BrushPenPenCapsShapeType_HeaderLabel_Text"; }

        public static string GetChooseToolDefaultsDialogColorPickerBehaviorHeaderKey() { return "ChooseToolDefaultsDialog_ToolConfigRow_ColorPickerBehavior_HeaderLabel_Text"; }

        public static string GetChooseToolDefaultsDialogDefaultToolTextTextKey() { return "ChooseToolDefaultsDialog_DefaultToolText_Text"; }

        public static string GetChooseToolDefaultsDialogGradientHeaderKey() { return "ChooseToolDefaultsDialog_ToolConfigRow_Gradient_HeaderLabel_Text"; }

        public static string GetChooseToolDefaultsDialogIntroTextTextKey() { return "ChooseToolDefaultsDialog_IntroText_Text"; }

        public static string GetChooseToolDefaultsDialogLoadFromToolBarButtonTextKey() { return "ChooseToolDefaultsDialog_LoadFromToolBarButton_Text"; }

        public static string GetChooseToolDefaultsDialogResamplingHeaderKey() { return "ChooseToolDefaultsDialog_ToolConfigRow_Resampling_HeaderLabel_Text"; }

        public static string GetChooseToolDefaultsDialogResetButtonTextKey() { return "ChooseToolDefaultsDialog_ResetButton_Text"; }

        public static string GetChooseToolDefaultsDialogSelectionModesHeaderKey() { return "ChooseToolDefaultsDialog_ToolConfigRow_SelectionCombineModeSelectionDrawMode_HeaderLabel_Text"; }

        public static string GetChooseToolDefaultsDialogTextHeaderKey() { return "ChooseToolDefaultsDialog_ToolConfigRow_Text_HeaderLabel_Text"; }

        public static string GetChooseToolDefaultsDialogTextKey() { return "ChooseToolDefaultsDialog_Text"; }

        public static string GetChooseToolDefaultsDialogToleranceFloodModeHeaderKey() { return "ChooseToolDefaultsDialog_ToolConfigRow_ToleranceFloodMode_HeaderLabel_Text"; }

        public static string GetClearHistoryConfirmationKey() { return "ClearHistory_Confirmation"; }

        public static string GetClearHistoryHistoryMementoNameKey() { return "ClearHistory_HistoryMementoName"; }

        public static string GetClearOpenRecentListDialogTextKey() { return "ClearOpenRecentList_Dialog_Text"; }

        public static string GetClipboard48Key() { return "Clipboard_48"; }

        public static string GetCloneStampToolCursorKey() { return "CloneStampToolCursor"; }

        public static string GetCloneStampToolCursorSetSourceKey() { return "CloneStampToolCursorSetSource"; }

        public static string GetCloneStampToolHelpTextKey() { return "CloneStampTool_HelpText"; }

        public static string GetCloneStampToolIconKey() { return "CloneStampToolIcon"; }

        public static string GetCloneStampToolNameKey() { return "CloneStampTool_Name"; }

        public static string GetCloseWorkspaceActionCancelButtonActionTextKey() { return "CloseWorkspaceAction_CancelButton_ActionText"; }

        public static string GetCloseWorkspaceActionCancelButtonExplanationTextKey() { return "CloseWorkspaceAction_CancelButton_ExplanationText"; }

        public static string GetCloseWorkspaceActionDontSaveButtonActionTextKey() { return "CloseWorkspaceAction_DontSaveButton_ActionText"; }

        public static string GetCloseWorkspaceActionDontSaveButtonExplanationTextKey() { return "CloseWorkspaceAction_DontSaveButton_ExplanationText"; }

        public static string GetCloseWorkspaceActionIntroTextFormatKey() { return "CloseWorkspaceAction_IntroText_Format"; }

        public static string GetCloseWorkspaceActionSaveButtonActionTextKey() { return "CloseWorkspaceAction_SaveButton_ActionText"; }

        public static string GetCloseWorkspaceActionSaveButtonExplanationTextKey() { return "CloseWorkspaceAction_SaveButton_ExplanationText"; }

        public static string GetCloseWorkspaceActionTitleKey() { return "CloseWorkspaceAction_Title"; }

        public static string GetCloudsEffectConfigDialogBlendModeHeaderTextKey() { return "CloudsEffect_ConfigDialog_BlendModeHeader_Text"; }

        public static string GetCloudsEffectConfigDialogReseedButtonTextKey() { return "CloudsEffect_ConfigDialog_ReseedButton_Text"; }

        public static string GetCloudsEffectConfigDialogRoughnessLabelKey() { return "CloudsEffect_ConfigDialog_RoughnessLabel"; }

        public static string GetCloudsEffectConfigDialogScaleLabelKey() { return "CloudsEffect_ConfigDialog_ScaleLabel"; }

        public static string GetCloudsEffectConfigDialogSeedHeaderTextKey() { return "CloudsEffect_ConfigDialog_SeedHeader_Text"; }

        public static string GetCloudsEffectConfigDialogUsageLabelKey() { return "CloudsEffect_ConfigDialog_UsageLabel"; }

        public static string GetCloudsEffectKey() { return "CloudsEffect"; }

        public static string GetCloudsEffectNameKey() { return "CloudsEffect_Name"; }

        public static string GetColorAddOverlayKey() { return "ColorAddOverlay"; }

        public static string GetColorDisplayWidgetBackColorRectangleToolTipTextKey() { return "ColorDisplayWidget_BackColorRectangle_ToolTipText"; }

        public static string GetColorDisplayWidgetBlackAndWhiteIconBoxToolTipTextKey() { return "ColorDisplayWidget_BlackAndWhiteIconBox_ToolTipText"; }

        public static string GetColorDisplayWidgetForeColorRectangleToolTipTextKey() { return "ColorDisplayWidget_ForeColorRectangle_ToolTipText"; }

        public static string GetColorDisplayWidgetSwapIconBoxToolTipTextKey() { return "ColorDisplayWidget_SwapIconBox_ToolTipText"; }

        public static string GetColorPaletteSaveHeaderKey() { return "ColorPalette_SaveHeader"; }

        public static string GetColorPalettesKey() { return "ColorPalettes"; }

        public static string GetColorPalettesUserDataSubDirNameKey() { return "ColorPalettes_UserDataSubDirName"; }

        public static string GetColorPickerClickBehaviorNoToolSwitchKey() { return "ColorPickerClickBehavior_NoToolSwitch"; }

        public static string GetColorPickerClickBehaviorSwitchToLastToolKey() { return "ColorPickerClickBehavior_SwitchToLastTool"; }

        public static string GetColorPickerClickBehaviorSwitchToPencilToolKey() { return "ColorPickerClickBehavior_SwitchToPencilTool"; }

        public static string GetColorPickerToolCursorKey() { return "ColorPickerToolCursor"; }

        public static string GetColorPickerToolHelpTextKey() { return "ColorPickerTool_HelpText"; }

        public static string GetColorPickerToolIconKey() { return "ColorPickerToolIcon"; }

        public static string GetColorPickerToolNameKey() { return "ColorPickerTool_Name"; }

        public static string GetColorsFormAlphaHeaderTextKey() { return "ColorsForm_AlphaHeader_Text"; }

        public static string GetColorsFormBlueLabelTextKey() { return "ColorsForm_BlueLabel_Text"; }

        public static string GetColorsFormColorAddButtonToolTipTextKey() { return "ColorsForm_ColorAddButton_ToolTipText"; }

        public static string GetColorsFormColorDeleteButtonToolTipTextKey() { return "ColorsForm_ColorDeleteButton_ToolTipText"; }

        public static string GetColorsFormColorPalettesButtonToolTipTextKey() { return "ColorsForm_ColorPalettesButton_ToolTipText"; }

        public static string GetColorsFormGreenLabelTextKey() { return "ColorsForm_GreenLabel_Text"; }

        public static string GetColorsFormHexLabelTextKey() { return "ColorsForm_HexLabel_Text"; }

        public static string GetColorsFormHsvHeaderTextKey() { return "ColorsForm_HsvHeader_Text"; }

        public static string GetColorsFormHueLabelTextKey() { return "ColorsForm_HueLabel_Text"; }

        public static string GetColorsFormMoreLessButtonTextLessKey() { return "ColorsForm_MoreLessButton_Text_Less"; }

        public static string GetColorsFormMoreLessButtonTextMoreKey() { return "ColorsForm_MoreLessButton_Text_More"; }

        public static string GetColorsFormOpenPalettesFolderTextKey() { return "ColorsForm_ColorPalettesButton_OpenPalettesFolder_Text"; }

        public static string GetColorsFormRedLabelTextKey() { return "ColorsForm_RedLabel_Text"; }

        public static string GetColorsFormResetToDefaultPaletteTextKey() { return "ColorsForm_ColorPalettesButton_ResetToDefaultPalette_Text"; }

        public static string GetColorsFormRgbHeaderTextKey() { return "ColorsForm_RgbHeader_Text"; }

        public static string GetColorsFormSaturationLabelTextKey() { return "ColorsForm_SaturationLabel_Text"; }

        public static string GetColorsFormSaveCurrentPaletteAsTextKey() { return "ColorsForm_ColorPalettesButton_SaveCurrentPaletteAs_Text"; }

        public static string GetColorsFormTextKey() { return "ColorsForm_Text"; }

        public static string GetColorsFormValueLabelTextKey() { return "ColorsForm_ValueLabel_Text"; }

        public static string GetColorTransferModeLuminosityKey() { return "ColorTransferMode_Luminosity"; }

        public static string GetColorTransferModeRgbKey() { return "ColorTransferMode_Rgb"; }

        public static string GetCommonActionCopyKey() { return "CommonAction_Copy"; }

        public static string GetCommonActionCropToSelectionKey() { return "CommonAction_CropToSelection"; }

        public static string GetCommonActionCutKey() { return "CommonAction_Cut"; }

        public static string GetCommonActionDeselectKey() { return "CommonAction_Deselect"; }

        public static string GetCommonActionNewKey() { return "CommonAction_New"; }

        public static string GetCommonActionOpenKey() { return "CommonAction_Open"; }

        public static string GetCommonActionPasteKey() { return "CommonAction_Paste"; }

        public static string GetCommonActionPrintKey() { return "CommonAction_Print"; }

        public static string GetCommonActionRedoKey() { return "CommonAction_Redo"; }

        public static string GetCommonActionSaveKey() { return "CommonAction_Save"; }

        public static string GetCommonActionUndoKey() { return "CommonAction_Undo"; }

        public static string GetCommonActionZoomInKey() { return "CommonAction_ZoomIn"; }

        public static string GetCommonActionZoomOutKey() { return "CommonAction_ZoomOut"; }

        public static string GetConfirmLanguageDialogCancelActionTextKey() { return "ConfirmLanguageDialog_CancelTB_ActionText"; }

        public static string GetConfirmLanguageDialogCancelExplanationTextKey() { return "ConfirmLanguageDialog_CancelTB_ExplanationText"; }

        public static string GetConfirmLanguageDialogIntroTextKey() { return "ConfirmLanguageDialog_IntroText"; }

        public static string GetConfirmLanguageDialogRestartActionTextKey() { return "ConfirmLanguageDialog_RestartTB_ActionText"; }

        public static string GetConfirmLanguageDialogRestartExplanationTextFormatKey() { return "ConfirmLanguageDialog_RestartTB_ExplanationText_Format"; }

        public static string GetConfirmLanguageDialogTitleKey() { return "ConfirmLanguageDialog_Title"; }

        public static string GetConicalGradientIconKey() { return "ConicalGradientIcon"; }

        public static string GetControlShadowBetaTagTextFormatKey() { return "ControlShadow_BetaTag_Text_Format"; }

        public static string GetCopyActionErrorGenericKey() { return "CopyAction_Error_Generic"; }

        public static string GetCopyActionErrorOutOfMemoryKey() { return "CopyAction_Error_OutOfMemory"; }

        public static string GetCopyActionErrorTransferToClipboardKey() { return "CopyAction_Error_TransferToClipboard"; }

        public static string GetCrashLogHeaderTextFormatKey() { return "CrashLog_HeaderText_Format"; }

        public static string GetCropActionNameKey() { return "CropAction_Name"; }

        public static string GetCursorXYIconKey() { return "CursorXYIcon"; }

        public static string GetCurveControlLuminosityLuminosityKey() { return "CurveControlLuminosity_Luminosity"; }

        public static string GetCurveControlRgbBlueKey() { return "CurveControlRgb_Blue"; }

        public static string GetCurveControlRgbGreenKey() { return "CurveControlRgb_Green"; }

        public static string GetCurveControlRgbRedKey() { return "CurveControlRgb_Red"; }

        public static string GetCurvesEffectKey() { return "CurvesEffect"; }

        public static string GetResourceManagerBaseName() { return "GalroNix.WePaint.Properties.Resources"; }

        public static string GetString0() { return "Brush width"; }

        public static string GetString100() { return "ajy"; }

        public static string GetString106() { return "anchorSelector"; }

        public static string GetString107() { return "newSpaceLabel"; }

        public static string GetString108() { return "anchorHeader"; }

        public static string GetString109() { return "anchorComboBox"; }

        public static string GetString110() { return "this"; }

        public static string GetString111() { return "loadingCircle"; }

        public static string GetString112() { return "this"; }

        public static string GetString113() { return "content"; }

        public static string GetString114() { return "brushGallery"; }

        public static string GetString115() { return "No brushes"; }

        public static string GetString116() { return "Brushes"; }

        public static string GetString117() { return "this"; }

        public static string GetString177() { return "ShapeInteriorIcon"; }

        public static string GetString178() { return "ShapeBothIcon"; }

        public static string GetString179() { return "ShapeOutlineIcon"; }

        public static string GetString180() { return "AllColorChannelsIcon"; }

        public static string GetString181() { return "AlphaChannelOnlyIcon"; }

        public static string GetString182() { return "AntiAliasingEnabledIcon"; }

        public static string GetString183() { return "AntiAliasingDisabledIcon"; }

        public static string GetString184() { return "BlendingEnabledIcon"; }

        public static string GetString185() { return "BlendingOverwriteIcon"; }

        public static string GetString229() { return "CommandFileSave"; }

        public static string GetString244() { return "GalroNix.WePaint.Properties.OtherResources"; }

        public static string GetString245() { return "app"; }

        public static string GetString246() { return "ApplicationMenu"; }

        public static string GetString247() { return "Date16"; }

        public static string GetString248() { return "Date32"; }

        public static string GetString249() { return "DateTime16"; }

        public static string GetString250() { return "DateTime32"; }

        public static string GetString251() { return "ExitFullScreenTip"; }

        public static string GetString252() { return "FileAssociation16"; }

        public static string GetString253() { return "FileAssociation32"; }

        public static string GetString254() { return "Image16"; }

        public static string GetString255() { return "Image32"; }

        public static string GetString256() { return "lightning"; }

        public static string GetString257() { return "MiniView16"; }

        public static string GetString258() { return "MiniView32"; }

        public static string GetString259() { return "NewDocumentName"; }

        public static string GetString260() { return "NormalView16"; }

        public static string GetString261() { return "NormalView32"; }

        public static string GetString262() { return "paintbrush"; }

        public static string GetString263() { return "Preference16"; }

        public static string GetString264() { return "Preference32"; }

        public static string GetString265() { return "Relationship16"; }

        public static string GetString266() { return "ReloadDocumentConfirm"; }

        public static string GetString267() { return "RoadShow16"; }

        public static string GetString268() { return "RoadShow32"; }

        public static string GetString269() { return "ScreenClip32"; }

        public static string GetString270() { return "Search16"; }

        public static string GetString271() { return "Search32"; }

        public static string GetString272() { return "shape_flip_horizontal_16"; }

        public static string GetString273() { return "shape_flip_horizontal_32"; }

        public static string GetString274() { return "shape_flip_vertical_16"; }

        public static string GetString275() { return "shape_flip_vertical_32"; }

        public static string GetString276() { return "shape_rotate_anticlockwise_16"; }

        public static string GetString277() { return "shape_rotate_anticlockwise_32"; }

        public static string GetString278() { return "shape_rotate_clockwise_16"; }

        public static string GetString279() { return "shape_rotate_clockwise_32"; }

        public static string GetString280() { return "shapes"; }

        public static string GetString281() { return "splashscreen"; }

        public static string GetString282() { return "Style16"; }

        public static string GetString283() { return "Style32"; }

        public static string GetString284() { return "Symbol16"; }

        public static string GetString285() { return "Symbol32"; }

        public static string GetString286() { return "Time16"; }

        public static string GetString287() { return "Time32"; }

        public static string GetString288() { return "Timer16"; }

        public static string GetString289() { return "Timer32"; }

        public static string GetString290() { return "Topic16"; }

        public static string GetString291() { return "Topic32"; }

        public static string GetString292() { return "TopicLines16"; }

        public static string GetString293() { return "Unchecked16"; }

        public static string GetString294() { return "Update16"; }

        public static string GetString295() { return "Update32"; }

        public static string GetString296() { return "Zoom100_16"; }

        public static string GetString297() { return "ZoomFit16"; }

        public static string GetString298() { return "ZoomIn16"; }

        public static string GetString299() { return "ZoomMode16"; }

        public static string GetString300() { return "ZoomMode32"; }

        public static string GetString301() { return "ZoomOut16"; }

        public static string GetString63() { return "aix"; }

        public static string GetString73() { return "aiv"; }

        public static string GetString74() { return "ajk"; }

        public static string GetString75() { return "ajl"; }

        public static string GetString76() { return "aiw"; }

        public static string GetString77() { return "ajr"; }

        public static string GetString78() { return "ajs"; }

        public static string GetString79() { return "ajf"; }

        public static string GetString80() { return "aje"; }

        public static string GetString81() { return "ajd"; }

        public static string GetString82() { return "ajb"; }

        public static string GetString83() { return "ajc"; }

        public static string GetString84() { return "ajm"; }

        public static string GetString85() { return "aja"; }

        public static string GetString86() { return "aiz"; }

        public static string GetString87() { return "ajg"; }

        public static string GetString88() { return "ajj"; }

        public static string GetString89() { return "ajh"; }

        public static string GetString90() { return "aji"; }

        public static string GetString91() { return "ajt"; }

        public static string GetString92() { return "aju"; }

        public static string GetString93() { return "ajn"; }

        public static string GetString94() { return "ajo"; }

        public static string GetString95() { return "ajp"; }

        public static string GetString96() { return "ajq"; }

        public static string GetString97() { return "ajv"; }

        public static string GetString98() { return "ajw"; }

        public static string GetString99() { return "ajx"; }

        public static string GifFileType_ConfigUI_DitherLevel_DisplayNameKey() { return "GifFileType_ConfigUI_DitherLevel_DisplayName"; }

        public static string GifFileType_ConfigUI_Threshold_DescriptionKey() { return "GifFileType_ConfigUI_Threshold_Description"; }

        public static string GifFileType_ConfigUI_Threshold_DisplayNameKey() { return "GifFileType_ConfigUI_Threshold_DisplayName"; }

        public static string GifSaveConfigWidget_PreMultiplyAlphaCheckBox_TextKey() { return "GifSaveConfigWidget_PreMultiplyAlphaCheckBox_Text"; }

        public static string GlowEffect_Amount1_NameKey() { return "GlowEffect_Amount1_Name"; }

        public static string GlowEffect_Amount2_NameKey() { return "GlowEffect_Amount2_Name"; }

        public static string GlowEffect_Amount3_NameKey() { return "GlowEffect_Amount3_Name"; }

        public static string GlowEffect_NameKey() { return "GlowEffect_Name"; }

        public static string GlowEffectKey() { return "GlowEffect"; }

        public static string GradientChannels_AllColorChannels_TextKey() { return "GradientChannels_AllColorChannels_Text"; }

        public static string GradientChannels_AlphaChannelOnly_TextKey() { return "GradientChannels_AlphaChannelOnly_Text"; }

        public static string GradientTool_HelpText_AdjustableKey() { return "GradientTool_HelpText_Adjustable"; }

        public static string GradientTool_HelpText_WhileAdjusting_FormatKey() { return "GradientTool_HelpText_WhileAdjusting_Format"; }

        public static string GradientTool_HelpTextKey() { return "GradientTool_HelpText"; }

        public static string GradientTool_NameKey() { return "GradientTool_Name"; }

        public static string GradientToolIconKey() { return "GradientToolIcon"; }

        public static string GradientType_ConicalKey() { return "GradientType_Conical"; }

        public static string GradientType_LinearClampedKey() { return "GradientType_LinearClamped"; }

        public static string GradientType_LinearDiamondKey() { return "GradientType_LinearDiamond"; }

        public static string GradientType_LinearReflectedKey() { return "GradientType_LinearReflected"; }

        public static string GradientType_RadialKey() { return "GradientType_Radial"; }

        public static string GridSettingName() { return "IsGridEnabled"; }

        public static string grl() { return "redLabel"; }

        public static string GroupValuePropertyName() { return "CurrentValue"; }

        public static string HatchStyle_BackwardDiagonalKey() { return "HatchStyle_BackwardDiagonal"; }

        public static string HatchStyle_CrossKey() { return "HatchStyle_Cross"; }

        public static string HatchStyle_DarkDownwardDiagonalKey() { return "HatchStyle_DarkDownwardDiagonal"; }

        public static string HatchStyle_DarkHorizontalKey() { return "HatchStyle_DarkHorizontal"; }

        public static string HatchStyle_DarkUpwardDiagonalKey() { return "HatchStyle_DarkUpwardDiagonal"; }

        public static string HatchStyle_DarkVerticalKey() { return "HatchStyle_DarkVertical"; }

        public static string HatchStyle_DashedDownwardDiagonalKey() { return "HatchStyle_DashedDownwardDiagonal"; }

        public static string HatchStyle_DashedHorizontalKey() { return "HatchStyle_DashedHorizontal"; }

        public static string HatchStyle_DashedUpwardDiagonalKey() { return "HatchStyle_DashedUpwardDiagonal"; }

        public static string HatchStyle_DashedVerticalKey() { return "HatchStyle_DashedVertical"; }

        public static string HatchStyle_DiagonalBrickKey() { return "HatchStyle_DiagonalBrick"; }

        public static string HatchStyle_DiagonalCrossKey() { return "HatchStyle_DiagonalCross"; }

        public static string HatchStyle_DivotKey() { return "HatchStyle_Divot"; }

        public static string HatchStyle_DottedDiamondKey() { return "HatchStyle_DottedDiamond"; }

        public static string HatchStyle_DottedGridKey() { return "HatchStyle_DottedGrid"; }

        public static string HatchStyle_ForwardDiagonalKey() { return "HatchStyle_ForwardDiagonal"; }

        public static string HatchStyle_HorizontalBrickKey() { return "HatchStyle_HorizontalBrick"; }

        public static string HatchStyle_HorizontalKey() { return "HatchStyle_Horizontal"; }

        public static string HatchStyle_LargeCheckerBoardKey() { return "HatchStyle_LargeCheckerBoard"; }

        public static string HatchStyle_LargeConfettiKey() { return "HatchStyle_LargeConfetti"; }

        public static string HatchStyle_LargeGridKey() { return "HatchStyle_LargeGrid"; }

        public static string HatchStyle_LightDownwardDiagonalKey() { return "HatchStyle_LightDownwardDiagonal"; }

        public static string HatchStyle_LightHorizontalKey() { return "HatchStyle_LightHorizontal"; }

        public static string HatchStyle_LightUpwardDiagonalKey() { return "HatchStyle_LightUpwardDiagonal"; }

        public static string HatchStyle_LightVerticalKey() { return "HatchStyle_LightVertical"; }

        public static string HatchStyle_MaxKey() { return "HatchStyle_Max"; }

        public static string HatchStyle_MinKey() { return "HatchStyle_Min"; }

        public static string HatchStyle_NarrowHorizontalKey() { return "HatchStyle_NarrowHorizontal"; }

        public static string HatchStyle_NarrowVerticalKey() { return "HatchStyle_NarrowVertical"; }

        public static string HatchStyle_OutlinedDiamondKey() { return "HatchStyle_OutlinedDiamond"; }

        public static string HatchStyle_Percent05Key() { return "HatchStyle_Percent05"; }

        public static string HatchStyle_Percent10Key() { return "HatchStyle_Percent10"; }

        public static string HatchStyle_Percent20Key() { return "HatchStyle_Percent20"; }

        public static string HatchStyle_Percent25Key() { return "HatchStyle_Percent25"; }

        public static string HatchStyle_Percent30Key() { return "HatchStyle_Percent30"; }

        public static string HatchStyle_Percent40Key() { return "HatchStyle_Percent40"; }

        public static string HatchStyle_Percent50Key() { return "HatchStyle_Percent50"; }

        public static string HatchStyle_Percent60Key() { return "HatchStyle_Percent60"; }

        public static string HatchStyle_Percent70Key() { return "HatchStyle_Percent70"; }

        public static string HatchStyle_Percent75Key() { return "HatchStyle_Percent75"; }

        public static string HatchStyle_Percent80Key() { return "HatchStyle_Percent80"; }

        public static string HatchStyle_Percent90Key() { return "HatchStyle_Percent90"; }

        public static string HatchStyle_PlaidKey() { return "HatchStyle_Plaid"; }

        public static string HatchStyle_ShingleKey() { return "HatchStyle_Shingle"; }

        public static string HatchStyle_SmallCheckerBoardKey() { return "HatchStyle_SmallCheckerBoard"; }

        public static string HatchStyle_SmallConfettiKey() { return "HatchStyle_SmallConfetti"; }

        public static string HatchStyle_SmallGridKey() { return "HatchStyle_SmallGrid"; }

        public static string HatchStyle_SolidDiamondKey() { return "HatchStyle_SolidDiamond"; }

        public static string HatchStyle_SphereKey() { return "HatchStyle_Sphere"; }

        public static string HatchStyle_TrellisKey() { return "HatchStyle_Trellis"; }

        public static string HatchStyle_VerticalKey() { return "HatchStyle_Vertical"; }

        public static string HatchStyle_WaveKey() { return "HatchStyle_Wave"; }

        public static string HatchStyle_WeaveKey() { return "HatchStyle_Weave"; }

        public static string HatchStyle_WideDownwardDiagonalKey() { return "HatchStyle_WideDownwardDiagonal"; }

        public static string HatchStyle_WideUpwardDiagonalKey() { return "HatchStyle_WideUpwardDiagonal"; }

        public static string HatchStyle_ZigZagKey() { return "HatchStyle_ZigZag"; }

        public static string Help_Metro_66Key() { return "Help_Metro_66"; }

        public static string HelpAboutCommand() { return "CommandHelpAbout"; }

        public static string HelpAboutName() { return "helpAboutMenuItem"; }

        public static string HelpAboutText() { return "&About"; }

        public static string HelpCheckForUpdatesCommand() { return "CommandHelpCheckForUpdates"; }

        public static string HelpCheckForUpdatesName() { return "helpCheckForUpdatesMenuItem"; }

        public static string HelpCheckForUpdatesText() { return "Check for &Updates..."; }

        public static string HelpDonateCommand() { return "CommandHelpDonate"; }

        public static string HelpDonateFontName() { return "Tahoma"; }

        public static string HelpDonateName() { return "helpDonateMenuItem"; }

        public static string HelpDonateText() { return "&Donate"; }

        public static string HelpFile_Url_FormatKey() { return "HelpFile_Url_Format"; }

        public static string HelpForumCommand() { return "CommandHelpForum"; }

        public static string HelpForumName() { return "helpForumMenuItem"; }

        public static string HelpForumText() { return "&Forum"; }

        public static string HelpHelpTopicsCommand() { return "CommandHelpHelpTopics"; }

        public static string HelpHelpTopicsName() { return "helpHelpTopicsMenuItem"; }

        public static string HelpHelpTopicsText() { return "&Help Topics"; }

        public static string HelpLanguageName() { return "helpLanguageMenuItem"; }

        public static string HelpLanguageSentinelName() { return "helpLanguageSentinelMenuItem"; }

        public static string HelpLanguageSentinelText() { return "(none)"; }

        public static string HelpLanguageText() { return "&Language"; }

        public static string HelpMenuName() { return "helpMenu"; }

        public static string HelpMenuText() { return "&Help"; }

        public static string HelpPluginsCommand() { return "CommandHelpPlugins"; }

        public static string HelpPluginsName() { return "helpPluginsMenuItem"; }

        public static string HelpPluginsText() { return "&Plugins"; }

        public static string HelpSearchCommand() { return "CommandHelpSearch"; }

        public static string HelpSearchName() { return "helpSearchMenuItem"; }

        public static string HelpSearchText() { return "&Search"; }

        public static string HelpSendFeedbackCommand() { return "CommandHelpSendFeedback"; }

        public static string HelpSendFeedbackName() { return "helpSendFeedbackMenuItem"; }

        public static string HelpSendFeedbackText() { return "Send &Feedback..."; }

        public static string HelpSeparator1Name() { return "helpSeparator1"; }

        public static string HelpSeparator2Name() { return "helpSeparator2"; }

        public static string HelpSeparator3Name() { return "helpSeparator3"; }

        public static string HelpTutorialsCommand() { return "CommandHelpTutorials"; }

        public static string HelpTutorialsName() { return "helpTutorialsMenuItem"; }

        public static string HelpTutorialsText() { return "&Tutorials"; }

        public static string HelpWebsiteCommand() { return "CommandHelpWebsite"; }

        public static string HelpWebsiteName() { return "helpWebsiteMenuItem"; }

        public static string HelpWebsiteText() { return "&Website"; }

        public static string HistoryFastForwardIconKey() { return "HistoryFastForwardIcon"; }

        public static string HistoryForm_FastForwardButton_ToolTipTextKey() { return "HistoryForm_FastForwardButton_ToolTipText"; }

        public static string HistoryForm_RedoButton_ToolTipTextKey() { return "HistoryForm_RedoButton_ToolTipText"; }

        public static string HistoryForm_RewindButton_ToolTipTextKey() { return "HistoryForm_RewindButton_ToolTipText"; }

        public static string HistoryForm_TextKey() { return "HistoryForm_Text"; }

        public static string HistoryForm_UndoButton_ToolTipTextKey() { return "HistoryForm_UndoButton_ToolTipText"; }

        public static string HistoryRewindIconKey() { return "HistoryRewindIcon"; }

        public static string hqs() { return "Pick"; }

        public static string hqt() { return "Red: "; }

        public static string hqu() { return "Green: "; }

        public static string hqv() { return "Blue: "; }

        public static string hqw() { return "Drag the magnifier over a colour, then click it to pick."; }

        public static string hqx() { return "pickedColorPanel"; }

        public static string hqy() { return "firstOptionCheckBox"; }

        public static string hqz() { return "Show the grid"; }

        public static string hra() { return "secondOptionCheckBox"; }

        public static string hrb() { return "Show the cross-hair"; }

        public static string hrc() { return "selectedColorGroupBox"; }

        public static string hrd() { return "Selected colour"; }

        public static string hre() { return "blueLabel"; }

        public static string hrf() { return "greenLabel"; }

        public static string hrg() { return "selectedColorPanel"; }

        public static string hrh() { return "magnifier"; }

        public static string hri() { return "Magnifier"; }

        public static string hrj() { return "this"; }

        public static string hrk() { return "Colour Picker"; }

        public static string HueAndSaturationAdjustment_Amount1LabelKey() { return "HueAndSaturationAdjustment_Amount1Label"; }

        public static string HueAndSaturationAdjustment_Amount2LabelKey() { return "HueAndSaturationAdjustment_Amount2Label"; }

        public static string HueAndSaturationAdjustment_Amount3LabelKey() { return "HueAndSaturationAdjustment_Amount3Label"; }

        public static string HueAndSaturationAdjustment_NameKey() { return "HueAndSaturationAdjustment_Name"; }

        public static string HueAndSaturationAdjustmentKey() { return "HueAndSaturationAdjustment"; }

        public static string ibk() { return "tabControl"; }

        public static string ibl() { return ""; }

        public static string ImageCanvasSizeCommand() { return "CommandImageCanvasSize"; }

        public static string ImageCanvasSizeName() { return "imageCanvasSizeMenuItem"; }

        public static string ImageCanvasSizeText() { return "Canvas &Size..."; }

        public static string ImageCropCommand() { return "CommandImageCrop"; }

        public static string ImageCropName() { return "imageCropMenuItem"; }

        public static string ImageCropText() { return "&Crop to Selection"; }

        public static string ImageFileFormatsExtensionPath() { return "/WePaint/FileFormats"; }

        public static string ImageFlattenCommand() { return "CommandImageFlatten"; }

        public static string ImageFlattenName() { return "imageFlattenMenuItem"; }

        public static string ImageFlattenText() { return "&Flatten"; }

        public static string ImageFlipHorizontalCommand() { return "CommandImageFlipHorizontal"; }

        public static string ImageFlipHorizontalName() { return "imageFlipHorizontalMenuItem"; }

        public static string ImageFlipVerticalCommand() { return "CommandImageFlipVertical"; }

        public static string ImageFlipVerticalName() { return "imageFlipVerticalMenuItem"; }

        public static string ImageFromDiskIconKey() { return "ImageFromDiskIcon"; }

        public static string ImageMenuName() { return "imageMenu"; }

        public static string ImageMenuText() { return "&Image"; }

        public static string ImageResizeCommand() { return "CommandImageResize"; }

        public static string ImageResizeName() { return "imageResizeMenuItem"; }

        public static string ImageResizeText() { return "&Resize..."; }

        public static string ImageRotate180Command() { return "CommandImageRotate180"; }

        public static string ImageRotate180Name() { return "imageRotate180MenuItem"; }

        public static string ImageRotate180Text() { return "Rotate &180°"; }

        public static string ImageRotate90CCWCommand() { return "CommandImageRotate90CCW"; }

        public static string ImageRotate90CCWName() { return "imageRotate90CCWMenuItem"; }

        public static string ImageRotate90CCWText() { return "Rotate 90° &Counter-clockwise"; }

        public static string ImageRotate90CWCommand() { return "CommandImageRotate90CW"; }

        public static string ImageRotate90CWName() { return "imageRotate90CWMenuItem"; }

        public static string ImageRotate90CWText() { return "Rotate 90° Clock&wise"; }

        public static string ImageSeparator1Name() { return "imageSeparator1"; }

        public static string ImageSeparator2Name() { return "imageSeparator2"; }

        public static string ImageSeparator3Name() { return "imageSeparator3"; }

        public static string ImageSizeIconKey() { return "ImageSizeIcon"; }

        public static string ImportFromFileAction_AskForCanvasResize_OutOfMemoryKey() { return "ImportFromFileAction_AskForCanvasResize_OutOfMemory"; }

        public static string ImportFromFileAction_ImportOneFile_NewLayer_FormatKey() { return "ImportFromFileAction_ImportOneFile_NewLayer_Format"; }

        public static string ImportFromFileAction_ImportOneLayer_OutOfMemoryKey() { return "ImportFromFileAction_ImportOneLayer_OutOfMemory"; }

        public static string ImportFromFileAction_NameKey() { return "ImportFromFileAction_Name"; }

        public static string InkSketchEffect_ConfigDialog_ColoringLabelKey() { return "InkSketchEffect_ConfigDialog_ColoringLabel"; }

        public static string InkSketchEffect_ConfigDialog_InkOutlineLabelKey() { return "InkSketchEffect_ConfigDialog_InkOutlineLabel"; }

        public static string InkSketchEffect_NameKey() { return "InkSketchEffect_Name"; }

        public static string InkSketchEffectIconKey() { return "InkSketchEffectIcon"; }

        public static string InvertColorsEffect_NameKey() { return "InvertColorsEffect_Name"; }

        public static string InvertColorsEffectKey() { return "InvertColorsEffect"; }

        public static string InvertSelectionAction_NameKey() { return "InvertSelectionAction_Name"; }

        public static string JpegFileType_ConfigUI_Quality_DisplayNameKey() { return "JpegFileType_ConfigUI_Quality_DisplayName"; }

        public static string JuliaFractalEffect_ConfigDialog_Angle_DisplayNameKey() { return "JuliaFractalEffect_ConfigDialog_Angle_DisplayName"; }

        public static string JuliaFractalEffect_ConfigDialog_Factor_DisplayNameKey() { return "JuliaFractalEffect_ConfigDialog_Factor_DisplayName"; }

        public static string JuliaFractalEffect_ConfigDialog_Quality_DisplayNameKey() { return "JuliaFractalEffect_ConfigDialog_Quality_DisplayName"; }

        public static string JuliaFractalEffect_ConfigDialog_Zoom_DisplayNameKey() { return "JuliaFractalEffect_ConfigDialog_Zoom_DisplayName"; }

        public static string JuliaFractalEffect_NameKey() { return "JuliaFractalEffect_Name"; }

        public static string JuliaFractalEffectIconKey() { return "JuliaFractalEffectIcon"; }

        public static string kmz() { return "ZoomConfigWidget_Error_TooLarge"; }

        public static string kna() { return "ZoomConfigWidget_Error_TooSmall"; }

        public static string knb() { return "ZoomConfigWidget_Percentage_Format"; }

        public static string knc() { return "ZoomConfigWidget_ZoomInButton_ToolTipText"; }

        public static string knd() { return "ZoomConfigWidget_ZoomOutButton_ToolTipText"; }

        public static string kne() { return "ZoomInToolCursor"; }

        public static string knf() { return "ZoomOutToolCursor"; }

        public static string kng() { return "ZoomTool_HelpText"; }

        public static string knh() { return "ZoomTool_Name"; }

        public static string kni() { return "ZoomToolCursor"; }

        public static string knj() { return "ZoomToolIcon"; }

        public static string LassoSelectTool_HelpTextKey() { return "LassoSelectTool_HelpText"; }

        public static string LassoSelectTool_NameKey() { return "LassoSelectTool_Name"; }

        public static string LassoSelectToolCursorKey() { return "LassoSelectToolCursor"; }

        public static string LassoSelectToolCursorMinusKey() { return "LassoSelectToolCursorMinus"; }

        public static string LassoSelectToolCursorMouseDownKey() { return "LassoSelectToolCursorMouseDown"; }

        public static string LassoSelectToolCursorPlusKey() { return "LassoSelectToolCursorPlus"; }

        public static string LassoSelectToolIconKey() { return "LassoSelectToolIcon"; }

        public static string LaunchLink_Error_FormatKey() { return "LaunchLink_Error_Format"; }

        public static string LaunchLink_ErrorKey() { return "LaunchLink_Error"; }

        public static string Layer_Background_NameKey() { return "Layer_Background_Name"; }

        public static string Layer_Properties_IsBackground_NameKey() { return "Layer_Properties_IsBackground_Name"; }

        public static string Layer_Properties_Name_NameKey() { return "Layer_Properties_Name_Name"; }

        public static string Layer_Properties_Opacity_NameKey() { return "Layer_Properties_Opacity_Name"; }

        public static string Layer_Properties_Visible_NameKey() { return "Layer_Properties_Visible_Name"; }

        public static string LayerForm_AddNewLayerButton_ToolTipTextKey() { return "LayerForm_AddNewLayerButton_ToolTipText"; }

        public static string LayerForm_DeleteLayerButton_ToolTipTextKey() { return "LayerForm_DeleteLayerButton_ToolTipText"; }

        public static string LayerForm_DuplicateLayerButton_ToolTipTextKey() { return "LayerForm_DuplicateLayerButton_ToolTipText"; }

        public static string LayerForm_MergeLayerDownButton_ToolTipTextKey() { return "LayerForm_MergeLayerDownButton_ToolTipText"; }

        public static string LayerForm_MoveLayerDownButton_ToolTipTextKey() { return "LayerForm_MoveLayerDownButton_ToolTipText"; }

        public static string LayerForm_MoveLayerUpButton_ToolTipTextKey() { return "LayerForm_MoveLayerUpButton_ToolTipText"; }

        public static string LayerForm_PropertiesButton_ToolTipTextKey() { return "LayerForm_PropertiesButton_ToolTipText"; }

        public static string LayerForm_TextKey() { return "LayerForm_Text"; }

        public static string LayerNumberPlaceholder() { return "{0}"; }

        public static string LayerPropertiesDialog_GeneralHeader_TextKey() { return "LayerPropertiesDialog_GeneralHeader_Text"; }

        public static string LayerPropertiesDialog_NameLabel_TextKey() { return "LayerPropertiesDialog_NameLabel_Text"; }

        public static string LayerPropertiesDialog_TextKey() { return "LayerPropertiesDialog_Text"; }

        public static string LayerPropertiesDialog_VisibleCheckBox_TextKey() { return "LayerPropertiesDialog_VisibleCheckBox_Text"; }

        public static string LayerPropertyChanging_HistoryMementoNameFormatKey() { return "LayerPropertyChanging_HistoryMementoNameFormat"; }

        public static string LayersAddNewLayerCommand() { return "CommandLayersAddNewLayer"; }

        public static string LayersAddNewLayerName() { return "layersAddNewLayerMenuItem"; }

        public static string LayersAddNewLayerText() { return "&Add New Layer"; }

        public static string LayersDeleteLayerCommand() { return "CommandLayersDeleteLayer"; }

        public static string LayersDeleteLayerName() { return "layersDeleteLayerMenuItem"; }

        public static string LayersDeleteLayerText() { return "&Delete Layer"; }

        public static string LayersDuplicateLayerCommand() { return "CommandLayersDuplicateLayer"; }

        public static string LayersDuplicateLayerName() { return "layersDuplicateLayerMenuItem"; }

        public static string LayersDuplicateLayerText() { return "D&uplicate Layer"; }

        public static string LayersFlipHorizontalCommand() { return "CommandLayersFlipHorizontal"; }

        public static string LayersFlipHorizontalName() { return "layersFlipHorizontalMenuItem"; }

        public static string LayersFlipVerticalCommand() { return "CommandLayersFlipVertical"; }

        public static string LayersFlipVerticalName() { return "layersFlipVerticalMenuItem"; }

        public static string LayersImportFromFileCommand() { return "CommandLayersImportFromFile"; }

        public static string LayersImportFromFileName() { return "layersImportFromFileMenuItem"; }

        public static string LayersImportFromFileText() { return "&Import from File..."; }

        public static string LayersLayerPropertiesCommand() { return "CommandLayersLayerProperties"; }

        public static string LayersLayerPropertiesName() { return "layersLayerPropertiesMenuItem"; }

        public static string LayersLayerPropertiesText() { return "Layer &Properties..."; }

        public static string LayersMenuName() { return "layersMenu"; }

        public static string LayersMergeLayerDownCommand() { return "CommandLayersMergeLayerDown"; }

        public static string LayersMergeLayerDownName() { return "layersMergeLayerDownMenuItem"; }

        public static string LayersMergeLayerDownText() { return "&Merge Layer Down"; }

        public static string LayersSeparator1Name() { return "layersSeparator1"; }

        public static string LayersSeparator2Name() { return "layersSeparator2"; }

        public static string LayersText() { return "&Layers"; }

        public static string Layout_Edit_16Key() { return "Layout_Edit_16"; }

        public static string LevelsEffect_NameKey() { return "LevelsEffect_Name"; }

        public static string LevelsEffectConfigDialog_AutoButton_TextKey() { return "LevelsEffectConfigDialog_AutoButton_Text"; }

        public static string LevelsEffectConfigDialog_AutoButton_ToolTipTextKey() { return "LevelsEffectConfigDialog_AutoButton_ToolTipText"; }

        public static string LevelsEffectConfigDialog_BlueMaskCheckBox_TextKey() { return "LevelsEffectConfigDialog_BlueMaskCheckBox_Text"; }

        public static string LevelsEffectConfigDialog_BlueMaskCheckBox_ToolTipTextKey() { return "LevelsEffectConfigDialog_BlueMaskCheckBox_ToolTipText"; }

        public static string LevelsEffectConfigDialog_GreenMaskCheckBox_TextKey() { return "LevelsEffectConfigDialog_GreenMaskCheckBox_Text"; }

        public static string LevelsEffectConfigDialog_GreenMaskCheckBox_ToolTipTextKey() { return "LevelsEffectConfigDialog_GreenMaskCheckBox_ToolTipText"; }

        public static string LevelsEffectConfigDialog_HistogramInput_ToolTipTextKey() { return "LevelsEffectConfigDialog_HistogramInput_ToolTipText"; }

        public static string LevelsEffectConfigDialog_HistogramOutput_ToolTipTextKey() { return "LevelsEffectConfigDialog_HistogramOutput_ToolTipText"; }

        public static string LevelsEffectConfigDialog_InputGroupBox_TextKey() { return "LevelsEffectConfigDialog_InputGroupBox_Text"; }

        public static string LevelsEffectConfigDialog_InputHistogramGroupBox_TextKey() { return "LevelsEffectConfigDialog_InputHistogramGroupBox_Text"; }

        public static string LevelsEffectConfigDialog_OutputGammaUpDown_ToolTipTextKey() { return "LevelsEffectConfigDialog_OutputGammaUpDown_ToolTipText"; }

        public static string LevelsEffectConfigDialog_OutputGroupBox_TextKey() { return "LevelsEffectConfigDialog_OutputGroupBox_Text"; }

        public static string LevelsEffectConfigDialog_OutputHistogramGroupBox_TextKey() { return "LevelsEffectConfigDialog_OutputHistogramGroupBox_Text"; }

        public static string LevelsEffectConfigDialog_RedMaskCheckBox_TextKey() { return "LevelsEffectConfigDialog_RedMaskCheckBox_Text"; }

        public static string LevelsEffectConfigDialog_RedMaskCheckBox_ToolTipTextKey() { return "LevelsEffectConfigDialog_RedMaskCheckBox_ToolTipText"; }

        public static string LevelsEffectConfigDialog_ResetButton_TextKey() { return "LevelsEffectConfigDialog_ResetButton_Text"; }

        public static string LevelsEffectConfigDialog_SwatchInHigh_ToolTipTextKey() { return "LevelsEffectConfigDialog_SwatchInHigh_ToolTipText"; }

        public static string LevelsEffectConfigDialog_SwatchInLow_ToolTipTextKey() { return "LevelsEffectConfigDialog_SwatchInLow_ToolTipText"; }

        public static string LevelsEffectConfigDialog_SwatchOutHigh_ToolTipTextKey() { return "LevelsEffectConfigDialog_SwatchOutHigh_ToolTipText"; }

        public static string LevelsEffectConfigDialog_SwatchOutLow_ToolTipTextKey() { return "LevelsEffectConfigDialog_SwatchOutLow_ToolTipText"; }

        public static string LevelsEffectConfigDialog_TextKey() { return "LevelsEffectConfigDialog_Text"; }

        public static string LevelsEffectKey() { return "LevelsEffect"; }

        public static string LinearClampedGradientIconKey() { return "LinearClampedGradientIcon"; }

        public static string LinearDiamondGradientIconKey() { return "LinearDiamondGradientIcon"; }

        public static string LinearReflectedGradientIconKey() { return "LinearReflectedGradientIcon"; }

        public static string LineCap2_ArrowFilledKey() { return "LineCap2_ArrowFilled"; }

        public static string LineCap2_ArrowKey() { return "LineCap2_Arrow"; }

        public static string LineCap2_FlatKey() { return "LineCap2_Flat"; }

        public static string LineCap2_RoundedKey() { return "LineCap2_Rounded"; }

        public static string LineTool_CurvingHelpTextKey() { return "LineTool_CurvingHelpText"; }

        public static string LineTool_HelpTextKey() { return "LineTool_HelpText"; }

        public static string LineTool_NameKey() { return "LineTool_Name"; }

        public static string LineTool_PreCurveHelpTextKey() { return "LineTool_PreCurveHelpText"; }

        public static string LineTool_StatusText_FormatKey() { return "LineTool_StatusText_Format"; }

        public static string LineToolCursorKey() { return "LineToolCursor"; }

        public static string LineToolIconKey() { return "LineToolIcon"; }

        public static string LoadImage_Error_ArgumentExceptionKey() { return "LoadImage_Error_ArgumentException"; }

        public static string LoadImage_Error_BlankFileNameKey() { return "LoadImage_Error_BlankFileName"; }

        public static string LoadImage_Error_DirectoryNotFoundExceptionKey() { return "LoadImage_Error_DirectoryNotFoundException"; }

        public static string LoadImage_Error_ExceptionKey() { return "LoadImage_Error_Exception"; }

        public static string LoadImage_Error_FileNotFoundExceptionKey() { return "LoadImage_Error_FileNotFoundException"; }

        public static string LoadImage_Error_ImageTypeNotRecognizedKey() { return "LoadImage_Error_ImageTypeNotRecognized"; }

        public static string LoadImage_Error_InvalidFileName_FormatKey() { return "LoadImage_Error_InvalidFileName_Format"; }

        public static string LoadImage_Error_IOExceptionKey() { return "LoadImage_Error_IOException"; }

        public static string LoadImage_Error_OutOfMemoryExceptionKey() { return "LoadImage_Error_OutOfMemoryException"; }

        public static string LoadImage_Error_PathTooLongExceptionKey() { return "LoadImage_Error_PathTooLongException"; }

        public static string LoadImage_Error_SecurityExceptionKey() { return "LoadImage_Error_SecurityException"; }

        public static string LoadImage_Error_SerializationExceptionKey() { return "LoadImage_Error_SerializationException"; }

        public static string LoadImage_Error_UnauthorizedAccessExceptionKey() { return "LoadImage_Error_UnauthorizedAccessException"; }

        public static string LoadingDocumentKey() { return "LoadingDocument"; }

        public static string MainMenuViewName() { return "this"; }

        public static string MeasurementUnitPropertyName() { return "Units"; }

        public static string MenuStripName() { return "menuStrip"; }

        public static string RecentItemPrefix() { return "Last used: "; }

        public static string ResizeDialogPrintSizeHeaderTextKey() { return "ResizeDialog_PrintSizeHeader_Text"; }

        public static string ResizeDialogResampleMethodBicubicKey() { return "ResizeDialog_ResampleMethod_Bicubic"; }

        public static string ResizeDialogResampleMethodBilinearKey() { return "ResizeDialog_ResampleMethod_Bilinear"; }

        public static string ResizeDialogResampleMethodNearestNeighborKey() { return "ResizeDialog_ResampleMethod_NearestNeighbor"; }

        public static string ResizeDialogResampleMethodSuperSamplingKey() { return "ResizeDialog_ResampleMethod_SuperSampling"; }

        public static string ResizeDialogResamplingLabelTextKey() { return "ResizeDialog_ResamplingLabel_Text"; }

        public static string ResizeDialogResizedImageHeaderTextFormatKey() { return "ResizeDialog_ResizedImageHeader_Text_Format"; }

        public static string ResizeDialogResolutionLabelTextKey() { return "ResizeDialog_ResolutionLabel_Text"; }

        public static string ResizeDialogTextKey() { return "ResizeDialog_Text"; }

        public static string RestoreSession32Key() { return "Restore_Session_32"; }

        public static string RestoreSession64Key() { return "Restore_Session_64"; }

        public static string RibbonSettingKey() { return "WePaint.MainRibbon"; }

        public static string RightArrowBlueKey() { return "RightArrowBlue"; }

        public static string RotateAction180Key() { return "RotateAction_180"; }

        public static string RotateAction90CCWKey() { return "RotateAction_90CCW"; }

        public static string RotateAction90CWKey() { return "RotateAction_90CW"; }

        public static string RotateActionHistoryMementoNameFormatKey() { return "RotateAction_HistoryMementoName_Format"; }

        public static string RotateActionNameKey() { return "RotateAction_Name"; }

        public static string RotateZoomEffectConfigDialogAngleLabelTextKey() { return "RotateZoomEffectConfigDialog_AngleLabel_Text"; }

        public static string RotateZoomEffectConfigDialogFineTuningHeaderTextKey() { return "RotateZoomEffectConfigDialog_FineTuningHeader_Text"; }

        public static string RotateZoomEffectConfigDialogHeaderPanTextKey() { return "RotateZoomEffectConfigDialog_HeaderPan_Text"; }

        public static string RotateZoomEffectConfigDialogHeaderRollTextKey() { return "RotateZoomEffectConfigDialog_HeaderRoll_Text"; }

        public static string RotateZoomEffectConfigDialogHeaderZoomTextKey() { return "RotateZoomEffectConfigDialog_HeaderZoom_Text"; }

        public static string RotateZoomEffectConfigDialogKeepBackgroundCheckBoxTextKey() { return "RotateZoomEffectConfigDialog_KeepBackgroundCheckBox_Text"; }

        public static string RotateZoomEffectConfigDialogPanResetButtonTextKey() { return "RotateZoomEffectConfigDialog_PanResetButton_Text"; }

        public static string RotateZoomEffectConfigDialogPanXLabelTextKey() { return "RotateZoomEffectConfigDialog_PanXLabel_Text"; }

        public static string RotateZoomEffectConfigDialogPanYLabelTextKey() { return "RotateZoomEffectConfigDialog_PanYLabel_Text"; }

        public static string RotateZoomEffectConfigDialogResetAllButtonTextKey() { return "RotateZoomEffectConfigDialog_ResetAllButton_Text"; }

        public static string RotateZoomEffectConfigDialogRollResetButtonTextKey() { return "RotateZoomEffectConfigDialog_RollResetButton_Text"; }

        public static string RotateZoomEffectConfigDialogTileSourceCheckBoxTextKey() { return "RotateZoomEffectConfigDialog_TileSourceCheckBox_Text"; }

        public static string RotateZoomEffectConfigDialogTwistAngleLabelTextKey() { return "RotateZoomEffectConfigDialog_TwistAngleLabel_Text"; }

        public static string RotateZoomEffectConfigDialogTwistRadiusLabelTextKey() { return "RotateZoomEffectConfigDialog_TwistRadiusLabel_Text"; }

        public static string RotateZoomEffectConfigDialogZoomLabelTextFormatKey() { return "RotateZoomEffectConfigDialog_ZoomLabel_Text_Format"; }

        public static string RotateZoomEffectConfigDialogZoomResetButtonTextKey() { return "RotateZoomEffectConfigDialog_ZoomResetButton_Text"; }

        public static string RotateZoomEffectNameKey() { return "RotateZoomEffect_Name"; }

        public static string RotateZoomIconKey() { return "RotateZoomIcon"; }

        public static string RoundedRectangleToolCursorKey() { return "RoundedRectangleToolCursor"; }

        public static string RoundedRectangleToolHelpTextKey() { return "RoundedRectangleTool_HelpText"; }

        public static string RoundedRectangleToolIconKey() { return "RoundedRectangleToolIcon"; }

        public static string RoundedRectangleToolNameKey() { return "RoundedRectangleTool_Name"; }

        public static string RoundedRectangleToolStatusTextFormatKey() { return "RoundedRectangleTool_StatusText_Format"; }

        public static string RulersSettingName() { return "IsRulerEnabled"; }

        public static string SaveAsDialogTitleKey() { return "SaveAsDialog_Title"; }

        public static string SaveAsOverwriteConfirmationTextFormatKey() { return "SaveAs_OverwriteConfirmation_Text_Format"; }

        public static string SaveAsOverwriteConfirmationTitleKey() { return "SaveAs_OverwriteConfirmation_Title"; }

        public static string SaveConfigDialogDefaultsButtonTextKey() { return "SaveConfigDialog_DefaultsButton_Text"; }

        public static string SaveConfigDialogFileSizeTextTextComputingFormatKey() { return "SaveConfigDialog_FileSizeText_Text_Computing_Format"; }

        public static string SaveConfigDialogFileSizeTextTextComputingKey() { return "SaveConfigDialog_FileSizeText_Text_Computing"; }

        public static string SaveConfigDialogFileSizeTextTextErrorKey() { return "SaveConfigDialog_FileSizeText_Text_Error"; }

        public static string SaveConfigDialogPreviewHeaderTextFormatKey() { return "SaveConfigDialog_PreviewHeader_Text_Format"; }

        public static string SaveConfigDialogPreviewHeaderTextKey() { return "SaveConfigDialog_PreviewHeader_Text"; }

        public static string SaveConfigDialogSettingsHeaderTextKey() { return "SaveConfigDialog_SettingsHeader_Text"; }

        public static string SaveConfigDialogTextKey() { return "SaveConfigDialog_Text"; }

        public static string SavedWithOlderVersionFormatKey() { return "SavedWithOlderVersion_Format"; }

        public static string SaveImageErrorDirectoryNotFoundExceptionKey() { return "SaveImage_Error_DirectoryNotFoundException"; }

        public static string SaveImageErrorExceptionKey() { return "SaveImage_Error_Exception"; }

        public static string SaveImageErrorIOExceptionKey() { return "SaveImage_Error_IOException"; }

        public static string SaveImageErrorOutOfMemoryExceptionKey() { return "SaveImage_Error_OutOfMemoryException"; }

        public static string SaveImageErrorSecurityExceptionKey() { return "SaveImage_Error_SecurityException"; }

        public static string SaveImageErrorUnauthorizedAccessExceptionKey() { return "SaveImage_Error_UnauthorizedAccessException"; }

        public static string SavePaletteDialogPalettesLabelTextKey() { return "SavePaletteDialog_PalettesLabel_Text"; }

        public static string SavePaletteDialogTextKey() { return "SavePaletteDialog_Text"; }

        public static string SavePaletteDialogTypeANameLabelTextKey() { return "SavePaletteDialog_TypeANameLabel_Text"; }

        public static string SavePaletteIconKey() { return "SavePaletteIcon"; }

        public static string SaveProgressDialogDescriptionKey() { return "SaveProgressDialog_Description"; }

        public static string SaveProgressDialogTitleKey() { return "SaveProgressDialog_Title"; }

        public static string ScalableVectorGraphicsKey() { return "ScalableVectorGraphics"; }

        public static string ScaleFactorPercentageFormatKey() { return "ScaleFactor_Percentage_Format"; }

        public static string ScreenClip64Key() { return "Screen_Clip_64"; }

        public static string SecondInputGesture() { return "CommandEditRedo"; }

        public static string SecondWatchedPropertyName() { return "CursorInfoText"; }

        public static string SelectAllActionNameKey() { return "SelectAllAction_Name"; }

        public static string SelectionIconKey() { return "SelectionIcon"; }

        public static string SelectionToolMoveSelectionKey() { return "SelectionTool_MoveSelection"; }

        public static string SelectionToolRotateSelectionKey() { return "SelectionTool_RotateSelection"; }

        public static string SelectionToolScaleSelectionKey() { return "SelectionTool_ScaleSelection"; }

        public static string SendFeedbackEmailBodyKey() { return "SendFeedback_Email_Body"; }

        public static string SendFeedbackEmailSubjectFormatKey() { return "SendFeedback_Email_Subject_Format"; }

        public static string SentinelText() { return "(empty)"; }

        public static string SepiaEffectKey() { return "SepiaEffect"; }

        public static string SepiaEffectNameKey() { return "SepiaEffect_Name"; }

        public static string SettingsIconKey() { return "SettingsIcon"; }

        public static string SetupDesktopShortcutDescriptionKey() { return "Setup_DesktopShortcut_Description"; }

        public static string SetupDesktopShortcutLinkNameKey() { return "Setup_DesktopShortcut_LinkName"; }

        public static string SetupWizardBackButtonTextKey() { return "SetupWizard_BackButton_Text"; }

        public static string SetupWizardCancelButtonTextKey() { return "SetupWizard_CancelButton_Text"; }

        public static string SetupWizardCancelDialogMessageKey() { return "SetupWizard_CancelDialog_Message"; }

        public static string SetupWizardCreateMsiPageHeaderTextKey() { return "SetupWizard_CreateMsiPage_HeaderText"; }

        public static string SetupWizardCreateMsiPageIntroTextTextCreatingKey() { return "SetupWizard_CreateMsiPage_IntroText_Text_Creating"; }

        public static string SetupWizardCreateMsiPageIntroTextTextFinishedKey() { return "SetupWizard_CreateMsiPage_IntroText_Text_Finished"; }

        public static string SetupWizardErrorAdminRequiredKey() { return "SetupWizard_Error_AdminRequired"; }

        public static string SetupWizardHelpTextKey() { return "SetupWizard_HelpText"; }

        public static string SetupWizardInstallDirPageBadDirErrorMessageKey() { return "SetupWizard_InstallDirPage_BadDirError_Message"; }

        public static string SetupWizardInstallDirPageBrowseButtonTextKey() { return "SetupWizard_InstallDirPage_BrowseButton_Text"; }

        public static string SetupWizardInstallDirPageBrowseForFolderDescriptionKey() { return "SetupWizard_InstallDirPage_BrowseForFolder_Description"; }

        public static string SetupWizardInstallDirPageDefaultTargetSubDirKey() { return "SetupWizard_InstallDirPage_DefaultTargetSubDir"; }

        public static string SetupWizardInstallDirPageFolderLabelTextKey() { return "SetupWizard_InstallDirPage_FolderLabel_Text"; }

        public static string SetupWizardInstallDirPageHeaderTextKey() { return "SetupWizard_InstallDirPage_HeaderText"; }

        public static string SetupWizardInstallDirPageIntroTextTextFormatKey() { return "SetupWizard_InstallDirPage_IntroText_Text_Format"; }

        public static string SetupWizardInstallingPageHeaderTextFailureKey() { return "SetupWizard_InstallingPage_HeaderText_Failure"; }

        public static string SetupWizardInstallingPageHeaderTextInstallingKey() { return "SetupWizard_InstallingPage_HeaderText_Installing"; }

        public static string SetupWizardInstallingPageHeaderTextSuccessKey() { return "SetupWizard_InstallingPage_HeaderText_Success"; }

        public static string SetupWizardInstallingPageInfoTextTextCloseSRPointKey() { return "SetupWizard_InstallingPage_InfoText_Text_CloseSRPoint"; }

        public static string SetupWizardInstallingPageInfoTextTextFailureFormatKey() { return "SetupWizard_InstallingPage_InfoText_Text_Failure_Format"; }

        public static string SetupWizardInstallingPageInfoTextTextInstallingFormatKey() { return "SetupWizard_InstallingPage_InfoText_Text_Installing_Format"; }

        public static string SetupWizardInstallingPageInfoTextTextOpenSRPointKey() { return "SetupWizard_InstallingPage_InfoText_Text_OpenSRPoint"; }

        public static string SetupWizardInstallingPageInfoTextTextOptimizingKey() { return "SetupWizard_InstallingPage_InfoText_Text_Optimizing"; }

        public static string SetupWizardInstallingPageInfoTextTextSuccessFormatKey() { return "SetupWizard_InstallingPage_InfoText_Text_Success_Format"; }

        public static string SetupWizardInstallingPageInfoTextTextSuccessRebootRequiredFormatKey() { return "SetupWizard_InstallingPage_InfoText_Text_Success_RebootRequired_Format"; }

        public static string SetupWizardInstallingPageInfoTextTextUninstallingKey() { return "SetupWizard_InstallingPage_InfoText_Text_Uninstalling"; }

        public static string SetupWizardInstallingPagePdnDonateBannerImageTextKey() { return "SetupWizard_InstallingPage_PdnDonateBannerImage_Text"; }

        public static string SetupWizardInstallingPageWhileInstallingLabelTextKey() { return "SetupWizard_InstallingPage_WhileInstallingLabel_Text"; }

        public static string SetupWizardIntroPageCustomDescriptionTextKey() { return "SetupWizard_IntroPage_CustomDescription_Text"; }

        public static string SetupWizardIntroPageCustomRBTextKey() { return "SetupWizard_IntroPage_CustomRB_Text"; }

        public static string SetupWizardIntroPageExpirationWarningFormatKey() { return "SetupWizard_IntroPage_ExpirationWarning_Format"; }

        public static string SetupWizardIntroPageHeaderTextKey() { return "SetupWizard_IntroPage_HeaderText"; }

        public static string SetupWizardIntroPageIntroTextTextFormatKey() { return "SetupWizard_IntroPage_IntroText_Text_Format"; }

        public static string SetupWizardIntroPageQuickDescriptionTextKey() { return "SetupWizard_IntroPage_QuickDescription_Text"; }

        public static string SetupWizardIntroPageQuickRBTextKey() { return "SetupWizard_IntroPage_QuickRB_Text"; }

        public static string SetupWizardLicensePageAgreeButtonTextKey() { return "SetupWizard_LicensePage_AgreeButton_Text"; }

        public static string SetupWizardLicensePageDontAgreeButtonTextKey() { return "SetupWizard_LicensePage_DontAgreeButton_Text"; }

        public static string SetupWizardLicensePageHeaderTextKey() { return "SetupWizard_LicensePage_HeaderText"; }

        public static string SetupWizardLicensePageIntroTextTextKey() { return "SetupWizard_LicensePage_IntroText_Text"; }

        public static string SetupWizardMustCloseAppFirstTextKey() { return "SetupWizard_MustCloseAppFirst_Text"; }

        public static string SetupWizardNextButtonTextFinishedKey() { return "SetupWizard_NextButton_Text_Finished"; }

        public static string SetupWizardNextButtonTextKey() { return "SetupWizard_NextButton_Text"; }

        public static string SetupWizardOptionsPageCheckForBetasCheckBoxTextKey() { return "SetupWizard_OptionsPage_CheckForBetasCheckBox_Text"; }

        public static string SetupWizardOptionsPageCheckForUpdatesCheckBoxTextKey() { return "SetupWizard_OptionsPage_CheckForUpdatesCheckBox_Text"; }

        public static string SetupWizardOptionsPageDesktopShortcutCheckBoxTextKey() { return "SetupWizard_OptionsPage_DesktopShortcutCheckBox_Text"; }

        public static string SetupWizardOptionsPageHeaderTextKey() { return "SetupWizard_OptionsPage_HeaderText"; }

        public static string SetupWizardOptionsPageJpgPngBmpCheckBoxTextKey() { return "SetupWizard_OptionsPage_JpgPngBmpCheckBox_Text"; }

        public static string SetupWizardOptionsPageLaunchHandlingTextTextKey() { return "SetupWizard_OptionsPage_LaunchHandlingText_Text"; }

        public static string SetupWizardOptionsPageTgaCheckBoxTextKey() { return "SetupWizard_OptionsPage_TgaCheckBox_Text"; }

        public static string SetupWizardOptionsPageUpdatesTextTextKey() { return "SetupWizard_OptionsPage_UpdatesText_Text"; }

        public static string SetupWizardReadyToInstallPageHeaderTextKey() { return "SetupWizard_ReadyToInstallPage_HeaderText"; }

        public static string SetupWizardReadyToInstallPageIntroTextTextFormatKey() { return "SetupWizard_ReadyToInstallPage_IntroText_Text_Format"; }

        public static string SetupWizardX86MsiLaunchConditionNotAllowedOn64bitOSKey() { return "SetupWizard_x86Msi_LaunchCondition_NotAllowedOn64bitOS"; }

        public static string ShapeDrawTypeConfigWidgetBothButtonToolTipTextKey() { return "ShapeDrawTypeConfigWidget_BothButton_ToolTipText"; }

        public static string ShapeDrawTypeConfigWidgetInteriorButtonToolTipTextKey() { return "ShapeDrawTypeConfigWidget_InteriorButton_ToolTipText"; }

        public static string ShapeDrawTypeConfigWidgetOutlineButtonToolTipTextKey() { return "ShapeDrawTypeConfigWidget_OutlineButton_ToolTipText"; }

        public static string ShapeItemToolTip() { return "Draws this shape on the image."; }

        public static string ShapeToolCursorKey() { return "ShapeToolCursor"; }

        public static string ShapeToolCursorMouseDownKey() { return "ShapeToolCursorMouseDown"; }

        public static string SharpenEffectConfigDialogSliderLabelKey() { return "SharpenEffect_ConfigDialog_SliderLabel"; }

        public static string SharpenEffectKey() { return "SharpenEffect"; }

        public static string SharpenEffectNameKey() { return "SharpenEffect_Name"; }

        public static string Skip32Key() { return "Skip_32"; }

        public static string SoftenPortraitEffectConfigDialogLightingLabelKey() { return "SoftenPortraitEffect_ConfigDialog_LightingLabel"; }

        public static string SoftenPortraitEffectConfigDialogSoftnessLabelKey() { return "SoftenPortraitEffect_ConfigDialog_SoftnessLabel"; }

        public static string SoftenPortraitEffectConfigDialogWarmthLabelKey() { return "SoftenPortraitEffect_ConfigDialog_WarmthLabel"; }

        public static string SoftenPortraitEffectIconKey() { return "SoftenPortraitEffectIcon"; }

        public static string SoftenPortraitEffectNameKey() { return "SoftenPortraitEffect_Name"; }

        public static string SplashFormStatusLabelTextKey() { return "SplashForm_StatusLabel_Text"; }

        public static string StartupUnhandledErrorFormatKey() { return "Startup_UnhandledError_Format"; }

        public static string StatusBarContextHelpTextFormatKey() { return "StatusBar_Context_Help_Text_Format"; }

        public static string StatusBarContextSelectedAreaTextFormatKey() { return "StatusBar_Context_SelectedArea_Text_Format"; }

        public static string StatusBarContextSelectedAreaTextWithAngleFormatKey() { return "StatusBar_Context_SelectedArea_Text_WithAngle_Format"; }

        public static string StatusBarCursorInfoFormatKey() { return "StatusBar_CursorInfo_Format"; }

        public static string StatusBarProgressPercentageFormatKey() { return "StatusBar_Progress_Percentage_Format"; }

        public static string StatusBarSizeFormatKey() { return "StatusBar_Size_Format"; }

        public static string SurfaceBlurEffectConfigDialogRadiusLabelKey() { return "SurfaceBlurEffect_ConfigDialog_RadiusLabel"; }

        public static string SurfaceBlurEffectConfigDialogThresholdLabelKey() { return "SurfaceBlurEffect_ConfigDialog_ThresholdLabel"; }

        public static string SurfaceBlurEffectIconKey() { return "SurfaceBlurEffectIcon"; }

        public static string SurfaceBlurEffectNameKey() { return "SurfaceBlurEffect_Name"; }

        public static string SwapIconKey() { return "SwapIcon"; }

        public static string SwapLayerFunctionNameKey() { return "SwapLayerFunction_Name"; }

        public static string SwatchIconKey() { return "SwatchIcon"; }

        public static string SystemLayerUserDataDirNameKey() { return "SystemLayer_UserDataDirName"; }

        public static string TaskButtonCancelActionTextKey() { return "TaskButton_Cancel_ActionText"; }

        public static string TaskButtonCancelExplanationTextKey() { return "TaskButton_Cancel_ExplanationText"; }

        public static string TextAlignCenterIconKey() { return "TextAlignCenterIcon"; }

        public static string TextAlignLeftIconKey() { return "TextAlignLeftIcon"; }

        public static string TextAlignRightIconKey() { return "TextAlignRightIcon"; }

        public static string TextConfigWidgetAlignCenterButtonToolTipTextKey() { return "TextConfigWidget_AlignCenterButton_ToolTipText"; }

        public static string TextConfigWidgetAlignLeftButtonToolTipTextKey() { return "TextConfigWidget_AlignLeftButton_ToolTipText"; }

        public static string TextConfigWidgetAlignRightButtonToolTipTextKey() { return "TextConfigWidget_AlignRightButton_ToolTipText"; }

        public static string TextConfigWidgetBoldButtonToolTipTextKey() { return "TextConfigWidget_BoldButton_ToolTipText"; }

        public static string TextConfigWidgetErrorInvalidNumberKey() { return "TextConfigWidget_Error_InvalidNumber"; }

        public static string TextConfigWidgetErrorTooLargeFormatKey() { return "TextConfigWidget_Error_TooLarge_Format"; }

        public static string TextConfigWidgetErrorTooSmallFormatKey() { return "TextConfigWidget_Error_TooSmall_Format"; }

        public static string TextConfigWidgetFontLabelTextKey() { return "TextConfigWidget_FontLabel_Text"; }

        public static string TextConfigWidgetItalicButtonToolTipTextKey() { return "TextConfigWidget_ItalicButton_ToolTipText"; }

        public static string TextConfigWidgetUnderlineButtonToolTipTextKey() { return "TextConfigWidget_UnderlineButton_ToolTipText"; }

        public static string TextToolCursorKey() { return "TextToolCursor"; }

        public static string TextToolHelpTextKey() { return "TextTool_HelpText"; }

        public static string TextToolNameKey() { return "TextTool_Name"; }

        public static string TextToolStatusTextStartTypingKey() { return "TextTool_StatusText_StartTyping"; }

        public static string TextToolStatusTextTextInfoFormatKey() { return "TextTool_StatusText_TextInfo_Format"; }

        public static string ToolCursorResourceName() { return "Cursors.GenericToolCursor.cur"; }

        public static string ToolsMenuName() { return "toolsMenu"; }

        public static string ToolsMenuText() { return "&Tools"; }

        public static string TransparencySimulationCommand() { return "CommandTransparencySimulation"; }

        public static string TransparencySimulationName() { return "editTransparencySimulationMenuItem"; }

        public static string TransparencySimulationText() { return "&Translucent Windows"; }

        public static string ViewActualSizeCommand() { return "CommandViewActualSize"; }

        public static string ViewActualSizeName() { return "viewActualSizeMenuItem"; }

        public static string ViewActualSizeText() { return "&Actual Size"; }

        public static string ViewCentimetersName() { return "viewCentimetersMenuItem"; }

        public static string ViewCentimetersText() { return "&Centimeters"; }

        public static string ViewGridName() { return "viewGridMenuItem"; }

        public static string ViewGridText() { return "&Grid"; }

        public static string ViewInchesName() { return "viewInchesMenuItem"; }

        public static string ViewInchesText() { return "&Inches"; }

        public static string ViewMenuName() { return "viewMenu"; }

        public static string ViewMenuText() { return "&View"; }

        public static string ViewPixelsName() { return "viewPixelsMenuItem"; }

        public static string ViewPixelsText() { return "&Pixels"; }

        public static string ViewRulersName() { return "viewRulersMenuItem"; }

        public static string ViewRulersText() { return "&Rulers"; }

        public static string ViewSeparator1Name() { return "viewSeparator1"; }

        public static string ViewSeparator2Name() { return "viewSeparator2"; }

        public static string ViewZoomInCommand() { return "CommandViewZoomIn"; }

        public static string ViewZoomInName() { return "viewZoomInMenuItem"; }

        public static string ViewZoomInShortcutDisplay() { return "Ctrl++"; }

        public static string ViewZoomInText() { return "Zoom &In"; }

        public static string ViewZoomOutCommand() { return "CommandViewZoomOut"; }

        public static string ViewZoomOutName() { return "viewZoomOutMenuItem"; }

        public static string ViewZoomOutShortcutDisplay() { return "Ctrl+-"; }

        public static string ViewZoomOutText() { return "Zoom &Out"; }

        public static string ViewZoomToSelectionCommand() { return "CommandViewZoomToSelection"; }

        public static string ViewZoomToSelectionName() { return "viewZoomToSelectionMenuItem"; }

        public static string ViewZoomToSelectionText() { return "Zoom to &Selection"; }

        public static string ViewZoomToWindowCommand() { return "CommandViewZoomToWindow"; }

        public static string ViewZoomToWindowName() { return "viewZoomToWindowMenuItem"; }

        public static string ViewZoomToWindowText() { return "Zoom to &Window"; }

        public static string WidgetSourceProperty() { return "Visible"; }

        public static string WidgetTargetProperty() { return "Checked"; }

        public static string WindowColorsCommand() { return "CommandWindowColors"; }

        public static string WindowColorsName() { return "windowColorsMenuItem"; }

        public static string WindowColorsText() { return "&Colors"; }

        public static string WindowHistoryCommand() { return "CommandWindowHistory"; }

        public static string WindowHistoryName() { return "windowHistoryMenuItem"; }

        public static string WindowHistoryText() { return "&History"; }

        public static string WindowLayersCommand() { return "CommandWindowLayers"; }

        public static string WindowLayersName() { return "windowLayersMenuItem"; }

        public static string WindowMenuName() { return "windowMenu"; }

        public static string WindowMenuText() { return "&Window"; }

        public static string WindowNextMdiCommand() { return "CommandWindowNextMdi"; }

        public static string WindowNextMdiName() { return "windowNextMdiMenuItem"; }

        public static string WindowNextMdiText() { return "&Next Image"; }

        public static string WindowOpenMdiListCommand() { return "CommandWindowOpenMdiList"; }

        public static string WindowOpenMdiListName() { return "windowMdiMenuItem"; }

        public static string WindowOpenMdiListText() { return "&Open Images..."; }

        public static string WindowPrevMdiCommand() { return "CommandWindowPrevMdi"; }

        public static string WindowPrevMdiName() { return "windowPrevMdiMenuItem"; }

        public static string WindowPrevMdiText() { return "&Previous Image"; }

        public static string WindowResetWindowLocationsCommand() { return "CommandWindowResetWindowLocations"; }

        public static string WindowResetWindowLocationsName() { return "windowResetWindowLocationsMenuItem"; }

        public static string WindowResetWindowLocationsText() { return "&Reset Window Locations"; }

        public static string WindowSeparator1Name() { return "windowSeparator1"; }

        public static string WindowSeparator2Name() { return "windowSeparator2"; }

        public static string WindowSeparator3Name() { return "windowSeparator3"; }

        public static string WindowToolsCommand() { return "CommandWindowTools"; }

        public static string WindowToolsName() { return "windowToolsMenuItem"; }

        public static string WindowToolsText() { return "&Tools"; }

        public static string ZoomButtonProperty() { return "Text"; }

        public static string ZoomComboProperty() { return "TextBoxText"; }

        public static string ZoomCommandMember() { return "CommandZoom"; }

        public static string ZoomSuffix() { return "%"; }

        public static string ZoomValueMember() { return "ZoomValue"; }
    }
}
