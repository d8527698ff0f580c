namespace GalroNix.WePaint {
    public partial class Strings {
        
        public static string HatchStyle_DashedHorizontal {
            get {
                return ResourceManager.GetString("HatchStyle_DashedHorizontal", resourceCulture);
            }
        }
        
        public static string HatchStyle_DashedUpwardDiagonal {
            get {
                return ResourceManager.GetString("HatchStyle_DashedUpwardDiagonal", resourceCulture);
            }
        }
        
        public static string HatchStyle_DashedVertical {
            get {
                return ResourceManager.GetString("HatchStyle_DashedVertical", resourceCulture);
            }
        }
        
        public static string HatchStyle_DiagonalBrick {
            get {
                return ResourceManager.GetString("HatchStyle_DiagonalBrick", resourceCulture);
            }
        }
        
        public static string HatchStyle_DiagonalCross {
            get {
                return ResourceManager.GetString("HatchStyle_DiagonalCross", resourceCulture);
            }
        }
        
        public static string HatchStyle_Divot {
            get {
                return ResourceManager.GetString("HatchStyle_Divot", resourceCulture);
            }
        }
        
        public static string HatchStyle_DottedDiamond {
            get {
                return ResourceManager.GetString("HatchStyle_DottedDiamond", resourceCulture);
            }
        }
        
        public static string HatchStyle_DottedGrid {
            get {
                return ResourceManager.GetString("HatchStyle_DottedGrid", resourceCulture);
            }
        }
        
        public static string HatchStyle_ForwardDiagonal {
            get {
                return ResourceManager.GetString("HatchStyle_ForwardDiagonal", resourceCulture);
            }
        }
        
        public static string HatchStyle_Horizontal {
            get {
                return ResourceManager.GetString("HatchStyle_Horizontal", resourceCulture);
            }
        }
        
        public static string HatchStyle_HorizontalBrick {
            get {
                return ResourceManager.GetString("HatchStyle_HorizontalBrick", resourceCulture);
            }
        }
        
        public static string HatchStyle_LargeCheckerBoard {
            get {
                return ResourceManager.GetString("HatchStyle_LargeCheckerBoard", resourceCulture);
            }
        }
        
        public static string HatchStyle_LargeConfetti {
            get {
                return ResourceManager.GetString("HatchStyle_LargeConfetti", resourceCulture);
            }
        }
        
        public static string HatchStyle_LargeGrid {
            get {
                return ResourceManager.GetString("HatchStyle_LargeGrid", resourceCulture);
            }
        }
        
        public static string HatchStyle_LightDownwardDiagonal {
            get {
                return ResourceManager.GetString("HatchStyle_LightDownwardDiagonal", resourceCulture);
            }
        }
        
        public static string HatchStyle_LightHorizontal {
            get {
                return ResourceManager.GetString("HatchStyle_LightHorizontal", resourceCulture);
            }
        }
        
        public static string HatchStyle_LightUpwardDiagonal {
            get {
                return ResourceManager.GetString("HatchStyle_LightUpwardDiagonal", resourceCulture);
            }
        }
        
        public static string HatchStyle_LightVertical {
            get {
                return ResourceManager.GetString("HatchStyle_LightVertical", resourceCulture);
            }
        }
        
        public static string HatchStyle_Max {
            get {
                return ResourceManager.GetString("HatchStyle_Max", resourceCulture);
            }
        }
        
        public static string HatchStyle_Min {
            get {
                return ResourceManager.GetString("HatchStyle_Min", resourceCulture);
            }
        }
        
        public static string HatchStyle_NarrowHorizontal {
            get {
                return ResourceManager.GetString("HatchStyle_NarrowHorizontal", resourceCulture);
            }
        }
        
        public static string HatchStyle_NarrowVertical {
            get {
                return ResourceManager.GetString("HatchStyle_NarrowVertical", resourceCulture);
            }
        }
        
        public static string HatchStyle_OutlinedDiamond {
            get {
                return ResourceManager.GetString("HatchStyle_OutlinedDiamond", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent05 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent05", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent10 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent10", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent20 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent20", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent25 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent25", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent30 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent30", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent40 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent40", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent50 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent50", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent60 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent60", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent70 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent70", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent75 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent75", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent80 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent80", resourceCulture);
            }
        }
        
        public static string HatchStyle_Percent90 {
            get {
                return ResourceManager.GetString("HatchStyle_Percent90", resourceCulture);
            }
        }
        
        public static string HatchStyle_Plaid {
            get {
                return ResourceManager.GetString("HatchStyle_Plaid", resourceCulture);
            }
        }
        
        public static string HatchStyle_Shingle {
            get {
                return ResourceManager.GetString("HatchStyle_Shingle", resourceCulture);
            }
        }
        
        public static string HatchStyle_SmallCheckerBoard {
            get {
                return ResourceManager.GetString("HatchStyle_SmallCheckerBoard", resourceCulture);
            }
        }
        
        public static string HatchStyle_SmallConfetti {
            get {
                return ResourceManager.GetString("HatchStyle_SmallConfetti", resourceCulture);
            }
        }
        
        public static string HatchStyle_SmallGrid {
            get {
                return ResourceManager.GetString("HatchStyle_SmallGrid", resourceCulture);
            }
        }
        
        public static string HatchStyle_SolidDiamond {
            get {
                return ResourceManager.GetString("HatchStyle_SolidDiamond", resourceCulture);
            }
        }
        
        public static string HatchStyle_Sphere {
            get {
                return ResourceManager.GetString("HatchStyle_Sphere", resourceCulture);
            }
        }
        
        public static string HatchStyle_Trellis {
            get {
                return ResourceManager.GetString("HatchStyle_Trellis", resourceCulture);
            }
        }
        
        public static string HatchStyle_Vertical {
            get {
                return ResourceManager.GetString("HatchStyle_Vertical", resourceCulture);
            }
        }
        
        public static string HatchStyle_Wave {
            get {
                return ResourceManager.GetString("HatchStyle_Wave", resourceCulture);
            }
        }
        
        public static string HatchStyle_Weave {
            get {
                return ResourceManager.GetString("HatchStyle_Weave", resourceCulture);
            }
        }
        
        public static string HatchStyle_WideDownwardDiagonal {
            get {
                return ResourceManager.GetString("HatchStyle_WideDownwardDiagonal", resourceCulture);
            }
        }
        
        public static string HatchStyle_WideUpwardDiagonal {
            get {
                return ResourceManager.GetString("HatchStyle_WideUpwardDiagonal", resourceCulture);
            }
        }
        
        public static string HatchStyle_ZigZag {
            get {
                return ResourceManager.GetString("HatchStyle_ZigZag", resourceCulture);
            }
        }
        
        public static string HelpFile_Url_Format {
            get {
                return ResourceManager.GetString("HelpFile_Url_Format", resourceCulture);
            }
        }
        
        public static string HistoryForm_FastForwardButton_ToolTipText {
            get {
                return ResourceManager.GetString("HistoryForm_FastForwardButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string HistoryForm_RedoButton_ToolTipText {
            get {
                return ResourceManager.GetString("HistoryForm_RedoButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string HistoryForm_RewindButton_ToolTipText {
            get {
                return ResourceManager.GetString("HistoryForm_RewindButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string HistoryForm_Text {
            get {
                return ResourceManager.GetString("HistoryForm_Text", resourceCulture);
            }
        }
        
        public static string HistoryForm_UndoButton_ToolTipText {
            get {
                return ResourceManager.GetString("HistoryForm_UndoButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string HueAndSaturationAdjustment_Amount1Label {
            get {
                return ResourceManager.GetString("HueAndSaturationAdjustment_Amount1Label", resourceCulture);
            }
        }
        
        public static string HueAndSaturationAdjustment_Amount2Label {
            get {
                return ResourceManager.GetString("HueAndSaturationAdjustment_Amount2Label", resourceCulture);
            }
        }
        
        public static string HueAndSaturationAdjustment_Amount3Label {
            get {
                return ResourceManager.GetString("HueAndSaturationAdjustment_Amount3Label", resourceCulture);
            }
        }
        
        public static string HueAndSaturationAdjustment_Name {
            get {
                return ResourceManager.GetString("HueAndSaturationAdjustment_Name", resourceCulture);
            }
        }
        
        public static string ImportFromFileAction_AskForCanvasResize_OutOfMemory {
            get {
                return ResourceManager.GetString("ImportFromFileAction_AskForCanvasResize_OutOfMemory", resourceCulture);
            }
        }
        
        public static string ImportFromFileAction_ImportOneFile_NewLayer_Format {
            get {
                return ResourceManager.GetString("ImportFromFileAction_ImportOneFile_NewLayer_Format", resourceCulture);
            }
        }
        
        public static string ImportFromFileAction_ImportOneLayer_OutOfMemory {
            get {
                return ResourceManager.GetString("ImportFromFileAction_ImportOneLayer_OutOfMemory", resourceCulture);
            }
        }
        
        public static string ImportFromFileAction_Name {
            get {
                return ResourceManager.GetString("ImportFromFileAction_Name", resourceCulture);
            }
        }
        
        public static string InkSketchEffect_ConfigDialog_ColoringLabel {
            get {
                return ResourceManager.GetString("InkSketchEffect_ConfigDialog_ColoringLabel", resourceCulture);
            }
        }
        
        public static string InkSketchEffect_ConfigDialog_InkOutlineLabel {
            get {
                return ResourceManager.GetString("InkSketchEffect_ConfigDialog_InkOutlineLabel", resourceCulture);
            }
        }
        
        public static string InkSketchEffect_Name {
            get {
                return ResourceManager.GetString("InkSketchEffect_Name", resourceCulture);
            }
        }
        
        public static string InvertColorsEffect_Name {
            get {
                return ResourceManager.GetString("InvertColorsEffect_Name", resourceCulture);
            }
        }
        
        public static string InvertSelectionAction_Name {
            get {
                return ResourceManager.GetString("InvertSelectionAction_Name", resourceCulture);
            }
        }
        
        public static string JpegFileType_ConfigUI_Quality_DisplayName {
            get {
                return ResourceManager.GetString("JpegFileType_ConfigUI_Quality_DisplayName", resourceCulture);
            }
        }
        
        public static string JuliaFractalEffect_ConfigDialog_Angle_DisplayName {
            get {
                return ResourceManager.GetString("JuliaFractalEffect_ConfigDialog_Angle_DisplayName", resourceCulture);
            }
        }
        
        public static string JuliaFractalEffect_ConfigDialog_Factor_DisplayName {
            get {
                return ResourceManager.GetString("JuliaFractalEffect_ConfigDialog_Factor_DisplayName", resourceCulture);
            }
        }
        
        public static string JuliaFractalEffect_ConfigDialog_Quality_DisplayName {
            get {
                return ResourceManager.GetString("JuliaFractalEffect_ConfigDialog_Quality_DisplayName", resourceCulture);
            }
        }
        
        public static string JuliaFractalEffect_ConfigDialog_Zoom_DisplayName {
            get {
                return ResourceManager.GetString("JuliaFractalEffect_ConfigDialog_Zoom_DisplayName", resourceCulture);
            }
        }
        
        public static string JuliaFractalEffect_Name {
            get {
                return ResourceManager.GetString("JuliaFractalEffect_Name", resourceCulture);
            }
        }
        
        public static string LassoSelectTool_HelpText {
            get {
                return ResourceManager.GetString("LassoSelectTool_HelpText", resourceCulture);
            }
        }
        
        public static string LassoSelectTool_Name {
            get {
                return ResourceManager.GetString("LassoSelectTool_Name", resourceCulture);
            }
        }
        
        public static string LaunchLink_Error {
            get {
                return ResourceManager.GetString("LaunchLink_Error", resourceCulture);
            }
        }
        
        public static string LaunchLink_Error_Format {
            get {
                return ResourceManager.GetString("LaunchLink_Error_Format", resourceCulture);
            }
        }
        
        public static string Layer_Background_Name {
            get {
                return ResourceManager.GetString("Layer_Background_Name", resourceCulture);
            }
        }
        
        public static string Layer_Properties_IsBackground_Name {
            get {
                return ResourceManager.GetString("Layer_Properties_IsBackground_Name", resourceCulture);
            }
        }
        
        public static string Layer_Properties_Name_Name {
            get {
                return ResourceManager.GetString("Layer_Properties_Name_Name", resourceCulture);
            }
        }
        
        public static string Layer_Properties_Opacity_Name {
            get {
                return ResourceManager.GetString("Layer_Properties_Opacity_Name", resourceCulture);
            }
        }
        
        public static string Layer_Properties_Visible_Name {
            get {
                return ResourceManager.GetString("Layer_Properties_Visible_Name", resourceCulture);
            }
        }
        
        public static string LayerForm_AddNewLayerButton_ToolTipText {
            get {
                return ResourceManager.GetString("LayerForm_AddNewLayerButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string LayerForm_DeleteLayerButton_ToolTipText {
            get {
                return ResourceManager.GetString("LayerForm_DeleteLayerButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string LayerForm_DuplicateLayerButton_ToolTipText {
            get {
                return ResourceManager.GetString("LayerForm_DuplicateLayerButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string LayerForm_MergeLayerDownButton_ToolTipText {
            get {
                return ResourceManager.GetString("LayerForm_MergeLayerDownButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string LayerForm_MoveLayerDownButton_ToolTipText {
            get {
                return ResourceManager.GetString("LayerForm_MoveLayerDownButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string LayerForm_MoveLayerUpButton_ToolTipText {
            get {
                return ResourceManager.GetString("LayerForm_MoveLayerUpButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string LayerForm_PropertiesButton_ToolTipText {
            get {
                return ResourceManager.GetString("LayerForm_PropertiesButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string LayerForm_Text {
            get {
                return ResourceManager.GetString("LayerForm_Text", resourceCulture);
            }
        }
        
        public static string LayerPropertiesDialog_GeneralHeader_Text {
            get {
                return ResourceManager.GetString("LayerPropertiesDialog_GeneralHeader_Text", resourceCulture);
            }
        }
        
        public static string LayerPropertiesDialog_NameLabel_Text {
            get {
                return ResourceManager.GetString("LayerPropertiesDialog_NameLabel_Text", resourceCulture);
            }
        }
        
        public static string LayerPropertiesDialog_Text {
            get {
                return ResourceManager.GetString("LayerPropertiesDialog_Text", resourceCulture);
            }
        }
        
        public static string LayerPropertiesDialog_VisibleCheckBox_Text {
            get {
                return ResourceManager.GetString("LayerPropertiesDialog_VisibleCheckBox_Text", resourceCulture);
            }
        }
        
        public static string LayerPropertyChanging_HistoryMementoNameFormat {
            get {
                return ResourceManager.GetString("LayerPropertyChanging_HistoryMementoNameFormat", resourceCulture);
            }
        }
        
        public static string LevelsEffect_Name {
            get {
                return ResourceManager.GetString("LevelsEffect_Name", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_AutoButton_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_AutoButton_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_AutoButton_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_AutoButton_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_BlueMaskCheckBox_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_BlueMaskCheckBox_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_BlueMaskCheckBox_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_BlueMaskCheckBox_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_GreenMaskCheckBox_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_GreenMaskCheckBox_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_GreenMaskCheckBox_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_GreenMaskCheckBox_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_HistogramInput_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_HistogramInput_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_HistogramOutput_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_HistogramOutput_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_InputGroupBox_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_InputGroupBox_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_InputHistogramGroupBox_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_InputHistogramGroupBox_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_OutputGammaUpDown_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_OutputGammaUpDown_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_OutputGroupBox_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_OutputGroupBox_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_OutputHistogramGroupBox_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_OutputHistogramGroupBox_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_RedMaskCheckBox_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_RedMaskCheckBox_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_RedMaskCheckBox_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_RedMaskCheckBox_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_ResetButton_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_ResetButton_Text", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_SwatchInHigh_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_SwatchInHigh_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_SwatchInLow_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_SwatchInLow_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_SwatchOutHigh_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_SwatchOutHigh_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_SwatchOutLow_ToolTipText {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_SwatchOutLow_ToolTipText", resourceCulture);
            }
        }
        
        public static string LevelsEffectConfigDialog_Text {
            get {
                return ResourceManager.GetString("LevelsEffectConfigDialog_Text", resourceCulture);
            }
        }
        
        public static string LineCap2_Arrow {
            get {
                return ResourceManager.GetString("LineCap2_Arrow", resourceCulture);
            }
        }
        
        public static string LineCap2_ArrowFilled {
            get {
                return ResourceManager.GetString("LineCap2_ArrowFilled", resourceCulture);
            }
        }
        
        public static string LineCap2_Flat {
            get {
                return ResourceManager.GetString("LineCap2_Flat", resourceCulture);
            }
        }
        
        public static string LineCap2_Rounded {
            get {
                return ResourceManager.GetString("LineCap2_Rounded", resourceCulture);
            }
        }
        
        public static string LineTool_CurvingHelpText {
            get {
                return ResourceManager.GetString("LineTool_CurvingHelpText", resourceCulture);
            }
        }
        
        public static string LineTool_HelpText {
            get {
                return ResourceManager.GetString("LineTool_HelpText", resourceCulture);
            }
        }
        
        public static string LineTool_Name {
            get {
                return ResourceManager.GetString("LineTool_Name", resourceCulture);
            }
        }
        
        public static string LineTool_PreCurveHelpText {
            get {
                return ResourceManager.GetString("LineTool_PreCurveHelpText", resourceCulture);
            }
        }
        
        public static string LineTool_StatusText_Format {
            get {
                return ResourceManager.GetString("LineTool_StatusText_Format", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_ArgumentException {
            get {
                return ResourceManager.GetString("LoadImage_Error_ArgumentException", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_BlankFileName {
            get {
                return ResourceManager.GetString("LoadImage_Error_BlankFileName", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_DirectoryNotFoundException {
            get {
                return ResourceManager.GetString("LoadImage_Error_DirectoryNotFoundException", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_Exception {
            get {
                return ResourceManager.GetString("LoadImage_Error_Exception", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_FileNotFoundException {
            get {
                return ResourceManager.GetString("LoadImage_Error_FileNotFoundException", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_ImageTypeNotRecognized {
            get {
                return ResourceManager.GetString("LoadImage_Error_ImageTypeNotRecognized", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_InvalidFileName_Format {
            get {
                return ResourceManager.GetString("LoadImage_Error_InvalidFileName_Format", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_IOException {
            get {
                return ResourceManager.GetString("LoadImage_Error_IOException", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_OutOfMemoryException {
            get {
                return ResourceManager.GetString("LoadImage_Error_OutOfMemoryException", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_PathTooLongException {
            get {
                return ResourceManager.GetString("LoadImage_Error_PathTooLongException", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_SecurityException {
            get {
                return ResourceManager.GetString("LoadImage_Error_SecurityException", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_SerializationException {
            get {
                return ResourceManager.GetString("LoadImage_Error_SerializationException", resourceCulture);
            }
        }
        
        public static string LoadImage_Error_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("LoadImage_Error_UnauthorizedAccessException", resourceCulture);
            }
        }
        
        public static string MagicWandTool_HelpText {
            get {
                return ResourceManager.GetString("MagicWandTool_HelpText", resourceCulture);
            }
        }
        
        public static string MagicWandTool_Name {
            get {
                return ResourceManager.GetString("MagicWandTool_Name", resourceCulture);
            }
        }
        
        public static string MainForm_Title_Format_Minimized {
            get {
                return ResourceManager.GetString("MainForm_Title_Format_Minimized", resourceCulture);
            }
        }
        
        public static string MainForm_Title_Format_Normal {
            get {
                return ResourceManager.GetString("MainForm_Title_Format_Normal", resourceCulture);
            }
        }
        
        public static string MainToolBarForm_Text {
            get {
                return ResourceManager.GetString("MainToolBarForm_Text", resourceCulture);
            }
        }
        
        public static string MandelbrotFractalEffect_ConfigDialog_Angle_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect_ConfigDialog_Angle_DisplayName", resourceCulture);
            }
        }
        
        public static string MandelbrotFractalEffect_ConfigDialog_Factor_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect_ConfigDialog_Factor_DisplayName", resourceCulture);
            }
        }
        
        public static string MandelbrotFractalEffect_ConfigDialog_InvertColors_Description {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect_ConfigDialog_InvertColors_Description", resourceCulture);
            }
        }
        
        public static string MandelbrotFractalEffect_ConfigDialog_Offset_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect_ConfigDialog_Offset_DisplayName", resourceCulture);
            }
        }
        
        public static string MandelbrotFractalEffect_ConfigDialog_Quality_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect_ConfigDialog_Quality_DisplayName", resourceCulture);
            }
        }
        
        public static string MandelbrotFractalEffect_ConfigDialog_Zoom_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect_ConfigDialog_Zoom_DisplayName", resourceCulture);
            }
        }
        
        public static string MandelbrotFractalEffect_Name {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect_Name", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Centimeter {
            get {
                return ResourceManager.GetString("MeasurementUnit_Centimeter", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Centimeter_Abbreviation {
            get {
                return ResourceManager.GetString("MeasurementUnit_Centimeter_Abbreviation", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Centimeter_Plural {
            get {
                return ResourceManager.GetString("MeasurementUnit_Centimeter_Plural", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Centimeter_Ratio {
            get {
                return ResourceManager.GetString("MeasurementUnit_Centimeter_Ratio", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Inch {
            get {
                return ResourceManager.GetString("MeasurementUnit_Inch", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Inch_Abbreviation {
            get {
                return ResourceManager.GetString("MeasurementUnit_Inch_Abbreviation", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Inch_Plural {
            get {
                return ResourceManager.GetString("MeasurementUnit_Inch_Plural", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Inch_Ratio {
            get {
                return ResourceManager.GetString("MeasurementUnit_Inch_Ratio", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Pixel {
            get {
                return ResourceManager.GetString("MeasurementUnit_Pixel", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Pixel_Abbreviation {
            get {
                return ResourceManager.GetString("MeasurementUnit_Pixel_Abbreviation", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Pixel_Plural {
            get {
                return ResourceManager.GetString("MeasurementUnit_Pixel_Plural", resourceCulture);
            }
        }
        
        public static string MeasurementUnit_Pixel_Ratio {
            get {
                return ResourceManager.GetString("MeasurementUnit_Pixel_Ratio", resourceCulture);
            }
        }
        
        public static string MedianEffect_ConfigDialog_PercentileLabel {
            get {
                return ResourceManager.GetString("MedianEffect_ConfigDialog_PercentileLabel", resourceCulture);
            }
        }
        
        public static string MedianEffect_ConfigDialog_RadiusLabel {
            get {
                return ResourceManager.GetString("MedianEffect_ConfigDialog_RadiusLabel", resourceCulture);
            }
        }
        
        public static string MedianEffect_Name {
            get {
                return ResourceManager.GetString("MedianEffect_Name", resourceCulture);
            }
        }
        
        public static string Menu_Edit_Copy_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_Copy_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_Cut_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_Cut_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_Deselect_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_Deselect_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_EraseSelection_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_EraseSelection_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_FillSelection_ShortcutKeysDisplayString {
            get {
                return ResourceManager.GetString("Menu_Edit_FillSelection_ShortcutKeysDisplayString", resourceCulture);
            }
        }
        
        public static string Menu_Edit_FillSelection_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_FillSelection_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_InvertSelection_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_InvertSelection_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_Paste_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_Paste_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_PasteInToNewImage_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_PasteInToNewImage_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_PasteInToNewLayer_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_PasteInToNewLayer_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_Redo_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_Redo_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_SelectAll_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_SelectAll_Text", resourceCulture);
            }
        }
        
        public static string Menu_Edit_Text {
            get {
                return ResourceManager.GetString("Menu_Edit_Text", resourceCulture);
            }
        }
    }
}
