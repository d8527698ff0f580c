namespace GalroNix.WePaint.Properties {
    internal partial class Resources {
        internal static System.Drawing.Bitmap MenuViewZoomToWindowIcon {
            get {
                object obj = ResourceManager.GetObject("MenuViewZoomToWindow.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuWindowColorsIcon {
            get {
                object obj = ResourceManager.GetObject("MenuWindowColors.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuWindowHistoryIcon {
            get {
                object obj = ResourceManager.GetObject("MenuWindowHistory.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuWindowLayersIcon {
            get {
                object obj = ResourceManager.GetObject("MenuWindowLayers.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuWindowOpenMdiListIcon {
            get {
                object obj = ResourceManager.GetObject("MenuWindowOpenMdiList.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuWindowResetWindowLocationsIcon {
            get {
                object obj = ResourceManager.GetObject("MenuWindowResetWindowLocations.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuWindowToolsIcon {
            get {
                object obj = ResourceManager.GetObject("MenuWindowTools.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string MergeLayerDown_HistoryMementoName {
            get {
                return ResourceManager.GetString("MergeLayerDown.HistoryMementoName", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap MinusButtonIcon {
            get {
                object obj = ResourceManager.GetObject("MinusButton.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MotionBlurEffect {
            get {
                object obj = ResourceManager.GetObject("MotionBlurEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string MotionBlurEffect_Name {
            get {
                return ResourceManager.GetString("MotionBlurEffect.Name", resourceCulture);
            }
        }

        internal static string MotionBlurEffectConfigDialog_AngleHeader_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog.AngleHeader.Text", resourceCulture);
            }
        }

        internal static string MotionBlurEffectConfigDialog_CenteredCheckBox_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog.CenteredCheckBox.Text", resourceCulture);
            }
        }

        internal static string MotionBlurEffectConfigDialog_DegreeLabel_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog.DegreeLabel.Text", resourceCulture);
            }
        }

        internal static string MotionBlurEffectConfigDialog_DistanceHeader_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog.DistanceHeader.Text", resourceCulture);
            }
        }

        internal static string MotionBlurEffectConfigDialog_PixelsLabel_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog.PixelsLabel.Text", resourceCulture);
            }
        }

        internal static string MotionBlurEffectConfigDialog_Text {
            get {
                return ResourceManager.GetString("MotionBlurEffectConfigDialog.Text", resourceCulture);
            }
        }

        internal static string MoveLayerDown_HistoryMementoName {
            get {
                return ResourceManager.GetString("MoveLayerDown.HistoryMementoName", resourceCulture);
            }
        }

        internal static string MoveLayerUp_HistoryMementoName {
            get {
                return ResourceManager.GetString("MoveLayerUp.HistoryMementoName", resourceCulture);
            }
        }

        internal static string MoveSelectionTool_HelpText {
            get {
                return ResourceManager.GetString("MoveSelectionTool.HelpText", resourceCulture);
            }
        }

        internal static string MoveSelectionTool_HistoryMemento_DropSelection {
            get {
                return ResourceManager.GetString("MoveSelectionTool.HistoryMemento.DropSelection", resourceCulture);
            }
        }

        internal static string MoveSelectionTool_HistoryMemento_Rotate {
            get {
                return ResourceManager.GetString("MoveSelectionTool.HistoryMemento.Rotate", resourceCulture);
            }
        }

        internal static string MoveSelectionTool_HistoryMemento_Scale {
            get {
                return ResourceManager.GetString("MoveSelectionTool.HistoryMemento.Scale", resourceCulture);
            }
        }

        internal static string MoveSelectionTool_HistoryMemento_Translate {
            get {
                return ResourceManager.GetString("MoveSelectionTool.HistoryMemento.Translate", resourceCulture);
            }
        }

        internal static string MoveSelectionTool_Name {
            get {
                return ResourceManager.GetString("MoveSelectionTool.Name", resourceCulture);
            }
        }

        internal static byte[] MoveSelectionToolCursor {
            get {
                object obj = ResourceManager.GetObject("MoveSelectionToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap MoveSelectionToolIcon {
            get {
                object obj = ResourceManager.GetObject("MoveSelectionToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string MoveTool_HelpText {
            get {
                return ResourceManager.GetString("MoveTool.HelpText", resourceCulture);
            }
        }

        internal static string MoveTool_HistoryMemento_DropPixels {
            get {
                return ResourceManager.GetString("MoveTool.HistoryMemento.DropPixels", resourceCulture);
            }
        }

        internal static string MoveTool_HistoryMemento_Rotate {
            get {
                return ResourceManager.GetString("MoveTool.HistoryMemento.Rotate", resourceCulture);
            }
        }

        internal static string MoveTool_HistoryMemento_Scale {
            get {
                return ResourceManager.GetString("MoveTool.HistoryMemento.Scale", resourceCulture);
            }
        }

        internal static string MoveTool_HistoryMemento_Translate {
            get {
                return ResourceManager.GetString("MoveTool.HistoryMemento.Translate", resourceCulture);
            }
        }

        internal static string MoveTool_Name {
            get {
                return ResourceManager.GetString("MoveTool.Name", resourceCulture);
            }
        }

        internal static byte[] MoveToolCursor {
            get {
                object obj = ResourceManager.GetObject("MoveToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap MoveToolIcon {
            get {
                object obj = ResourceManager.GetObject("MoveToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string NewFileDialog_Text {
            get {
                return ResourceManager.GetString("NewFileDialog.Text", resourceCulture);
            }
        }

        internal static string NewImageAction_Error_OutOfMemory {
            get {
                return ResourceManager.GetString("NewImageAction.Error.OutOfMemory", resourceCulture);
            }
        }

        internal static string NewImageAction_Name {
            get {
                return ResourceManager.GetString("NewImageAction.Name", resourceCulture);
            }
        }

        internal static string NewLayerAction_Error_OutOfMemory {
            get {
                return ResourceManager.GetString("NewLayerAction.Error.OutOfMemory", resourceCulture);
            }
        }

        internal static string NonAdminErrorBox_Message {
            get {
                return ResourceManager.GetString("NonAdminErrorBox.Message", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap OilPaintingEffect {
            get {
                object obj = ResourceManager.GetObject("OilPaintingEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OilPaintingEffect_ConfigDialog_Amount1Label {
            get {
                return ResourceManager.GetString("OilPaintingEffect.ConfigDialog.Amount1Label", resourceCulture);
            }
        }

        internal static string OilPaintingEffect_ConfigDialog_Amount2Label {
            get {
                return ResourceManager.GetString("OilPaintingEffect.ConfigDialog.Amount2Label", resourceCulture);
            }
        }

        internal static string OilPaintingEffect_Name {
            get {
                return ResourceManager.GetString("OilPaintingEffect.Name", resourceCulture);
            }
        }

        internal static string OpenImageAction_Name {
            get {
                return ResourceManager.GetString("OpenImageAction.Name", resourceCulture);
            }
        }

        internal static string OutlineEffect_ConfigDialog_IntensityLabel {
            get {
                return ResourceManager.GetString("OutlineEffect.ConfigDialog.IntensityLabel", resourceCulture);
            }
        }

        internal static string OutlineEffect_ConfigDialog_ThicknessLabel {
            get {
                return ResourceManager.GetString("OutlineEffect.ConfigDialog.ThicknessLabel", resourceCulture);
            }
        }

        internal static string OutlineEffect_Name {
            get {
                return ResourceManager.GetString("OutlineEffect.Name", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap OutlineEffectIcon {
            get {
                object obj = ResourceManager.GetObject("OutlineEffectIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Copy_16 {
            get {
                object obj = ResourceManager.GetObject("Page_Copy_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PaintBrushTool_HelpText {
            get {
                return ResourceManager.GetString("PaintBrushTool.HelpText", resourceCulture);
            }
        }

        internal static string PaintBrushTool_Name {
            get {
                return ResourceManager.GetString("PaintBrushTool.Name", resourceCulture);
            }
        }

        internal static byte[] PaintBrushToolCursor {
            get {
                object obj = ResourceManager.GetObject("PaintBrushToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] PaintBrushToolCursorMouseDown {
            get {
                object obj = ResourceManager.GetObject("PaintBrushToolCursorMouseDown", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap PaintBrushToolIcon {
            get {
                object obj = ResourceManager.GetObject("PaintBrushToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PaintBucketIcon {
            get {
                object obj = ResourceManager.GetObject("PaintBucketIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PaintBucketTool_HelpText {
            get {
                return ResourceManager.GetString("PaintBucketTool.HelpText", resourceCulture);
            }
        }

        internal static string PaintBucketTool_Name {
            get {
                return ResourceManager.GetString("PaintBucketTool.Name", resourceCulture);
            }
        }

        internal static byte[] PaintBucketToolCursor {
            get {
                object obj = ResourceManager.GetObject("PaintBucketToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Icon PaintDotNet {
            get {
                object obj = ResourceManager.GetObject("PaintDotNet", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static string PanTool_HelpText {
            get {
                return ResourceManager.GetString("PanTool.HelpText", resourceCulture);
            }
        }

        internal static string PanTool_Name {
            get {
                return ResourceManager.GetString("PanTool.Name", resourceCulture);
            }
        }

        internal static byte[] PanToolCursor {
            get {
                object obj = ResourceManager.GetObject("PanToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] PanToolCursorInvalid {
            get {
                object obj = ResourceManager.GetObject("PanToolCursorInvalid", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] PanToolCursorMouseDown {
            get {
                object obj = ResourceManager.GetObject("PanToolCursorMouseDown", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap PanToolIcon {
            get {
                object obj = ResourceManager.GetObject("PanToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PasteAction_Error_NoImage {
            get {
                return ResourceManager.GetString("PasteAction.Error.NoImage", resourceCulture);
            }
        }

        internal static string PasteAction_Error_NotRecognized {
            get {
                return ResourceManager.GetString("PasteAction.Error.NotRecognized", resourceCulture);
            }
        }

        internal static string PasteAction_Error_OutOfMemory {
            get {
                return ResourceManager.GetString("PasteAction.Error.OutOfMemory", resourceCulture);
            }
        }

        internal static string PasteAction_Error_TransferFromClipboard {
            get {
                return ResourceManager.GetString("PasteAction.Error.TransferFromClipboard", resourceCulture);
            }
        }

        internal static string PasteAction_Question_ExpandCanvas {
            get {
                return ResourceManager.GetString("PasteAction.Question.ExpandCanvas", resourceCulture);
            }
        }

        internal static string PasteInToNewImageAction_Error_NoClipboardImage {
            get {
                return ResourceManager.GetString("PasteInToNewImageAction.Error.NoClipboardImage", resourceCulture);
            }
        }

        internal static string PdnInfo_AboutRedirectPage {
            get {
                return ResourceManager.GetString("PdnInfo.AboutRedirectPage", resourceCulture);
            }
        }

        internal static string PdnInfo_FriendlyVersionString_ConfigWithSpace_Format {
            get {
                return ResourceManager.GetString("PdnInfo.FriendlyVersionString.ConfigWithSpace.Format", resourceCulture);
            }
        }

        internal static string PdnInfo_FriendlyVersionString_Format {
            get {
                return ResourceManager.GetString("PdnInfo.FriendlyVersionString.Format", resourceCulture);
            }
        }

        internal static string PdnInfo_FullAppName_Format {
            get {
                return ResourceManager.GetString("PdnInfo.FullAppName.Format", resourceCulture);
            }
        }

        internal static string PdnInfo_VersionString_Format {
            get {
                return ResourceManager.GetString("PdnInfo.VersionString.Format", resourceCulture);
            }
        }

        internal static string PencilSketchEffect_ConfigDialog_PencilTipSizeLabel {
            get {
                return ResourceManager.GetString("PencilSketchEffect.ConfigDialog.PencilTipSizeLabel", resourceCulture);
            }
        }

        internal static string PencilSketchEffect_ConfigDialog_RangeLabel {
            get {
                return ResourceManager.GetString("PencilSketchEffect.ConfigDialog.RangeLabel", resourceCulture);
            }
        }

        internal static string PencilSketchEffect_Name {
            get {
                return ResourceManager.GetString("PencilSketchEffect.Name", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PencilSketchEffectIcon {
            get {
                object obj = ResourceManager.GetObject("PencilSketchEffectIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PencilTool_HelpText {
            get {
                return ResourceManager.GetString("PencilTool.HelpText", resourceCulture);
            }
        }

        internal static string PencilTool_Name {
            get {
                return ResourceManager.GetString("PencilTool.Name", resourceCulture);
            }
        }

        internal static byte[] PencilToolCursor {
            get {
                object obj = ResourceManager.GetObject("PencilToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap PencilToolIcon {
            get {
                object obj = ResourceManager.GetObject("PencilToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PenConfigWidget_BrushWidthLabel {
            get {
                return ResourceManager.GetString("PenConfigWidget.BrushWidthLabel", resourceCulture);
            }
        }

        internal static string PenConfigWidget_Error_InvalidNumber {
            get {
                return ResourceManager.GetString("PenConfigWidget.Error.InvalidNumber", resourceCulture);
            }
        }

        internal static string PenConfigWidget_Error_TooLarge {
            get {
                return ResourceManager.GetString("PenConfigWidget.Error.TooLarge", resourceCulture);
            }
        }

        internal static string PenConfigWidget_Error_TooLarge_Format {
            get {
                return ResourceManager.GetString("PenConfigWidget.Error.TooLarge.Format", resourceCulture);
            }
        }

        internal static string PenConfigWidget_Error_TooSmall {
            get {
                return ResourceManager.GetString("PenConfigWidget.Error.TooSmall", resourceCulture);
            }
        }

        internal static string PenConfigWidget_Error_TooSmall_Format {
            get {
                return ResourceManager.GetString("PenConfigWidget.Error.TooSmall.Format", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PixelateEffect {
            get {
                object obj = ResourceManager.GetObject("PixelateEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PixelateEffect_ConfigDialog_SliderLabel {
            get {
                return ResourceManager.GetString("PixelateEffect.ConfigDialog.SliderLabel", resourceCulture);
            }
        }

        internal static string PixelateEffect_ConfigDialog_SliderUnitsName {
            get {
                return ResourceManager.GetString("PixelateEffect.ConfigDialog.SliderUnitsName", resourceCulture);
            }
        }

        internal static string PixelateEffect_Name {
            get {
                return ResourceManager.GetString("PixelateEffect.Name", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PlusButtonIcon {
            get {
                object obj = ResourceManager.GetObject("PlusButton.Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PngFileType_ConfigUI_BitDepth_AutoDetect_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType.ConfigUI.BitDepth.AutoDetect.DisplayName", resourceCulture);
            }
        }

        internal static string PngFileType_ConfigUI_BitDepth_Bpp24_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType.ConfigUI.BitDepth.Bpp24.DisplayName", resourceCulture);
            }
        }

        internal static string PngFileType_ConfigUI_BitDepth_Bpp32_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType.ConfigUI.BitDepth.Bpp32.DisplayName", resourceCulture);
            }
        }

        internal static string PngFileType_ConfigUI_BitDepth_Bpp8_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType.ConfigUI.BitDepth.Bpp8.DisplayName", resourceCulture);
            }
        }

        internal static string PngFileType_ConfigUI_BitDepth_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType.ConfigUI.BitDepth.DisplayName", resourceCulture);
            }
        }

        internal static string PngFileType_ConfigUI_DitherLevel_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType.ConfigUI.DitherLevel.DisplayName", resourceCulture);
            }
        }

        internal static string PngFileType_ConfigUI_Threshold_Description {
            get {
                return ResourceManager.GetString("PngFileType.ConfigUI.Threshold.Description", resourceCulture);
            }
        }

        internal static string PngFileType_ConfigUI_Threshold_DisplayName {
            get {
                return ResourceManager.GetString("PngFileType.ConfigUI.Threshold.DisplayName", resourceCulture);
            }
        }

        internal static string PolarInversion_ConfigUI_Amount_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion.ConfigUI.Amount.DisplayName", resourceCulture);
            }
        }

        internal static string PolarInversion_ConfigUI_EdgeBehavior_Clamp_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion.ConfigUI.EdgeBehavior.Clamp.DisplayName", resourceCulture);
            }
        }

        internal static string PolarInversion_ConfigUI_EdgeBehavior_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion.ConfigUI.EdgeBehavior.DisplayName", resourceCulture);
            }
        }

        internal static string PolarInversion_ConfigUI_EdgeBehavior_Reflect_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion.ConfigUI.EdgeBehavior.Reflect.DisplayName", resourceCulture);
            }
        }

        internal static string PolarInversion_ConfigUI_EdgeBehavior_Wrap_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion.ConfigUI.EdgeBehavior.Wrap.DisplayName", resourceCulture);
            }
        }

        internal static string PolarInversion_ConfigUI_Offset_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion.ConfigUI.Offset.DisplayName", resourceCulture);
            }
        }

        internal static string PolarInversion_ConfigUI_Quality_DisplayName {
            get {
                return ResourceManager.GetString("PolarInversion.ConfigUI.Quality.DisplayName", resourceCulture);
            }
        }

        internal static string PolarInversion_Name {
            get {
                return ResourceManager.GetString("PolarInversion.Name", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PolarInversionEffect {
            get {
                object obj = ResourceManager.GetObject("PolarInversionEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PosterizeAdjustment_ConfigDialog_BlueLevels_DisplayName {
            get {
                return ResourceManager.GetString("PosterizeAdjustment.ConfigDialog.BlueLevels.DisplayName", resourceCulture);
            }
        }

        internal static string PosterizeAdjustment_ConfigDialog_GreenLevels_DisplayName {
            get {
                return ResourceManager.GetString("PosterizeAdjustment.ConfigDialog.GreenLevels.DisplayName", resourceCulture);
            }
        }

        internal static string PosterizeAdjustment_ConfigDialog_LinkLevels_Description {
            get {
                return ResourceManager.GetString("PosterizeAdjustment.ConfigDialog.LinkLevels.Description", resourceCulture);
            }
        }

        internal static string PosterizeAdjustment_ConfigDialog_RedLevels_DisplayName {
            get {
                return ResourceManager.GetString("PosterizeAdjustment.ConfigDialog.RedLevels.DisplayName", resourceCulture);
            }
        }

        internal static string PosterizeAdjustment_Name {
            get {
                return ResourceManager.GetString("PosterizeAdjustment.Name", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PosterizeEffectIcon {
            get {
                object obj = ResourceManager.GetObject("PosterizeEffectIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ProcessorArchitecture_X64 {
            get {
                return ResourceManager.GetString("ProcessorArchitecture.X64", resourceCulture);
            }
        }

        internal static string ProcessorArchitecture_X86 {
            get {
                return ResourceManager.GetString("ProcessorArchitecture.X86", resourceCulture);
            }
        }

        internal static string ProgressDialog_PercentText_Text_Format {
            get {
                return ResourceManager.GetString("ProgressDialog.PercentText.Text.Format", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap RadialBlurEffect {
            get {
                object obj = ResourceManager.GetObject("RadialBlurEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string RadialBlurEffect_ConfigDialog_OffsetLabel {
            get {
                return ResourceManager.GetString("RadialBlurEffect.ConfigDialog.OffsetLabel", resourceCulture);
            }
        }

        internal static string RadialBlurEffect_ConfigDialog_QualityDescription {
            get {
                return ResourceManager.GetString("RadialBlurEffect.ConfigDialog.QualityDescription", resourceCulture);
            }
        }

        internal static string RadialBlurEffect_ConfigDialog_QualityLabel {
            get {
                return ResourceManager.GetString("RadialBlurEffect.ConfigDialog.QualityLabel", resourceCulture);
            }
        }

        internal static string RadialBlurEffect_ConfigDialog_RadialLabel {
            get {
                return ResourceManager.GetString("RadialBlurEffect.ConfigDialog.RadialLabel", resourceCulture);
            }
        }

        internal static string RadialBlurEffect_Name {
            get {
                return ResourceManager.GetString("RadialBlurEffect.Name", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap RadialGradientIcon {
            get {
                object obj = ResourceManager.GetObject("RadialGradientIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] RecoloringToolCursor {
            get {
                object obj = ResourceManager.GetObject("RecoloringToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] RecoloringToolCursorAdjustColor {
            get {
                object obj = ResourceManager.GetObject("RecoloringToolCursorAdjustColor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] RecoloringToolCursorPickColor {
            get {
                object obj = ResourceManager.GetObject("RecoloringToolCursorPickColor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap RecoloringToolIcon {
            get {
                object obj = ResourceManager.GetObject("RecoloringToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string RecolorTool_HelpText {
            get {
                return ResourceManager.GetString("RecolorTool.HelpText", resourceCulture);
            }
        }

        internal static string RecolorTool_Name {
            get {
                return ResourceManager.GetString("RecolorTool.Name", resourceCulture);
            }
        }

        internal static string RectangleSelectTool_HelpText {
            get {
                return ResourceManager.GetString("RectangleSelectTool.HelpText", resourceCulture);
            }
        }

        internal static string RectangleSelectTool_Name {
            get {
                return ResourceManager.GetString("RectangleSelectTool.Name", resourceCulture);
            }
        }

        internal static byte[] RectangleSelectToolCursor {
            get {
                object obj = ResourceManager.GetObject("RectangleSelectToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] RectangleSelectToolCursorMinus {
            get {
                object obj = ResourceManager.GetObject("RectangleSelectToolCursorMinus", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] RectangleSelectToolCursorMouseDown {
            get {
                object obj = ResourceManager.GetObject("RectangleSelectToolCursorMouseDown", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] RectangleSelectToolCursorPlus {
            get {
                object obj = ResourceManager.GetObject("RectangleSelectToolCursorPlus", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap RectangleSelectToolIcon {
            get {
                object obj = ResourceManager.GetObject("RectangleSelectToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string RectangleTool_HelpText {
            get {
                return ResourceManager.GetString("RectangleTool.HelpText", resourceCulture);
            }
        }

        internal static string RectangleTool_Name {
            get {
                return ResourceManager.GetString("RectangleTool.Name", resourceCulture);
            }
        }

        internal static string RectangleTool_StatusText_Format {
            get {
                return ResourceManager.GetString("RectangleTool.StatusText.Format", resourceCulture);
            }
        }

        internal static byte[] RectangleToolCursor {
            get {
                object obj = ResourceManager.GetObject("RectangleToolCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap RectangleToolIcon {
            get {
                object obj = ResourceManager.GetObject("RectangleToolIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RedEyeRemoveEffect {
            get {
                object obj = ResourceManager.GetObject("RedEyeRemoveEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string RedEyeRemoveEffect_ConfigDialog_Amount1Label {
            get {
                return ResourceManager.GetString("RedEyeRemoveEffect.ConfigDialog.Amount1Label", resourceCulture);
            }
        }

        internal static string RedEyeRemoveEffect_ConfigDialog_Amount2Label {
            get {
                return ResourceManager.GetString("RedEyeRemoveEffect.ConfigDialog.Amount2Label", resourceCulture);
            }
        }

        internal static string RedEyeRemoveEffect_Name {
            get {
                return ResourceManager.GetString("RedEyeRemoveEffect.Name", resourceCulture);
            }
        }

        internal static string RedEyeRemoveEffectDialog_UsageHintLabel_Text {
            get {
                return ResourceManager.GetString("RedEyeRemoveEffectDialog.UsageHintLabel.Text", resourceCulture);
            }
        }

        internal static string ReduceNoise_Radius_DisplayName {
            get {
                return ResourceManager.GetString("ReduceNoise.Radius.DisplayName", resourceCulture);
            }
        }

        internal static string ReduceNoise_Strength_DisplayName {
            get {
                return ResourceManager.GetString("ReduceNoise.Strength.DisplayName", resourceCulture);
            }
        }

        internal static string ReduceNoiseEffect_Name {
            get {
                return ResourceManager.GetString("ReduceNoiseEffect.Name", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ReduceNoiseEffectIcon {
            get {
                object obj = ResourceManager.GetObject("ReduceNoiseEffectIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ReliefEffect {
            get {
                object obj = ResourceManager.GetObject("ReliefEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ReliefEffect_Name {
            get {
                return ResourceManager.GetString("ReliefEffect.Name", resourceCulture);
            }
        }

        internal static string ResamplingAlgorithm_Bicubic {
            get {
                return ResourceManager.GetString("ResamplingAlgorithm.Bicubic", resourceCulture);
            }
        }

        internal static string ResamplingAlgorithm_Bilinear {
            get {
                return ResourceManager.GetString("ResamplingAlgorithm.Bilinear", resourceCulture);
            }
        }

        internal static string ResamplingAlgorithm_NearestNeighbor {
            get {
                return ResourceManager.GetString("ResamplingAlgorithm.NearestNeighbor", resourceCulture);
            }
        }

        internal static string ResamplingAlgorithm_SuperSampling {
            get {
                return ResourceManager.GetString("ResamplingAlgorithm.SuperSampling", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ResetIcon {
            get {
                object obj = ResourceManager.GetObject("ResetIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ResizeAction_Name {
            get {
                return ResourceManager.GetString("ResizeAction.Name", resourceCulture);
            }
        }

        internal static string ResizeAction_PerformAction_OutOfMemory {
            get {
                return ResourceManager.GetString("ResizeAction.PerformAction.OutOfMemory", resourceCulture);
            }
        }

        internal static string ResizeAction_PerformAction_UnspecifiedError {
            get {
                return ResourceManager.GetString("ResizeAction.PerformAction.UnspecifiedError", resourceCulture);
            }
        }

        internal static string ResizeAction_ProgressDialog_Description {
            get {
                return ResourceManager.GetString("ResizeAction.ProgressDialog.Description", resourceCulture);
            }
        }

        internal static string ResizeDialog_AbsoluteRB_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.AbsoluteRB.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_AsteriskLabel_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.AsteriskLabel.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_AsteriskTextLabel_Bicubic {
            get {
                return ResourceManager.GetString("ResizeDialog.AsteriskTextLabel.Bicubic", resourceCulture);
            }
        }

        internal static string ResizeDialog_AsteriskTextLabel_SuperSampling {
            get {
                return ResourceManager.GetString("ResizeDialog.AsteriskTextLabel.SuperSampling", resourceCulture);
            }
        }

        internal static string ResizeDialog_ConstrainCheckBox_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.ConstrainCheckBox.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_CurrentImageSizeLabel_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.CurrentImageSizeLabel.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_NewHeightLabel1_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.NewHeightLabel1.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_NewHeightLabel2_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.NewHeightLabel2.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_NewWidthLabel1_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.NewWidthLabel1.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_NewWidthLabel2_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.NewWidthLabel2.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_PercentRB_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.PercentRB.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_PercentSignLabel_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.PercentSignLabel.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_PixelSizeHeader_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.PixelSizeHeader.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_PixelsLabel1_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.PixelsLabel1.Text", resourceCulture);
            }
        }

        internal static string ResizeDialog_PixelsLabel2_Text {
            get {
                return ResourceManager.GetString("ResizeDialog.PixelsLabel2.Text", resourceCulture);
            }
        }
    }
}
