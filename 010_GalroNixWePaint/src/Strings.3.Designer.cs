namespace GalroNix.WePaint {
    using System.CodeDom.Compiler;
    using System.Resources;
    
    public partial class Strings {

        public static string Menu_Edit_Undo_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_Undo_Text", resourceCulture);
            }
        }

        public static string Menu_Effects_Text {
            get {
                return ResourceManager.GetString("Menu_Effects_Text", resourceCulture);
            }
        }

        public static string Menu_File_Acquire_FromScannerOrCamera_Text {
            get {
                return ResourceManager.GetString("Menu_File_Acquire_FromScannerOrCamera_Text", resourceCulture);
            }
        }

        public static string Menu_File_Acquire_Text {
            get {
                return ResourceManager.GetString("Menu_File_Acquire_Text", resourceCulture);
            }
        }

        public static string Menu_File_Close_Text {
            get {
                return ResourceManager.GetString("Menu_File_Close_Text", resourceCulture);
            }
        }

        public static string Menu_File_Exit_Text {
            get {
                return ResourceManager.GetString("Menu_File_Exit_Text", resourceCulture);
            }
        }

        public static string Menu_File_New_Text {
            get {
                return ResourceManager.GetString("Menu_File_New_Text", resourceCulture);
            }
        }

        public static string Menu_File_Open_Text {
            get {
                return ResourceManager.GetString("Menu_File_Open_Text", resourceCulture);
            }
        }

        public static string Menu_File_OpenRecent_ClearThisList {
            get {
                return ResourceManager.GetString("Menu_File_OpenRecent_ClearThisList", resourceCulture);
            }
        }

        public static string Menu_File_OpenRecent_None {
            get {
                return ResourceManager.GetString("Menu_File_OpenRecent_None", resourceCulture);
            }
        }

        public static string Menu_File_OpenRecent_Text {
            get {
                return ResourceManager.GetString("Menu_File_OpenRecent_Text", resourceCulture);
            }
        }

        public static string Menu_File_Print_Text {
            get {
                return ResourceManager.GetString("Menu_File_Print_Text", resourceCulture);
            }
        }

        public static string Menu_File_Save_Text {
            get {
                return ResourceManager.GetString("Menu_File_Save_Text", resourceCulture);
            }
        }

        public static string Menu_File_SaveAs_Text {
            get {
                return ResourceManager.GetString("Menu_File_SaveAs_Text", resourceCulture);
            }
        }

        public static string Menu_File_Text {
            get {
                return ResourceManager.GetString("Menu_File_Text", resourceCulture);
            }
        }

        public static string Menu_File_ViewPluginLoadErrors_Text {
            get {
                return ResourceManager.GetString("Menu_File_ViewPluginLoadErrors_Text", resourceCulture);
            }
        }

        public static string Menu_Help_About_Text {
            get {
                return ResourceManager.GetString("Menu_Help_About_Text", resourceCulture);
            }
        }

        public static string Menu_Help_CheckForUpdates_Text {
            get {
                return ResourceManager.GetString("Menu_Help_CheckForUpdates_Text", resourceCulture);
            }
        }

        public static string Menu_Help_Donate_Text {
            get {
                return ResourceManager.GetString("Menu_Help_Donate_Text", resourceCulture);
            }
        }

        public static string Menu_Help_Forum_Text {
            get {
                return ResourceManager.GetString("Menu_Help_Forum_Text", resourceCulture);
            }
        }

        public static string Menu_Help_HelpTopics_Text {
            get {
                return ResourceManager.GetString("Menu_Help_HelpTopics_Text", resourceCulture);
            }
        }

        public static string Menu_Help_Language_Text {
            get {
                return ResourceManager.GetString("Menu_Help_Language_Text", resourceCulture);
            }
        }

        public static string Menu_Help_PdnSearch_Text {
            get {
                return ResourceManager.GetString("Menu_Help_PdnSearch_Text", resourceCulture);
            }
        }

        public static string Menu_Help_PdnWebsite_Text {
            get {
                return ResourceManager.GetString("Menu_Help_PdnWebsite_Text", resourceCulture);
            }
        }

        public static string Menu_Help_Plugins_Text {
            get {
                return ResourceManager.GetString("Menu_Help_Plugins_Text", resourceCulture);
            }
        }

        public static string Menu_Help_SendFeedback_Text {
            get {
                return ResourceManager.GetString("Menu_Help_SendFeedback_Text", resourceCulture);
            }
        }

        public static string Menu_Help_Text {
            get {
                return ResourceManager.GetString("Menu_Help_Text", resourceCulture);
            }
        }

        public static string Menu_Help_Tutorials_Text {
            get {
                return ResourceManager.GetString("Menu_Help_Tutorials_Text", resourceCulture);
            }
        }

        public static string Menu_Help_Updates_Text {
            get {
                return ResourceManager.GetString("Menu_Help_Updates_Text", resourceCulture);
            }
        }

        public static string Menu_Image_CanvasSize_Text {
            get {
                return ResourceManager.GetString("Menu_Image_CanvasSize_Text", resourceCulture);
            }
        }

        public static string Menu_Image_Crop_Text {
            get {
                return ResourceManager.GetString("Menu_Image_Crop_Text", resourceCulture);
            }
        }

        public static string Menu_Image_Flatten_Text {
            get {
                return ResourceManager.GetString("Menu_Image_Flatten_Text", resourceCulture);
            }
        }

        public static string Menu_Image_FlipHorizontal_Text {
            get {
                return ResourceManager.GetString("Menu_Image_FlipHorizontal_Text", resourceCulture);
            }
        }

        public static string Menu_Image_FlipVertical_Text {
            get {
                return ResourceManager.GetString("Menu_Image_FlipVertical_Text", resourceCulture);
            }
        }

        public static string Menu_Image_Resize_Text {
            get {
                return ResourceManager.GetString("Menu_Image_Resize_Text", resourceCulture);
            }
        }

        public static string Menu_Image_Rotate_Text {
            get {
                return ResourceManager.GetString("Menu_Image_Rotate_Text", resourceCulture);
            }
        }

        public static string Menu_Image_Rotate180_Text {
            get {
                return ResourceManager.GetString("Menu_Image_Rotate180_Text", resourceCulture);
            }
        }

        public static string Menu_Image_Rotate90CCW_Text {
            get {
                return ResourceManager.GetString("Menu_Image_Rotate90CCW_Text", resourceCulture);
            }
        }

        public static string Menu_Image_Rotate90CW_Text {
            get {
                return ResourceManager.GetString("Menu_Image_Rotate90CW_Text", resourceCulture);
            }
        }

        public static string Menu_Image_Text {
            get {
                return ResourceManager.GetString("Menu_Image_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_AddNewLayer_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_AddNewLayer_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_Adjustments_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_Adjustments_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_DeleteLayer_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_DeleteLayer_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_DuplicateLayer_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_DuplicateLayer_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_FlipHorizontal_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_FlipHorizontal_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_FlipVertical_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_FlipVertical_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_ImportFromFile_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_ImportFromFile_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_LayerProperties_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_LayerProperties_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_MergeLayerDown_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_MergeLayerDown_Text", resourceCulture);
            }
        }

        public static string Menu_Layers_Text {
            get {
                return ResourceManager.GetString("Menu_Layers_Text", resourceCulture);
            }
        }

        public static string Menu_Tools_AlphaBlending_Text {
            get {
                return ResourceManager.GetString("Menu_Tools_AlphaBlending_Text", resourceCulture);
            }
        }

        public static string Menu_Tools_AntiAliasing_Text {
            get {
                return ResourceManager.GetString("Menu_Tools_AntiAliasing_Text", resourceCulture);
            }
        }

        public static string Menu_Tools_Text {
            get {
                return ResourceManager.GetString("Menu_Tools_Text", resourceCulture);
            }
        }

        public static string Menu_View_ActualSize_Text {
            get {
                return ResourceManager.GetString("Menu_View_ActualSize_Text", resourceCulture);
            }
        }

        public static string Menu_View_Grid_Text {
            get {
                return ResourceManager.GetString("Menu_View_Grid_Text", resourceCulture);
            }
        }

        public static string Menu_View_Rulers_Text {
            get {
                return ResourceManager.GetString("Menu_View_Rulers_Text", resourceCulture);
            }
        }

        public static string Menu_View_Text {
            get {
                return ResourceManager.GetString("Menu_View_Text", resourceCulture);
            }
        }

        public static string Menu_View_ZoomIn_ShortcutKeyDisplayString {
            get {
                return ResourceManager.GetString("Menu_View_ZoomIn_ShortcutKeyDisplayString", resourceCulture);
            }
        }

        public static string Menu_View_ZoomIn_Text {
            get {
                return ResourceManager.GetString("Menu_View_ZoomIn_Text", resourceCulture);
            }
        }

        public static string Menu_View_ZoomOut_ShortcutKeyDisplayString {
            get {
                return ResourceManager.GetString("Menu_View_ZoomOut_ShortcutKeyDisplayString", resourceCulture);
            }
        }

        public static string Menu_View_ZoomOut_Text {
            get {
                return ResourceManager.GetString("Menu_View_ZoomOut_Text", resourceCulture);
            }
        }

        public static string Menu_View_ZoomToSelection_Text {
            get {
                return ResourceManager.GetString("Menu_View_ZoomToSelection_Text", resourceCulture);
            }
        }

        public static string Menu_View_ZoomToWindow_Text {
            get {
                return ResourceManager.GetString("Menu_View_ZoomToWindow_Text", resourceCulture);
            }
        }

        public static string Menu_Window_Colors_Text {
            get {
                return ResourceManager.GetString("Menu_Window_Colors_Text", resourceCulture);
            }
        }

        public static string Menu_Window_History_Text {
            get {
                return ResourceManager.GetString("Menu_Window_History_Text", resourceCulture);
            }
        }
        
        public static string Menu_Window_Layers_Text {
            get {
                return ResourceManager.GetString("Menu_Window_Layers_Text", resourceCulture);
            }
        }
        
        public static string Menu_Window_NextTab_Text {
            get {
                return ResourceManager.GetString("Menu_Window_NextTab_Text", resourceCulture);
            }
        }
        
        public static string Menu_Window_OpenMdiList_Text {
            get {
                return ResourceManager.GetString("Menu_Window_OpenMdiList_Text", resourceCulture);
            }
        }
        
        public static string Menu_Window_PreviousTab_Text {
            get {
                return ResourceManager.GetString("Menu_Window_PreviousTab_Text", resourceCulture);
            }
        }
        
        public static string Menu_Window_ResetWindowLocations_Text {
            get {
                return ResourceManager.GetString("Menu_Window_ResetWindowLocations_Text", resourceCulture);
            }
        }
        
        public static string Menu_Window_Text {
            get {
                return ResourceManager.GetString("Menu_Window_Text", resourceCulture);
            }
        }
        
        public static string Menu_Window_Tools_Text {
            get {
                return ResourceManager.GetString("Menu_Window_Tools_Text", resourceCulture);
            }
        }
        
        public static string Menu_Window_Translucent_Text {
            get {
                return ResourceManager.GetString("Menu_Window_Translucent_Text", resourceCulture);
            }
        }
        
        public static string MergeLayerDown_HistoryMementoName {
            get {
                return ResourceManager.GetString("MergeLayerDown_HistoryMementoName", resourceCulture);
            }
        }
        
        public static string MotionBlurEffect_Name {
            get {
                return ResourceManager.GetString("MotionBlurEffect_Name", resourceCulture);
            }
        }
        
        public static string MotionBlurEffectConfigDialog_AngleHeader_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog_AngleHeader_Text", resourceCulture);
            }
        }
        
        public static string MotionBlurEffectConfigDialog_CenteredCheckBox_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog_CenteredCheckBox_Text", resourceCulture);
            }
        }
        
        public static string MotionBlurEffectConfigDialog_DegreeLabel_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog_DegreeLabel_Text", resourceCulture);
            }
        }
        
        public static string MotionBlurEffectConfigDialog_DistanceHeader_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog_DistanceHeader_Text", resourceCulture);
            }
        }
        
        public static string MotionBlurEffectConfigDialog_PixelsLabel_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog_PixelsLabel_Text", resourceCulture);
            }
        }
        
        public static string MotionBlurEffectConfigDialog_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog_Text", resourceCulture);
            }
        }
        
        public static string MoveLayerDown_HistoryMementoName {
            get {
                return ResourceManager.GetString("MoveLayerDown_HistoryMementoName", resourceCulture);
            }
        }
        
        public static string MoveLayerUp_HistoryMementoName {
            get {
                return ResourceManager.GetString("MoveLayerUp_HistoryMementoName", resourceCulture);
            }
        }
        
        public static string MoveSelectionTool_HelpText {
            get {
                return ResourceManager.GetString("MoveSelectionTool_HelpText", resourceCulture);
            }
        }
        
        public static string MoveSelectionTool_HistoryMemento_DropSelection {
            get {
                return ResourceManager.GetString("MoveSelectionTool_HistoryMemento_DropSelection", resourceCulture);
            }
        }
        
        public static string MoveSelectionTool_HistoryMemento_Rotate {
            get {
                return ResourceManager.GetString("MoveSelectionTool_HistoryMemento_Rotate", resourceCulture);
            }
        }
        
        public static string MoveSelectionTool_HistoryMemento_Scale {
            get {
                return ResourceManager.GetString("MoveSelectionTool_HistoryMemento_Scale", resourceCulture);
            }
        }
        
        public static string MoveSelectionTool_HistoryMemento_Translate {
            get {
                return ResourceManager.GetString("MoveSelectionTool_HistoryMemento_Translate", resourceCulture);
            }
        }
        
        public static string MoveSelectionTool_Name {
            get {
                return ResourceManager.GetString("MoveSelectionTool_Name", resourceCulture);
            }
        }
        
        public static string MoveTool_HelpText {
            get {
                return ResourceManager.GetString("MoveTool_HelpText", resourceCulture);
            }
        }
        
        public static string MoveTool_HistoryMemento_DropPixels {
            get {
                return ResourceManager.GetString("MoveTool_HistoryMemento_DropPixels", resourceCulture);
            }
        }
        
        public static string MoveTool_HistoryMemento_Rotate {
            get {
                return ResourceManager.GetString("MoveTool_HistoryMemento_Rotate", resourceCulture);
            }
        }
        
        public static string MoveTool_HistoryMemento_Scale {
            get {
                return ResourceManager.GetString("MoveTool_HistoryMemento_Scale", resourceCulture);
            }
        }
        
        public static string MoveTool_HistoryMemento_Translate {
            get {
                return ResourceManager.GetString("MoveTool_HistoryMemento_Translate", resourceCulture);
            }
        }
        
        public static string MoveTool_Name {
            get {
                return ResourceManager.GetString("MoveTool_Name", resourceCulture);
            }
        }
        
        public static string NewFileDialog_Text {
            get {
                return ResourceManager.GetString("NewFileDialog_Text", resourceCulture);
            }
        }
        
        public static string NewImageAction_Error_OutOfMemory {
            get {
                return ResourceManager.GetString("NewImageAction_Error_OutOfMemory", resourceCulture);
            }
        }
        
        public static string NewImageAction_Name {
            get {
                return ResourceManager.GetString("NewImageAction_Name", resourceCulture);
            }
        }
        
        public static string NewLayerAction_Error_OutOfMemory {
            get {
                return ResourceManager.GetString("NewLayerAction_Error_OutOfMemory", resourceCulture);
            }
        }
        
        public static string NonAdminErrorBox_Message {
            get {
                return ResourceManager.GetString("NonAdminErrorBox_Message", resourceCulture);
            }
        }
        
        public static string OilPaintingEffect_ConfigDialog_Amount1Label {
            get {
                return ResourceManager.GetString("OilPaintingEffect_ConfigDialog_Amount1Label", resourceCulture);
            }
        }
        
        public static string OilPaintingEffect_ConfigDialog_Amount2Label {
            get {
                return ResourceManager.GetString("OilPaintingEffect_ConfigDialog_Amount2Label", resourceCulture);
            }
        }
        
        public static string OilPaintingEffect_Name {
            get {
                return ResourceManager.GetString("OilPaintingEffect_Name", resourceCulture);
            }
        }
        
        public static string OpenImageAction_Name {
            get {
                return ResourceManager.GetString("OpenImageAction_Name", resourceCulture);
            }
        }
        
        public static string OutlineEffect_ConfigDialog_IntensityLabel {
            get {
                return ResourceManager.GetString("OutlineEffect_ConfigDialog_IntensityLabel", resourceCulture);
            }
        }
        
        public static string OutlineEffect_ConfigDialog_ThicknessLabel {
            get {
                return ResourceManager.GetString("OutlineEffect_ConfigDialog_ThicknessLabel", resourceCulture);
            }
        }
        
        public static string OutlineEffect_Name {
            get {
                return ResourceManager.GetString("OutlineEffect_Name", resourceCulture);
            }
        }
        
        public static string PaintBrushTool_HelpText {
            get {
                return ResourceManager.GetString("PaintBrushTool_HelpText", resourceCulture);
            }
        }
        
        public static string PaintBrushTool_Name {
            get {
                return ResourceManager.GetString("PaintBrushTool_Name", resourceCulture);
            }
        }
        
        public static string PaintBucketTool_HelpText {
            get {
                return ResourceManager.GetString("PaintBucketTool_HelpText", resourceCulture);
            }
        }
        
        public static string PaintBucketTool_Name {
            get {
                return ResourceManager.GetString("PaintBucketTool_Name", resourceCulture);
            }
        }
        
        public static string PanTool_HelpText {
            get {
                return ResourceManager.GetString("PanTool_HelpText", resourceCulture);
            }
        }
        
        public static string PanTool_Name {
            get {
                return ResourceManager.GetString("PanTool_Name", resourceCulture);
            }
        }
        
        public static string PasteAction_Error_NoImage {
            get {
                return ResourceManager.GetString("PasteAction_Error_NoImage", resourceCulture);
            }
        }
        
        public static string PasteAction_Error_NotRecognized {
            get {
                return ResourceManager.GetString("PasteAction_Error_NotRecognized", resourceCulture);
            }
        }
        
        public static string PasteAction_Error_OutOfMemory {
            get {
                return ResourceManager.GetString("PasteAction_Error_OutOfMemory", resourceCulture);
            }
        }
        
        public static string PasteAction_Error_TransferFromClipboard {
            get {
                return ResourceManager.GetString("PasteAction_Error_TransferFromClipboard", resourceCulture);
            }
        }
        
        public static string PasteAction_Question_ExpandCanvas {
            get {
                return ResourceManager.GetString("PasteAction_Question_ExpandCanvas", resourceCulture);
            }
        }
        
        public static string PasteInToNewImageAction_Error_NoClipboardImage {
            get {
                return ResourceManager.GetString("PasteInToNewImageAction_Error_NoClipboardImage", resourceCulture);
            }
        }
        
        public static string PdnInfo_AboutRedirectPage {
            get {
                return ResourceManager.GetString("PdnInfo_AboutRedirectPage", resourceCulture);
            }
        }
        
        public static string PdnInfo_FriendlyVersionString_ConfigWithSpace_Format {
            get {
                return ResourceManager.GetString("PdnInfo_FriendlyVersionString_ConfigWithSpace_Format", resourceCulture);
            }
        }
        
        public static string PdnInfo_FriendlyVersionString_Format {
            get {
                return ResourceManager.GetString("PdnInfo_FriendlyVersionString_Format", resourceCulture);
            }
        }
        
        public static string PdnInfo_FullAppName_Format {
            get {
                return ResourceManager.GetString("PdnInfo_FullAppName_Format", resourceCulture);
            }
        }
        
        public static string PdnInfo_VersionString_Format {
            get {
                return ResourceManager.GetString("PdnInfo_VersionString_Format", resourceCulture);
            }
        }
        
        public static string PencilSketchEffect_ConfigDialog_PencilTipSizeLabel {
            get {
                return ResourceManager.GetString("PencilSketchEffect_ConfigDialog_PencilTipSizeLabel", resourceCulture);
            }
        }
        
        public static string PencilSketchEffect_ConfigDialog_RangeLabel {
            get {
                return ResourceManager.GetString("PencilSketchEffect_ConfigDialog_RangeLabel", resourceCulture);
            }
        }
        
        public static string PencilSketchEffect_Name {
            get {
                return ResourceManager.GetString("PencilSketchEffect_Name", resourceCulture);
            }
        }
        
        public static string PencilTool_HelpText {
            get {
                return ResourceManager.GetString("PencilTool_HelpText", resourceCulture);
            }
        }
        
        public static string PencilTool_Name {
            get {
                return ResourceManager.GetString("PencilTool_Name", resourceCulture);
            }
        }
        
        public static string PenConfigWidget_BrushWidthLabel {
            get {
                return ResourceManager.GetString("PenConfigWidget_BrushWidthLabel", resourceCulture);
            }
        }
        
        public static string PenConfigWidget_Error_InvalidNumber {
            get {
                return ResourceManager.GetString("PenConfigWidget_Error_InvalidNumber", resourceCulture);
            }
        }
        
        public static string PenConfigWidget_Error_TooLarge {
            get {
                return ResourceManager.GetString("PenConfigWidget_Error_TooLarge", resourceCulture);
            }
        }
        
        public static string PenConfigWidget_Error_TooLarge_Format {
            get {
                return ResourceManager.GetString("PenConfigWidget_Error_TooLarge_Format", resourceCulture);
            }
        }
        
        public static string PenConfigWidget_Error_TooSmall {
            get {
                return ResourceManager.GetString("PenConfigWidget_Error_TooSmall", resourceCulture);
            }
        }
        
        public static string PenConfigWidget_Error_TooSmall_Format {
            get {
                return ResourceManager.GetString("PenConfigWidget_Error_TooSmall_Format", resourceCulture);
            }
        }
        
        public static string PixelateEffect_ConfigDialog_SliderLabel {
            get {
                return ResourceManager.GetString("PixelateEffect_ConfigDialog_SliderLabel", resourceCulture);
            }
        }
        
        public static string PixelateEffect_ConfigDialog_SliderUnitsName {
            get {
                return ResourceManager.GetString("PixelateEffect_ConfigDialog_SliderUnitsName", resourceCulture);
            }
        }
        
        public static string PixelateEffect_Name {
            get {
                return ResourceManager.GetString("PixelateEffect_Name", resourceCulture);
            }
        }
        
        public static string PngFileType_ConfigUI_BitDepth_AutoDetect_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType_ConfigUI_BitDepth_AutoDetect_DisplayName", resourceCulture);
            }
        }
        
        public static string PngFileType_ConfigUI_BitDepth_Bpp24_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType_ConfigUI_BitDepth_Bpp24_DisplayName", resourceCulture);
            }
        }
        
        public static string PngFileType_ConfigUI_BitDepth_Bpp32_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType_ConfigUI_BitDepth_Bpp32_DisplayName", resourceCulture);
            }
        }
        
        public static string PngFileType_ConfigUI_BitDepth_Bpp8_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType_ConfigUI_BitDepth_Bpp8_DisplayName", resourceCulture);
            }
        }
        
        public static string PngFileType_ConfigUI_BitDepth_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType_ConfigUI_BitDepth_DisplayName", resourceCulture);
            }
        }
        
        public static string PngFileType_ConfigUI_DitherLevel_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType_ConfigUI_DitherLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string PngFileType_ConfigUI_Threshold_Description {
            get {
                return ResourceManager.GetString("PngFileType_ConfigUI_Threshold_Description", resourceCulture);
            }
        }
        
        public static string PngFileType_ConfigUI_Threshold_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType_ConfigUI_Threshold_DisplayName", resourceCulture);
            }
        }
        
        public static string PolarInversion_ConfigUI_Amount_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion_ConfigUI_Amount_DisplayName", resourceCulture);
            }
        }
        
        public static string PolarInversion_ConfigUI_EdgeBehavior_Clamp_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion_ConfigUI_EdgeBehavior_Clamp_DisplayName", resourceCulture);
            }
        }
        
        public static string PolarInversion_ConfigUI_EdgeBehavior_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion_ConfigUI_EdgeBehavior_DisplayName", resourceCulture);
            }
        }
        
        public static string PolarInversion_ConfigUI_EdgeBehavior_Reflect_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion_ConfigUI_EdgeBehavior_Reflect_DisplayName", resourceCulture);
            }
        }
        
        public static string PolarInversion_ConfigUI_EdgeBehavior_Wrap_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion_ConfigUI_EdgeBehavior_Wrap_DisplayName", resourceCulture);
            }
        }
        
        public static string PolarInversion_ConfigUI_Offset_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion_ConfigUI_Offset_DisplayName", resourceCulture);
            }
        }
        
        public static string PolarInversion_ConfigUI_Quality_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion_ConfigUI_Quality_DisplayName", resourceCulture);
            }
        }
        
        public static string PolarInversion_Name {
            get {
                return ResourceManager.GetString("PolarInversion_Name", resourceCulture);
            }
        }
        
        public static string PosterizeAdjustment_ConfigDialog_BlueLevels_DisplayName {
            get {
                return ResourceManager.GetString("PosterizeAdjustment_ConfigDialog_BlueLevels_DisplayName", resourceCulture);
            }
        }
        
        public static string PosterizeAdjustment_ConfigDialog_GreenLevels_DisplayName {
            get {
                return ResourceManager.GetString("PosterizeAdjustment_ConfigDialog_GreenLevels_DisplayName", resourceCulture);
            }
        }
        
        public static string PosterizeAdjustment_ConfigDialog_LinkLevels_Description {
            get {
                return ResourceManager.GetString("PosterizeAdjustment_ConfigDialog_LinkLevels_Description", resourceCulture);
            }
        }
        
        public static string PosterizeAdjustment_ConfigDialog_RedLevels_DisplayName {
            get {
                return ResourceManager.GetString("PosterizeAdjustment_ConfigDialog_RedLevels_DisplayName", resourceCulture);
            }
        }
        
        public static string PosterizeAdjustment_Name {
            get {
                return ResourceManager.GetString("PosterizeAdjustment_Name", resourceCulture);
            }
        }
        
        public static string ProcessorArchitecture_X64 {
            get {
                return ResourceManager.GetString("ProcessorArchitecture_X64", resourceCulture);
            }
        }
        
        public static string ProcessorArchitecture_X86 {
            get {
                return ResourceManager.GetString("ProcessorArchitecture_X86", resourceCulture);
            }
        }
        
        public static string ProgressDialog_PercentText_Text_Format {
            get {
                return ResourceManager.GetString("ProgressDialog_PercentText_Text_Format", resourceCulture);
            }
        }
        
        public static string RadialBlurEffect_ConfigDialog_OffsetLabel {
            get {
                return ResourceManager.GetString("RadialBlurEffect_ConfigDialog_OffsetLabel", resourceCulture);
            }
        }
        
        public static string RadialBlurEffect_ConfigDialog_QualityDescription {
            get {
                return ResourceManager.GetString("RadialBlurEffect_ConfigDialog_QualityDescription", resourceCulture);
            }
        }
        
        public static string RadialBlurEffect_ConfigDialog_QualityLabel {
            get {
                return ResourceManager.GetString("RadialBlurEffect_ConfigDialog_QualityLabel", resourceCulture);
            }
        }
        
        public static string RadialBlurEffect_ConfigDialog_RadialLabel {
            get {
                return ResourceManager.GetString("RadialBlurEffect_ConfigDialog_RadialLabel", resourceCulture);
            }
        }
        
        public static string RadialBlurEffect_Name {
            get {
                return ResourceManager.GetString("RadialBlurEffect_Name", resourceCulture);
            }
        }
        
        public static string RecolorTool_HelpText {
            get {
                return ResourceManager.GetString("RecolorTool_HelpText", resourceCulture);
            }
        }
        
        public static string RecolorTool_Name {
            get {
                return ResourceManager.GetString("RecolorTool_Name", resourceCulture);
            }
        }
        
        public static string RectangleSelectTool_HelpText {
            get {
                return ResourceManager.GetString("RectangleSelectTool_HelpText", resourceCulture);
            }
        }
        
        public static string RectangleSelectTool_Name {
            get {
                return ResourceManager.GetString("RectangleSelectTool_Name", resourceCulture);
            }
        }
        
        public static string RectangleTool_HelpText {
            get {
                return ResourceManager.GetString("RectangleTool_HelpText", resourceCulture);
            }
        }
        
        public static string RectangleTool_Name {
            get {
                return ResourceManager.GetString("RectangleTool_Name", resourceCulture);
            }
        }
        
        public static string RectangleTool_StatusText_Format {
            get {
                return ResourceManager.GetString("RectangleTool_StatusText_Format", resourceCulture);
            }
        }
        
        public static string RedEyeRemoveEffect_ConfigDialog_Amount1Label {
            get {
                return ResourceManager.GetString("RedEyeRemoveEffect_ConfigDialog_Amount1Label", resourceCulture);
            }
        }
        
        public static string RedEyeRemoveEffect_ConfigDialog_Amount2Label {
            get {
                return ResourceManager.GetString("RedEyeRemoveEffect_ConfigDialog_Amount2Label", resourceCulture);
            }
        }
        
        public static string RedEyeRemoveEffect_Name {
            get {
                return ResourceManager.GetString("RedEyeRemoveEffect_Name", resourceCulture);
            }
        }
        
        public static string RedEyeRemoveEffectDialog_UsageHintLabel_Text {
            get {
                return ResourceManager.GetString("RedEyeRemoveEffectDialog_UsageHintLabel_Text", resourceCulture);
            }
        }
        
        public static string ReduceNoise_Radius_DisplayName {
            get {
                return ResourceManager.GetString("ReduceNoise_Radius_DisplayName", resourceCulture);
            }
        }
        
        public static string ReduceNoise_Strength_DisplayName {
            get {
                return ResourceManager.GetString("ReduceNoise_Strength_DisplayName", resourceCulture);
            }
        }
        
        public static string ReduceNoiseEffect_Name {
            get {
                return ResourceManager.GetString("ReduceNoiseEffect_Name", resourceCulture);
            }
        }
    }
}
