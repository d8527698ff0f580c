using System.Text;
using System.Resources;
using System.Globalization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace GalroNix.WePaint
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    public partial class Strings
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Strings()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("GalroNix.WePaint.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        public static string AboutDialog_CreditsLabel_Text => ResourceManager.GetString("AboutDialog_CreditsLabel_Text", resourceCulture);
        public static string AboutDialog_Text_Format => ResourceManager.GetString("AboutDialog_Text_Format", resourceCulture);
        public static string AcquireImageAction_Error_Clipboard_OutOfMemory => ResourceManager.GetString("AcquireImageAction_Error_Clipboard_OutOfMemory", resourceCulture);
        public static string AcquireImageAction_Error_Clipboard_TransferError => ResourceManager.GetString("AcquireImageAction_Error_Clipboard_TransferError", resourceCulture);
        public static string AcquireImageAction_Name => ResourceManager.GetString("AcquireImageAction_Name", resourceCulture);
        public static string AddNewBlankLayer_HistoryMementoName => ResourceManager.GetString("AddNewBlankLayer_HistoryMementoName", resourceCulture);
        public static string AddNewBlankLayer_LayerName_Format => ResourceManager.GetString("AddNewBlankLayer_LayerName_Format", resourceCulture);
        public static string AddNoiseEffect_Amount1Label => ResourceManager.GetString("AddNoiseEffect_Amount1Label", resourceCulture);
        public static string AddNoiseEffect_Amount2Label => ResourceManager.GetString("AddNoiseEffect_Amount2Label", resourceCulture);
        public static string AddNoiseEffect_Coverage => ResourceManager.GetString("AddNoiseEffect_Coverage", resourceCulture);
        public static string AddNoiseEffect_Name => ResourceManager.GetString("AddNoiseEffect_Name", resourceCulture);
        public static string AlphaBlendingSplitButton_BlendingEnabled_Text => ResourceManager.GetString("AlphaBlendingSplitButton_BlendingEnabled_Text", resourceCulture);
        public static string AlphaBlendingSplitButton_BlendingOverwrite_Text => ResourceManager.GetString("AlphaBlendingSplitButton_BlendingOverwrite_Text", resourceCulture);
        public static string AnchorEdge_Bottom => ResourceManager.GetString("AnchorEdge_Bottom", resourceCulture);
        public static string AnchorEdge_BottomLeft => ResourceManager.GetString("AnchorEdge_BottomLeft", resourceCulture);
        public static string AnchorEdge_BottomRight => ResourceManager.GetString("AnchorEdge_BottomRight", resourceCulture);
        public static string AnchorEdge_Left => ResourceManager.GetString("AnchorEdge_Left", resourceCulture);
        public static string AnchorEdge_Middle => ResourceManager.GetString("AnchorEdge_Middle", resourceCulture);
        public static string AnchorEdge_Right => ResourceManager.GetString("AnchorEdge_Right", resourceCulture);
        public static string AnchorEdge_Top => ResourceManager.GetString("AnchorEdge_Top", resourceCulture);
        public static string AnchorEdge_TopLeft => ResourceManager.GetString("AnchorEdge_TopLeft", resourceCulture);
        public static string AnchorEdge_TopRight => ResourceManager.GetString("AnchorEdge_TopRight", resourceCulture);
        public static string AngleChooserConfigDialog_AngleHeader_Text => ResourceManager.GetString("AngleChooserConfigDialog_AngleHeader_Text", resourceCulture);
        public static string AngleChooserConfigDialog_DegreeLabel_Text => ResourceManager.GetString("AngleChooserConfigDialog_DegreeLabel_Text", resourceCulture);
        public static string AntiAliasingSplitButton_Disabled_Text => ResourceManager.GetString("AntiAliasingSplitButton_Disabled_Text", resourceCulture);
        public static string AntiAliasingSplitButton_Enabled_Text => ResourceManager.GetString("AntiAliasingSplitButton_Enabled_Text", resourceCulture);
        public static string Application_Copyright_AllRightsReserved => ResourceManager.GetString("Application_Copyright_AllRightsReserved", resourceCulture);
        public static string Application_ProductName_Bare => ResourceManager.GetString("Application_ProductName_Bare", resourceCulture);
        public static string Application_ProductName_Format => ResourceManager.GetString("Application_ProductName_Format", resourceCulture);
        public static string Application_ProductName_Tag_Format => ResourceManager.GetString("Application_ProductName_Tag_Format", resourceCulture);
        public static string AutoLevel_Name => ResourceManager.GetString("AutoLevel_Name", resourceCulture);
        public static string BitmapLayer_Properties_BlendOp_Name => ResourceManager.GetString("BitmapLayer_Properties_BlendOp_Name", resourceCulture);
        public static string BitmapLayerPropertiesDialog_BlendingHeader_Text => ResourceManager.GetString("BitmapLayerPropertiesDialog_BlendingHeader_Text", resourceCulture);
        public static string BitmapLayerPropertiesDialog_BlendModeLabel_Text => ResourceManager.GetString("BitmapLayerPropertiesDialog_BlendModeLabel_Text", resourceCulture);
        public static string BitmapLayerPropertiesDialog_OpacityLabel_Text => ResourceManager.GetString("BitmapLayerPropertiesDialog_OpacityLabel_Text", resourceCulture);
        public static string BlockedPluginException_PluginIsNowBuiltIn => ResourceManager.GetString("BlockedPluginException_PluginIsNowBuiltIn", resourceCulture);
        public static string BlockedPluginException_UnstablePlugin => ResourceManager.GetString("BlockedPluginException_UnstablePlugin", resourceCulture);
        public static string BlurEffect_ConfigDialog_SliderLabel => ResourceManager.GetString("BlurEffect_ConfigDialog_SliderLabel", resourceCulture);
        public static string BlurEffect_ConfigDialog_SliderUnitsName => ResourceManager.GetString("BlurEffect_ConfigDialog_SliderUnitsName", resourceCulture);
        public static string BlurEffect_Name => ResourceManager.GetString("BlurEffect_Name", resourceCulture);
        public static string BmpFileType_ConfigUI_BitDepth_AutoDetect_DisplayName => ResourceManager.GetString("BmpFileType_ConfigUI_BitDepth_AutoDetect_DisplayName", resourceCulture);
        public static string BmpFileType_ConfigUI_BitDepth_Bpp24_DisplayName => ResourceManager.GetString("BmpFileType_ConfigUI_BitDepth_Bpp24_DisplayName", resourceCulture);
        public static string BmpFileType_ConfigUI_BitDepth_Bpp8_DisplayName => ResourceManager.GetString("BmpFileType_ConfigUI_BitDepth_Bpp8_DisplayName", resourceCulture);
        public static string BmpFileType_ConfigUI_BitDepth_DisplayName => ResourceManager.GetString("BmpFileType_ConfigUI_BitDepth_DisplayName", resourceCulture);
        public static string BmpFileType_ConfigUI_DitherLevel_DisplayName => ResourceManager.GetString("BmpFileType_ConfigUI_DitherLevel_DisplayName", resourceCulture);
        public static string BmpFileType_Name => ResourceManager.GetString("BmpFileType_Name", resourceCulture);
        public static string BrightnessAndContrastAdjustment_Brightness => ResourceManager.GetString("BrightnessAndContrastAdjustment_Brightness", resourceCulture);
        public static string BrightnessAndContrastAdjustment_Name => ResourceManager.GetString("BrightnessAndContrastAdjustment_Name", resourceCulture);
        public static string BrightnessAndContrastAdjustmnet_Contrast => ResourceManager.GetString("BrightnessAndContrastAdjustmnet_Contrast", resourceCulture);
        public static string BrushConfigWidget_FillStyleLabel_Text => ResourceManager.GetString("BrushConfigWidget_FillStyleLabel_Text", resourceCulture);
        public static string BrushConfigWidget_SolidBrush_Text => ResourceManager.GetString("BrushConfigWidget_SolidBrush_Text", resourceCulture);
        public static string BulgeEffect_BulgeAmount_Text => ResourceManager.GetString("BulgeEffect_BulgeAmount_Text", resourceCulture);
        public static string BulgeEffect_Name => ResourceManager.GetString("BulgeEffect_Name", resourceCulture);
        public static string BulgeEffect_Offset_Text => ResourceManager.GetString("BulgeEffect_Offset_Text", resourceCulture);
        public static string CanvasSizeAction_Name => ResourceManager.GetString("CanvasSizeAction_Name", resourceCulture);
        public static string CanvasSizeAction_ResizeDocument_OutOfMemory => ResourceManager.GetString("CanvasSizeAction_ResizeDocument_OutOfMemory", resourceCulture);
        public static string CanvasSizeDialog_AnchorHeader_Text => ResourceManager.GetString("CanvasSizeDialog_AnchorHeader_Text", resourceCulture);
        public static string CanvasSizeDialog_NewSpaceLabel_Text => ResourceManager.GetString("CanvasSizeDialog_NewSpaceLabel_Text", resourceCulture);
        public static string CanvasSizeDialog_Text => ResourceManager.GetString("CanvasSizeDialog_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_DefaultToolText_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_DefaultToolText_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_IntroText_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_IntroText_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_LoadFromToolBarButton_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_LoadFromToolBarButton_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ResetButton_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ResetButton_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ToolConfigRow_AlphaBlendingAntialiasing_HeaderLabel_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ToolConfigRow_AlphaBlendingAntialiasing_HeaderLabel_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ToolConfigRow_BrushPenPenCapsShapeType_HeaderLabel_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ToolConfigRow_BrushPenPenCapsShapeType_HeaderLabel_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ToolConfigRow_ColorPickerBehavior_HeaderLabel_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ToolConfigRow_ColorPickerBehavior_HeaderLabel_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ToolConfigRow_Gradient_HeaderLabel_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ToolConfigRow_Gradient_HeaderLabel_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ToolConfigRow_Resampling_HeaderLabel_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ToolConfigRow_Resampling_HeaderLabel_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ToolConfigRow_SelectionCombineModeSelectionDrawMode_HeaderLabel_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ToolConfigRow_SelectionCombineModeSelectionDrawMode_HeaderLabel_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ToolConfigRow_Text_HeaderLabel_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ToolConfigRow_Text_HeaderLabel_Text", resourceCulture);
        public static string ChooseToolDefaultsDialog_ToolConfigRow_ToleranceFloodMode_HeaderLabel_Text => ResourceManager.GetString("ChooseToolDefaultsDialog_ToolConfigRow_ToleranceFloodMode_HeaderLabel_Text", resourceCulture);
        public static string ClearHistory_Confirmation => ResourceManager.GetString("ClearHistory_Confirmation", resourceCulture);
        public static string ClearHistory_HistoryMementoName => ResourceManager.GetString("ClearHistory_HistoryMementoName", resourceCulture);
        public static string ClearOpenRecentList_Dialog_Text => ResourceManager.GetString("ClearOpenRecentList_Dialog_Text", resourceCulture);
        public static string CloneStampTool_HelpText => ResourceManager.GetString("CloneStampTool_HelpText", resourceCulture);
        public static string CloneStampTool_Name => ResourceManager.GetString("CloneStampTool_Name", resourceCulture);
        public static string CloseWorkspaceAction_CancelButton_ActionText => ResourceManager.GetString("CloseWorkspaceAction_CancelButton_ActionText", resourceCulture);
        public static string CloseWorkspaceAction_CancelButton_ExplanationText => ResourceManager.GetString("CloseWorkspaceAction_CancelButton_ExplanationText", resourceCulture);
        public static string CloseWorkspaceAction_DontSaveButton_ActionText => ResourceManager.GetString("CloseWorkspaceAction_DontSaveButton_ActionText", resourceCulture);
        public static string CloseWorkspaceAction_DontSaveButton_ExplanationText => ResourceManager.GetString("CloseWorkspaceAction_DontSaveButton_ExplanationText", resourceCulture);
        public static string CloseWorkspaceAction_IntroText_Format => ResourceManager.GetString("CloseWorkspaceAction_IntroText_Format", resourceCulture);
        public static string CloseWorkspaceAction_SaveButton_ActionText => ResourceManager.GetString("CloseWorkspaceAction_SaveButton_ActionText", resourceCulture);
        public static string CloseWorkspaceAction_SaveButton_ExplanationText => ResourceManager.GetString("CloseWorkspaceAction_SaveButton_ExplanationText", resourceCulture);
        public static string CloseWorkspaceAction_Title => ResourceManager.GetString("CloseWorkspaceAction_Title", resourceCulture);
        public static string CloudsEffect_ConfigDialog_BlendModeHeader_Text => ResourceManager.GetString("CloudsEffect_ConfigDialog_BlendModeHeader_Text", resourceCulture);
        public static string CloudsEffect_ConfigDialog_ReseedButton_Text => ResourceManager.GetString("CloudsEffect_ConfigDialog_ReseedButton_Text", resourceCulture);
        public static string CloudsEffect_ConfigDialog_RoughnessLabel => ResourceManager.GetString("CloudsEffect_ConfigDialog_RoughnessLabel", resourceCulture);
        public static string CloudsEffect_ConfigDialog_ScaleLabel => ResourceManager.GetString("CloudsEffect_ConfigDialog_ScaleLabel", resourceCulture);
        public static string CloudsEffect_ConfigDialog_SeedHeader_Text => ResourceManager.GetString("CloudsEffect_ConfigDialog_SeedHeader_Text", resourceCulture);
        public static string CloudsEffect_ConfigDialog_UsageLabel => ResourceManager.GetString("CloudsEffect_ConfigDialog_UsageLabel", resourceCulture);
        public static string CloudsEffect_Name => ResourceManager.GetString("CloudsEffect_Name", resourceCulture);
        public static string ColorDisplayWidget_BackColorRectangle_ToolTipText => ResourceManager.GetString("ColorDisplayWidget_BackColorRectangle_ToolTipText", resourceCulture);
        public static string ColorDisplayWidget_BlackAndWhiteIconBox_ToolTipText => ResourceManager.GetString("ColorDisplayWidget_BlackAndWhiteIconBox_ToolTipText", resourceCulture);
        public static string ColorDisplayWidget_ForeColorRectangle_ToolTipText => ResourceManager.GetString("ColorDisplayWidget_ForeColorRectangle_ToolTipText", resourceCulture);
        public static string ColorDisplayWidget_SwapIconBox_ToolTipText => ResourceManager.GetString("ColorDisplayWidget_SwapIconBox_ToolTipText", resourceCulture);
        public static string ColorPalette_SaveHeader => ResourceManager.GetString("ColorPalette_SaveHeader", resourceCulture);
        public static string ColorPalettes_UserDataSubDirName => ResourceManager.GetString("ColorPalettes_UserDataSubDirName", resourceCulture);
        public static string ColorPickerClickBehavior_NoToolSwitch => ResourceManager.GetString("ColorPickerClickBehavior_NoToolSwitch", resourceCulture);
        public static string ColorPickerClickBehavior_SwitchToLastTool => ResourceManager.GetString("ColorPickerClickBehavior_SwitchToLastTool", resourceCulture);
        public static string ColorPickerClickBehavior_SwitchToPencilTool => ResourceManager.GetString("ColorPickerClickBehavior_SwitchToPencilTool", resourceCulture);
        public static string ColorPickerTool_HelpText => ResourceManager.GetString("ColorPickerTool_HelpText", resourceCulture);
        public static string ColorPickerTool_Name => ResourceManager.GetString("ColorPickerTool_Name", resourceCulture);
        public static string ColorsForm_AlphaHeader_Text => ResourceManager.GetString("ColorsForm_AlphaHeader_Text", resourceCulture);
        public static string ColorsForm_BlueLabel_Text => ResourceManager.GetString("ColorsForm_BlueLabel_Text", resourceCulture);
        public static string ColorsForm_ColorAddButton_ToolTipText => ResourceManager.GetString("ColorsForm_ColorAddButton_ToolTipText", resourceCulture);
        public static string ColorsForm_ColorDeleteButton_ToolTipText => ResourceManager.GetString("ColorsForm_ColorDeleteButton_ToolTipText", resourceCulture);
        public static string ColorsForm_ColorPalettesButton_OpenPalettesFolder_Text => ResourceManager.GetString("ColorsForm_ColorPalettesButton_OpenPalettesFolder_Text", resourceCulture);
        public static string ColorsForm_ColorPalettesButton_ResetToDefaultPalette_Text => ResourceManager.GetString("ColorsForm_ColorPalettesButton_ResetToDefaultPalette_Text", resourceCulture);
        public static string ColorsForm_ColorPalettesButton_SaveCurrentPaletteAs_Text => ResourceManager.GetString("ColorsForm_ColorPalettesButton_SaveCurrentPaletteAs_Text", resourceCulture);
        public static string ColorsForm_ColorPalettesButton_ToolTipText => ResourceManager.GetString("ColorsForm_ColorPalettesButton_ToolTipText", resourceCulture);
        public static string ColorsForm_GreenLabel_Text => ResourceManager.GetString("ColorsForm_GreenLabel_Text", resourceCulture);
        public static string ColorsForm_HexLabel_Text => ResourceManager.GetString("ColorsForm_HexLabel_Text", resourceCulture);
        public static string ColorsForm_HsvHeader_Text => ResourceManager.GetString("ColorsForm_HsvHeader_Text", resourceCulture);
        public static string ColorsForm_HueLabel_Text => ResourceManager.GetString("ColorsForm_HueLabel_Text", resourceCulture);
        public static string ColorsForm_MoreLessButton_Text_Less => ResourceManager.GetString("ColorsForm_MoreLessButton_Text_Less", resourceCulture);
        public static string ColorsForm_MoreLessButton_Text_More => ResourceManager.GetString("ColorsForm_MoreLessButton_Text_More", resourceCulture);
        public static string ColorsForm_RedLabel_Text => ResourceManager.GetString("ColorsForm_RedLabel_Text", resourceCulture);
        public static string ColorsForm_RgbHeader_Text => ResourceManager.GetString("ColorsForm_RgbHeader_Text", resourceCulture);
        public static string ColorsForm_SaturationLabel_Text => ResourceManager.GetString("ColorsForm_SaturationLabel_Text", resourceCulture);
        public static string ColorsForm_Text => ResourceManager.GetString("ColorsForm_Text", resourceCulture);
        public static string ColorsForm_ValueLabel_Text => ResourceManager.GetString("ColorsForm_ValueLabel_Text", resourceCulture);
        public static string ColorTransferMode_Luminosity => ResourceManager.GetString("ColorTransferMode_Luminosity", resourceCulture);
        public static string ColorTransferMode_Rgb => ResourceManager.GetString("ColorTransferMode_Rgb", resourceCulture);
        public static string CommonAction_Copy => ResourceManager.GetString("CommonAction_Copy", resourceCulture);
        public static string CommonAction_CropToSelection => ResourceManager.GetString("CommonAction_CropToSelection", resourceCulture);
        public static string CommonAction_Cut => ResourceManager.GetString("CommonAction_Cut", resourceCulture);
        public static string CommonAction_Deselect => ResourceManager.GetString("CommonAction_Deselect", resourceCulture);
        public static string CommonAction_New => ResourceManager.GetString("CommonAction_New", resourceCulture);
        public static string CommonAction_Open => ResourceManager.GetString("CommonAction_Open", resourceCulture);
        public static string CommonAction_Paste => ResourceManager.GetString("CommonAction_Paste", resourceCulture);
        public static string CommonAction_Print => ResourceManager.GetString("CommonAction_Print", resourceCulture);
        public static string CommonAction_Redo => ResourceManager.GetString("CommonAction_Redo", resourceCulture);
        public static string CommonAction_Save => ResourceManager.GetString("CommonAction_Save", resourceCulture);
        public static string CommonAction_Undo => ResourceManager.GetString("CommonAction_Undo", resourceCulture);
        public static string CommonAction_ZoomIn => ResourceManager.GetString("CommonAction_ZoomIn", resourceCulture);
        public static string CommonAction_ZoomOut => ResourceManager.GetString("CommonAction_ZoomOut", resourceCulture);
        public static string ConfirmLanguageDialog_CancelTB_ActionText => ResourceManager.GetString("ConfirmLanguageDialog_CancelTB_ActionText", resourceCulture);
        public static string ConfirmLanguageDialog_CancelTB_ExplanationText => ResourceManager.GetString("ConfirmLanguageDialog_CancelTB_ExplanationText", resourceCulture);
        public static string ConfirmLanguageDialog_IntroText => ResourceManager.GetString("ConfirmLanguageDialog_IntroText", resourceCulture);
        public static string ConfirmLanguageDialog_RestartTB_ActionText => ResourceManager.GetString("ConfirmLanguageDialog_RestartTB_ActionText", resourceCulture);
        public static string ConfirmLanguageDialog_RestartTB_ExplanationText_Format => ResourceManager.GetString("ConfirmLanguageDialog_RestartTB_ExplanationText_Format", resourceCulture);
        public static string ConfirmLanguageDialog_Title => ResourceManager.GetString("ConfirmLanguageDialog_Title", resourceCulture);
        public static string ControlShadow_BetaTag_Text_Format => ResourceManager.GetString("ControlShadow_BetaTag_Text_Format", resourceCulture);
        public static string CopyAction_Error_Generic => ResourceManager.GetString("CopyAction_Error_Generic", resourceCulture);
        public static string CopyAction_Error_OutOfMemory => ResourceManager.GetString("CopyAction_Error_OutOfMemory", resourceCulture);
        public static string CopyAction_Error_TransferToClipboard => ResourceManager.GetString("CopyAction_Error_TransferToClipboard", resourceCulture);
        public static string CrashLog_HeaderText_Format => ResourceManager.GetString("CrashLog_HeaderText_Format", resourceCulture);
        public static string CropAction_Name => ResourceManager.GetString("CropAction_Name", resourceCulture);
        public static string CurveControlLuminosity_Luminosity => ResourceManager.GetString("CurveControlLuminosity_Luminosity", resourceCulture);
        public static string CurveControlRgb_Blue => ResourceManager.GetString("CurveControlRgb_Blue", resourceCulture);
        public static string CurveControlRgb_Green => ResourceManager.GetString("CurveControlRgb_Green", resourceCulture);
        public static string CurveControlRgb_Red => ResourceManager.GetString("CurveControlRgb_Red", resourceCulture);
        public static string CurvesEffect_Name => ResourceManager.GetString("CurvesEffect_Name", resourceCulture);
        public static string CurvesEffectConfigDialog_Coordinates_Format => ResourceManager.GetString("CurvesEffectConfigDialog_Coordinates_Format", resourceCulture);
        public static string CurvesEffectConfigDialog_HelpText_Text => ResourceManager.GetString("CurvesEffectConfigDialog_HelpText_Text", resourceCulture);
        public static string CurvesEffectConfigDialog_InputHeader_Text => ResourceManager.GetString("CurvesEffectConfigDialog_InputHeader_Text", resourceCulture);
        public static string CurvesEffectConfigDialog_OutputHeader_Text => ResourceManager.GetString("CurvesEffectConfigDialog_OutputHeader_Text", resourceCulture);
        public static string CurvesEffectConfigDialog_ResetButton_Text => ResourceManager.GetString("CurvesEffectConfigDialog_ResetButton_Text", resourceCulture);
        public static string CurvesEffectConfigDialog_Text => ResourceManager.GetString("CurvesEffectConfigDialog_Text", resourceCulture);
        public static string CurvesEffectConfigDialog_TransferHeader_Text => ResourceManager.GetString("CurvesEffectConfigDialog_TransferHeader_Text", resourceCulture);
        public static string CutAction_Name => ResourceManager.GetString("CutAction_Name", resourceCulture);
        public static string DashStyle_Custom => ResourceManager.GetString("DashStyle_Custom", resourceCulture);
        public static string DashStyle_Dash => ResourceManager.GetString("DashStyle_Dash", resourceCulture);
        public static string DashStyle_DashDot => ResourceManager.GetString("DashStyle_DashDot", resourceCulture);
        public static string DashStyle_DashDotDot => ResourceManager.GetString("DashStyle_DashDotDot", resourceCulture);
        public static string DashStyle_Dot => ResourceManager.GetString("DashStyle_Dot", resourceCulture);
        public static string DashStyle_Solid => ResourceManager.GetString("DashStyle_Solid", resourceCulture);
        public static string DdsFileType_Name => ResourceManager.GetString("DdsFileType_Name", resourceCulture);
    }
}
