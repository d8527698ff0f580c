/*
 * Serves localized strings, bitmaps and raw byte arrays as static read-only properties, each of
 * which looks up its value by key through ResourceManager, using resourceCulture, at the moment it
 * is read. The key for every property comes from a matching parameterless method on StringTable,
 * not from the property's own name. String properties return GetString's result unchanged, while
 * bitmap and byte-array properties fetch an untyped object with GetObject and cast it to the
 * declared type. No value is kept between reads, so each access repeats the key call and the
 * lookup. A change to resourceCulture therefore shows up in every later read of every property.
 */
using Strings;

namespace GalroNix.WePaint.Properties {
    
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FullScreenCapture_Metro_48 {
            // Bitmap getter: it stores nothing in a field, so each read of
            // FullScreenCapture_Metro_48 goes back to ResourceManager and returns whatever the
            // lookup yields at that moment.
            get {
                // GetObject returns a plain object, so the result is held in a local and converted
                // on the next line; the key is produced by calling StringTable's method afresh on
                // each read.
                object obj = ResourceManager.GetObject(StringTable.FullScreenCapture_Metro_48Key(), resourceCulture);
                // Explicit reference cast: a null lookup result passes through as null, but an
                // object of any other type throws InvalidCastException here, inside the getter,
                // rather than later at the caller. The global:: prefix binds System to the
                // top-level namespace even if a namespace called System exists under GalroNix.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// String getter: unlike the bitmap and byte-array properties, it needs no cast because
        /// GetString already returns a string, so the value goes straight back to the caller.
        /// </summary>
        internal static string Generic_OutOfMemory {
            get {
                // The key comes first and resourceCulture second; since resourceCulture is a
                // class-level value, callers cannot choose a culture for a single read and must
                // change that shared value instead.
                return ResourceManager.GetString(StringTable.Generic_OutOfMemoryKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] GenericToolCursor {
            // Byte-array getter: it follows the same fetch-then-cast shape as the bitmap getters
            // but converts to byte[] instead of Bitmap.
            get {
                // The key method is called on every read, so no key is reused from an earlier
                // access.
                object obj = ResourceManager.GetObject(StringTable.GenericToolCursorKey(), resourceCulture);
                // Casting to byte[] lets null through unchanged but throws InvalidCastException if
                // the stored object is anything else, a Bitmap included; the getter does not check
                // or reshape the bytes.
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] GenericToolCursorMouseDown {
            // Reads a resource separate from GenericToolCursor because it uses its own key method,
            // so the two can hold different data even though their names share a stem.
            get {
                object obj = ResourceManager.GetObject(StringTable.GenericToolCursorMouseDownKey(), resourceCulture);
                // Same cast rules as GenericToolCursor: null passes through, any other type
                // throws. A failure here does not affect the neighbouring property, since each
                // getter is self-contained.
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// First of several GIF-related strings; the properties below differ only in which
        /// StringTable key method they call.
        /// </summary>
        internal static string GifFileType_ConfigUI_DitherLevel_DisplayName {
            get {
                // Which resource is read depends on the key returned by StringTable, so renaming
                // this property does not change the lookup.
                return ResourceManager.GetString(StringTable.GifFileType_ConfigUI_DitherLevel_DisplayNameKey(), resourceCulture);
            }
        }
        
        internal static string GifFileType_ConfigUI_Threshold_Description {
            get {
                // The result is returned as the lookup gives it; this getter applies no trimming,
                // default or fallback text.
                return ResourceManager.GetString(StringTable.GifFileType_ConfigUI_Threshold_DescriptionKey(), resourceCulture);
            }
        }
        
        internal static string GifFileType_ConfigUI_Threshold_DisplayName {
            get {
                // Shares a name prefix with the description property above but uses a different
                // key method, so the two values are read independently.
                return ResourceManager.GetString(StringTable.GifFileType_ConfigUI_Threshold_DisplayNameKey(), resourceCulture);
            }
        }
        
        internal static string GifSaveConfigWidget_PreMultiplyAlphaCheckBox_Text {
            get {
                // Like every string getter here, it neither caches the text nor checks that the
                // text is non-empty.
                return ResourceManager.GetString(StringTable.GifSaveConfigWidget_PreMultiplyAlphaCheckBox_TextKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GlowEffect {
            // Bitmap getter whose name matches the prefix of the GlowEffect string properties
            // below; the shared prefix does not link them, because each calls its own key method
            // and returns a different type.
            get {
                object obj = ResourceManager.GetObject(StringTable.GlowEffectKey(), resourceCulture);
                // Same cast as the other bitmap getters: a non-Bitmap object stored under this key
                // throws here.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GlowEffect_Amount1_Name {
            get {
                // The numbered Amount properties, 1 to 3, are three independent lookups; nothing
                // in this code checks that all three resources exist together.
                return ResourceManager.GetString(StringTable.GlowEffect_Amount1_NameKey(), resourceCulture);
            }
        }
        
        internal static string GlowEffect_Amount2_Name {
            get {
                // Reads the second numbered entry through its own key method, with no dependence
                // on the first.
                return ResourceManager.GetString(StringTable.GlowEffect_Amount2_NameKey(), resourceCulture);
            }
        }
        
        internal static string GlowEffect_Amount3_Name {
            get {
                // Third numbered entry; it takes its culture from the same shared resourceCulture
                // as its siblings, so all three switch together when that value changes.
                return ResourceManager.GetString(StringTable.GlowEffect_Amount3_NameKey(), resourceCulture);
            }
        }
        
        internal static string GlowEffect_Name {
            get {
                // Returns the text exactly as the resource manager supplies it; no formatting is
                // applied.
                return ResourceManager.GetString(StringTable.GlowEffect_NameKey(), resourceCulture);
            }
        }
        
        internal static string GradientChannels_AllColorChannels_Text {
            get {
                // First of two gradient-channel strings; each is looked up separately on every
                // read.
                return ResourceManager.GetString(StringTable.GradientChannels_AllColorChannels_TextKey(), resourceCulture);
            }
        }
        
        internal static string GradientChannels_AlphaChannelOnly_Text {
            get {
                // Independent of the previous property apart from sharing ResourceManager and
                // resourceCulture.
                return ResourceManager.GetString(StringTable.GradientChannels_AlphaChannelOnly_TextKey(), resourceCulture);
            }
        }
        
        internal static string GradientTool_HelpText {
            get {
                // First of three gradient help-text strings that differ only in key method.
                return ResourceManager.GetString(StringTable.GradientTool_HelpTextKey(), resourceCulture);
            }
        }
        
        internal static string GradientTool_HelpText_Adjustable {
            get {
                // Reads a separate key, so this text can differ from the plain help text above.
                return ResourceManager.GetString(StringTable.GradientTool_HelpText_AdjustableKey(), resourceCulture);
            }
        }
        
        internal static string GradientTool_HelpText_WhileAdjusting_Format {
            get {
                // The _Format suffix is only part of the name; this getter does not format
                // anything and returns the raw stored text.
                return ResourceManager.GetString(StringTable.GradientTool_HelpText_WhileAdjusting_FormatKey(), resourceCulture);
            }
        }
        
        internal static string GradientTool_Name {
            get {
                // Plain string lookup; the result is not stored, so a later read after a culture
                // change can return different text.
                return ResourceManager.GetString(StringTable.GradientTool_NameKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GradientToolIcon {
            get {
                // Bitmap lookup for the gradient tool; the object goes into a local before the
                // cast on the next line.
                object obj = ResourceManager.GetObject(StringTable.GradientToolIconKey(), resourceCulture);
                // Throws InvalidCastException if the stored object is not a Bitmap; a null result
                // is returned as null.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GradientType_Conical {
            get {
                // First of five gradient-type strings; declaration order has no effect on lookup,
                // since each getter stands alone.
                return ResourceManager.GetString(StringTable.GradientType_ConicalKey(), resourceCulture);
            }
        }
        
        internal static string GradientType_LinearClamped {
            get {
                // Independent lookup through its own key method.
                return ResourceManager.GetString(StringTable.GradientType_LinearClampedKey(), resourceCulture);
            }
        }
        
        internal static string GradientType_LinearDiamond {
            get {
                // Independent lookup through its own key method, with no shared state beyond the
                // culture value.
                return ResourceManager.GetString(StringTable.GradientType_LinearDiamondKey(), resourceCulture);
            }
        }
        
        internal static string GradientType_LinearReflected {
            get {
                // Returns the stored text unchanged.
                return ResourceManager.GetString(StringTable.GradientType_LinearReflectedKey(), resourceCulture);
            }
        }
        
        internal static string GradientType_Radial {
            get {
                // Last gradient-type string; like the others it calls its key method on every
                // read.
                return ResourceManager.GetString(StringTable.GradientType_RadialKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_BackwardDiagonal {
            get {
                // Start of a long run of HatchStyle strings that all follow the same one-line
                // GetString shape and differ only in key method.
                return ResourceManager.GetString(StringTable.HatchStyle_BackwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Cross {
            get {
                // Each hatch-style property reads its own resource; none of them derives its text
                // from another.
                return ResourceManager.GetString(StringTable.HatchStyle_CrossKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DarkDownwardDiagonal {
            get {
                // The key is fetched fresh from StringTable on each access.
                return ResourceManager.GetString(StringTable.HatchStyle_DarkDownwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DarkHorizontal {
            get {
                // Returns the stored text as-is.
                return ResourceManager.GetString(StringTable.HatchStyle_DarkHorizontalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DarkUpwardDiagonal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DarkUpwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DarkVertical {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DarkVerticalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DashedDownwardDiagonal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DashedDownwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DashedHorizontal {
            get {
                // Separate key from the other dashed hatch-style properties, so each can hold its
                // own text.
                return ResourceManager.GetString(StringTable.HatchStyle_DashedHorizontalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DashedUpwardDiagonal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DashedUpwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DashedVertical {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DashedVerticalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DiagonalBrick {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DiagonalBrickKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DiagonalCross {
            get {
                // Unlike DiagonalBrick above, this reads a different key, so the two names cannot
                // share text by accident through this code.
                return ResourceManager.GetString(StringTable.HatchStyle_DiagonalCrossKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Divot {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DivotKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DottedDiamond {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DottedDiamondKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_DottedGrid {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_DottedGridKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_ForwardDiagonal {
            get {
                // Ordinary string lookup with no caching.
                return ResourceManager.GetString(StringTable.HatchStyle_ForwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Horizontal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_HorizontalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_HorizontalBrick {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_HorizontalBrickKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_LargeCheckerBoard {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_LargeCheckerBoardKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_LargeConfetti {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_LargeConfettiKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_LargeGrid {
            get {
                // Same pattern as its neighbours; adding or removing a hatch-style property
                // affects only that property, since no list or index ties them together here.
                return ResourceManager.GetString(StringTable.HatchStyle_LargeGridKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_LightDownwardDiagonal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_LightDownwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_LightHorizontal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_LightHorizontalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_LightUpwardDiagonal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_LightUpwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_LightVertical {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_LightVerticalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Max {
            get {
                // An ordinary string lookup like its neighbours: despite the name, no maximum
                // value is computed, compared or enforced in this getter.
                return ResourceManager.GetString(StringTable.HatchStyle_MaxKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Min {
            get {
                // Likewise a plain string lookup; the name does not make it a numeric lower bound
                // in this code.
                return ResourceManager.GetString(StringTable.HatchStyle_MinKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_NarrowHorizontal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_NarrowHorizontalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_NarrowVertical {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_NarrowVerticalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_OutlinedDiamond {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_OutlinedDiamondKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent05 {
            get {
                // The number in this name is part of the identifier only; the getter does no
                // arithmetic with it and simply reads the text stored under its key.
                return ResourceManager.GetString(StringTable.HatchStyle_Percent05Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent10 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent10Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent20 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent20Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent25 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent25Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent30 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent30Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent40 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent40Key(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same as the other Percent properties: the key method, not the number in the name,
        /// decides which text comes back.
        /// </summary>
        internal static string HatchStyle_Percent50 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent50Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent60 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent60Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent70 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent70Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent75 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent75Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Percent80 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent80Key(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the Percent properties; it shares no state with the others beyond
        /// ResourceManager and resourceCulture.
        /// </summary>
        internal static string HatchStyle_Percent90 {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_Percent90Key(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Plaid {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_PlaidKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Shingle {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_ShingleKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_SmallCheckerBoard {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_SmallCheckerBoardKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_SmallConfetti {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_SmallConfettiKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_SmallGrid {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_SmallGridKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_SolidDiamond {
            get {
                // Returns whatever text is stored under its key, unchanged.
                return ResourceManager.GetString(StringTable.HatchStyle_SolidDiamondKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Sphere {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_SphereKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Trellis {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_TrellisKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Vertical {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_VerticalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Wave {
            get {
                // Separate lookup from the Weave property below despite the similar name.
                return ResourceManager.GetString(StringTable.HatchStyle_WaveKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_Weave {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_WeaveKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_WideDownwardDiagonal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_WideDownwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_WideUpwardDiagonal {
            get {
                return ResourceManager.GetString(StringTable.HatchStyle_WideUpwardDiagonalKey(), resourceCulture);
            }
        }
        
        internal static string HatchStyle_ZigZag {
            get {
                // Last hatch-style string; it follows the same pattern as all the others in the
                // run.
                return ResourceManager.GetString(StringTable.HatchStyle_ZigZagKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help_Metro_66 {
            get {
                // Bitmap lookup; the trailing number is part of the name only, and this getter
                // does not size, scale or copy the image.
                object obj = ResourceManager.GetObject(StringTable.Help_Metro_66Key(), resourceCulture);
                // Non-Bitmap objects throw here; a null result passes through.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string HelpFile_Url_Format {
            get {
                // The stored text is returned raw: the getter neither checks nor builds any link,
                // and the _Format suffix has no effect on what it does.
                return ResourceManager.GetString(StringTable.HelpFile_Url_FormatKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HistoryFastForwardIcon {
            get {
                // Bitmap lookup; each read repeats the key call and GetObject.
                object obj = ResourceManager.GetObject(StringTable.HistoryFastForwardIconKey(), resourceCulture);
                // Same cast behaviour as the other bitmap getters.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string HistoryForm_FastForwardButton_ToolTipText {
            get {
                // First of several history-form strings; each reads its own key.
                return ResourceManager.GetString(StringTable.HistoryForm_FastForwardButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string HistoryForm_RedoButton_ToolTipText {
            get {
                // Independent from the undo tooltip further down, even though both are read the
                // same way.
                return ResourceManager.GetString(StringTable.HistoryForm_RedoButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string HistoryForm_RewindButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.HistoryForm_RewindButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string HistoryForm_Text {
            get {
                // Returns the stored text with no processing.
                return ResourceManager.GetString(StringTable.HistoryForm_TextKey(), resourceCulture);
            }
        }
        
        internal static string HistoryForm_UndoButton_ToolTipText {
            get {
                // Same shape as the other tooltip getters; the value follows resourceCulture at
                // the time of the read.
                return ResourceManager.GetString(StringTable.HistoryForm_UndoButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HistoryRewindIcon {
            get {
                // Bitmap lookup; this getter keeps no copy of its own.
                object obj = ResourceManager.GetObject(StringTable.HistoryRewindIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HueAndSaturationAdjustment {
            get {
                // Bitmap lookup under a key separate from the HueAndSaturationAdjustment string
                // properties that follow.
                object obj = ResourceManager.GetObject(StringTable.HueAndSaturationAdjustmentKey(), resourceCulture);
                // Throws InvalidCastException if the stored object is not a Bitmap.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string HueAndSaturationAdjustment_Amount1Label {
            get {
                // The three numbered label properties are separate lookups; nothing here ties
                // their values together.
                return ResourceManager.GetString(StringTable.HueAndSaturationAdjustment_Amount1LabelKey(), resourceCulture);
            }
        }
        
        internal static string HueAndSaturationAdjustment_Amount2Label {
            get {
                return ResourceManager.GetString(StringTable.HueAndSaturationAdjustment_Amount2LabelKey(), resourceCulture);
            }
        }
        
        internal static string HueAndSaturationAdjustment_Amount3Label {
            get {
                return ResourceManager.GetString(StringTable.HueAndSaturationAdjustment_Amount3LabelKey(), resourceCulture);
            }
        }
        
        internal static string HueAndSaturationAdjustment_Name {
            get {
                // Plain string lookup; shares only the manager and culture with the labels above.
                return ResourceManager.GetString(StringTable.HueAndSaturationAdjustment_NameKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImageFromDiskIcon {
            get {
                // Bitmap lookup; whether repeated reads yield the same instance depends on
                // GetObject, since this getter stores nothing.
                object obj = ResourceManager.GetObject(StringTable.ImageFromDiskIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImageSizeIcon {
            get {
                // Same fetch-then-cast pattern as the other bitmap getters.
                object obj = ResourceManager.GetObject(StringTable.ImageSizeIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ImportFromFileAction_AskForCanvasResize_OutOfMemory {
            get {
                // Returns the stored text only; this getter does not react to memory conditions
                // itself.
                return ResourceManager.GetString(StringTable.ImportFromFileAction_AskForCanvasResize_OutOfMemoryKey(), resourceCulture);
            }
        }
        
        internal static string ImportFromFileAction_ImportOneFile_NewLayer_Format {
            get {
                // The _Format suffix is part of the name; the text is returned unformatted.
                return ResourceManager.GetString(StringTable.ImportFromFileAction_ImportOneFile_NewLayer_FormatKey(), resourceCulture);
            }
        }
        
        internal static string ImportFromFileAction_ImportOneLayer_OutOfMemory {
            get {
                // Independent from the canvas-resize message above; each reads its own key.
                return ResourceManager.GetString(StringTable.ImportFromFileAction_ImportOneLayer_OutOfMemoryKey(), resourceCulture);
            }
        }
        
        internal static string ImportFromFileAction_Name {
            get {
                return ResourceManager.GetString(StringTable.ImportFromFileAction_NameKey(), resourceCulture);
            }
        }
        
        internal static string InkSketchEffect_ConfigDialog_ColoringLabel {
            get {
                // First of the ink-sketch strings; each follows the same GetString pattern.
                return ResourceManager.GetString(StringTable.InkSketchEffect_ConfigDialog_ColoringLabelKey(), resourceCulture);
            }
        }
        
        internal static string InkSketchEffect_ConfigDialog_InkOutlineLabel {
            get {
                return ResourceManager.GetString(StringTable.InkSketchEffect_ConfigDialog_InkOutlineLabelKey(), resourceCulture);
            }
        }
        
        internal static string InkSketchEffect_Name {
            get {
                return ResourceManager.GetString(StringTable.InkSketchEffect_NameKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap InkSketchEffectIcon {
            get {
                // Bitmap lookup for the ink-sketch effect; a wrong stored type throws on the next
                // line.
                object obj = ResourceManager.GetObject(StringTable.InkSketchEffectIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap InvertColorsEffect {
            get {
                // Bitmap lookup separate from the InvertColorsEffect_Name string below.
                object obj = ResourceManager.GetObject(StringTable.InvertColorsEffectKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string InvertColorsEffect_Name {
            get {
                // Plain string lookup with no caching.
                return ResourceManager.GetString(StringTable.InvertColorsEffect_NameKey(), resourceCulture);
            }
        }
        
        internal static string InvertSelectionAction_Name {
            get {
                return ResourceManager.GetString(StringTable.InvertSelectionAction_NameKey(), resourceCulture);
            }
        }
        
        internal static string JpegFileType_ConfigUI_Quality_DisplayName {
            get {
                // Returns the text stored under this key exactly as supplied.
                return ResourceManager.GetString(StringTable.JpegFileType_ConfigUI_Quality_DisplayNameKey(), resourceCulture);
            }
        }
        
        internal static string JuliaFractalEffect_ConfigDialog_Angle_DisplayName {
            get {
                // First of four Julia-fractal dialog strings; each has its own key method.
                return ResourceManager.GetString(StringTable.JuliaFractalEffect_ConfigDialog_Angle_DisplayNameKey(), resourceCulture);
            }
        }
        
        internal static string JuliaFractalEffect_ConfigDialog_Factor_DisplayName {
            get {
                return ResourceManager.GetString(StringTable.JuliaFractalEffect_ConfigDialog_Factor_DisplayNameKey(), resourceCulture);
            }
        }
        
        internal static string JuliaFractalEffect_ConfigDialog_Quality_DisplayName {
            get {
                return ResourceManager.GetString(StringTable.JuliaFractalEffect_ConfigDialog_Quality_DisplayNameKey(), resourceCulture);
            }
        }
        
        internal static string JuliaFractalEffect_ConfigDialog_Zoom_DisplayName {
            get {
                // Independent lookup; it does not depend on the other dialog strings.
                return ResourceManager.GetString(StringTable.JuliaFractalEffect_ConfigDialog_Zoom_DisplayNameKey(), resourceCulture);
            }
        }
        
        internal static string JuliaFractalEffect_Name {
            get {
                return ResourceManager.GetString(StringTable.JuliaFractalEffect_NameKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap JuliaFractalEffectIcon {
            get {
                // Bitmap lookup with the usual cast rules: null passes through, other types throw.
                object obj = ResourceManager.GetObject(StringTable.JuliaFractalEffectIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LassoSelectTool_HelpText {
            get {
                // Help-text lookup; returned unchanged.
                return ResourceManager.GetString(StringTable.LassoSelectTool_HelpTextKey(), resourceCulture);
            }
        }
        
        internal static string LassoSelectTool_Name {
            get {
                return ResourceManager.GetString(StringTable.LassoSelectTool_NameKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] LassoSelectToolCursor {
            get {
                // Cursor data comes back as raw bytes; turning them into a cursor is left to the
                // caller.
                object obj = ResourceManager.GetObject(StringTable.LassoSelectToolCursorKey(), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] LassoSelectToolCursorMinus {
            get {
                // One of four lasso cursor byte arrays, each read under its own key, so they can
                // hold different data.
                object obj = ResourceManager.GetObject(StringTable.LassoSelectToolCursorMinusKey(), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] LassoSelectToolCursorMouseDown {
            get {
                // Same cast as the other byte-array getters; a stored object of another type
                // throws InvalidCastException.
                object obj = ResourceManager.GetObject(StringTable.LassoSelectToolCursorMouseDownKey(), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] LassoSelectToolCursorPlus {
            get {
                // Last of the lasso cursor arrays; like the others it is looked up again on every
                // read.
                object obj = ResourceManager.GetObject(StringTable.LassoSelectToolCursorPlusKey(), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LassoSelectToolIcon {
            get {
                // Bitmap lookup for the lasso tool.
                object obj = ResourceManager.GetObject(StringTable.LassoSelectToolIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LaunchLink_Error {
            get {
                // Plain error text; separate from the _Format variant below.
                return ResourceManager.GetString(StringTable.LaunchLink_ErrorKey(), resourceCulture);
            }
        }
        
        internal static string LaunchLink_Error_Format {
            get {
                // Reads its own key; the getter applies no formatting despite the suffix.
                return ResourceManager.GetString(StringTable.LaunchLink_Error_FormatKey(), resourceCulture);
            }
        }
        
        internal static string Layer_Background_Name {
            get {
                // Returns whatever text is stored under this key; the value changes with
                // resourceCulture.
                return ResourceManager.GetString(StringTable.Layer_Background_NameKey(), resourceCulture);
            }
        }
        
        internal static string Layer_Properties_IsBackground_Name {
            get {
                return ResourceManager.GetString(StringTable.Layer_Properties_IsBackground_NameKey(), resourceCulture);
            }
        }
        
        internal static string Layer_Properties_Name_Name {
            get {
                // The doubled word in this name is used as it stands; what matters for lookup is
                // the key its StringTable method returns.
                return ResourceManager.GetString(StringTable.Layer_Properties_Name_NameKey(), resourceCulture);
            }
        }
        
        internal static string Layer_Properties_Opacity_Name {
            get {
                return ResourceManager.GetString(StringTable.Layer_Properties_Opacity_NameKey(), resourceCulture);
            }
        }
        
        internal static string Layer_Properties_Visible_Name {
            get {
                return ResourceManager.GetString(StringTable.Layer_Properties_Visible_NameKey(), resourceCulture);
            }
        }
        
        internal static string LayerForm_AddNewLayerButton_ToolTipText {
            get {
                // First of several layer-form tooltip strings; each getter is self-contained.
                return ResourceManager.GetString(StringTable.LayerForm_AddNewLayerButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LayerForm_DeleteLayerButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LayerForm_DeleteLayerButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LayerForm_DuplicateLayerButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LayerForm_DuplicateLayerButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LayerForm_MergeLayerDownButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LayerForm_MergeLayerDownButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LayerForm_MoveLayerDownButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LayerForm_MoveLayerDownButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LayerForm_MoveLayerUpButton_ToolTipText {
            get {
                // Independent from the move-down tooltip above despite the matching shape.
                return ResourceManager.GetString(StringTable.LayerForm_MoveLayerUpButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LayerForm_PropertiesButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LayerForm_PropertiesButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LayerForm_Text {
            get {
                // Plain string lookup, returned unchanged.
                return ResourceManager.GetString(StringTable.LayerForm_TextKey(), resourceCulture);
            }
        }
        
        internal static string LayerPropertiesDialog_GeneralHeader_Text {
            get {
                // First of the layer-properties dialog strings; each reads a separate key.
                return ResourceManager.GetString(StringTable.LayerPropertiesDialog_GeneralHeader_TextKey(), resourceCulture);
            }
        }
        
        internal static string LayerPropertiesDialog_NameLabel_Text {
            get {
                return ResourceManager.GetString(StringTable.LayerPropertiesDialog_NameLabel_TextKey(), resourceCulture);
            }
        }
        
        internal static string LayerPropertiesDialog_Text {
            get {
                return ResourceManager.GetString(StringTable.LayerPropertiesDialog_TextKey(), resourceCulture);
            }
        }
        
        internal static string LayerPropertiesDialog_VisibleCheckBox_Text {
            get {
                // Same GetString pattern; no caching or fallback.
                return ResourceManager.GetString(StringTable.LayerPropertiesDialog_VisibleCheckBox_TextKey(), resourceCulture);
            }
        }
        
        internal static string LayerPropertyChanging_HistoryMementoNameFormat {
            get {
                // The name suggests a format string, but this getter only fetches text and never
                // formats it.
                return ResourceManager.GetString(StringTable.LayerPropertyChanging_HistoryMementoNameFormatKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Layout_Edit_16 {
            get {
                // Bitmap lookup; the number in the name is part of the identifier only.
                object obj = ResourceManager.GetObject(StringTable.Layout_Edit_16Key(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LevelsEffect {
            get {
                // Bitmap lookup under a key separate from LevelsEffect_Name below.
                object obj = ResourceManager.GetObject(StringTable.LevelsEffectKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LevelsEffect_Name {
            get {
                // Plain string lookup.
                return ResourceManager.GetString(StringTable.LevelsEffect_NameKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_AutoButton_Text {
            get {
                // Start of a long run of levels-dialog strings; they differ only in key method.
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_AutoButton_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_AutoButton_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_AutoButton_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_BlueMaskCheckBox_Text {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_BlueMaskCheckBox_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_BlueMaskCheckBox_ToolTipText {
            get {
                // Each tooltip has its own key, so the blue, green and red mask tooltips are read
                // independently.
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_BlueMaskCheckBox_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_GreenMaskCheckBox_Text {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_GreenMaskCheckBox_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_GreenMaskCheckBox_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_GreenMaskCheckBox_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_HistogramInput_ToolTipText {
            get {
                // Independent from the output histogram tooltip; each calls its own key method.
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_HistogramInput_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_HistogramOutput_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_HistogramOutput_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_InputGroupBox_Text {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_InputGroupBox_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_InputHistogramGroupBox_Text {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_InputHistogramGroupBox_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_OutputGammaUpDown_ToolTipText {
            get {
                // Returns the stored tooltip text unchanged.
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_OutputGammaUpDown_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_OutputGroupBox_Text {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_OutputGroupBox_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_OutputHistogramGroupBox_Text {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_OutputHistogramGroupBox_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_RedMaskCheckBox_Text {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_RedMaskCheckBox_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_RedMaskCheckBox_ToolTipText {
            get {
                // Same as the other mask tooltips: one key, one GetString call per read.
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_RedMaskCheckBox_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_ResetButton_Text {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_ResetButton_TextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_SwatchInHigh_ToolTipText {
            get {
                // First of four swatch tooltips; none depends on another.
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_SwatchInHigh_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_SwatchInLow_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_SwatchInLow_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_SwatchOutHigh_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_SwatchOutHigh_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_SwatchOutLow_ToolTipText {
            get {
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_SwatchOutLow_ToolTipTextKey(), resourceCulture);
            }
        }
        
        internal static string LevelsEffectConfigDialog_Text {
            get {
                // Last levels-dialog string; same pattern as the rest of the run.
                return ResourceManager.GetString(StringTable.LevelsEffectConfigDialog_TextKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LinearClampedGradientIcon {
            get {
                // Bitmap lookup; a non-Bitmap stored object throws on the next line.
                object obj = ResourceManager.GetObject(StringTable.LinearClampedGradientIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LinearDiamondGradientIcon {
            get {
                // Separate key from the other gradient icons, so each icon is fetched
                // independently.
                object obj = ResourceManager.GetObject(StringTable.LinearDiamondGradientIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LinearReflectedGradientIcon {
            get {
                // Same cast rules as the other gradient icons.
                object obj = ResourceManager.GetObject(StringTable.LinearReflectedGradientIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LineCap2_Arrow {
            get {
                // First of four line-cap strings; each reads its own key.
                return ResourceManager.GetString(StringTable.LineCap2_ArrowKey(), resourceCulture);
            }
        }
        
        internal static string LineCap2_ArrowFilled {
            get {
                return ResourceManager.GetString(StringTable.LineCap2_ArrowFilledKey(), resourceCulture);
            }
        }
        
        internal static string LineCap2_Flat {
            get {
                return ResourceManager.GetString(StringTable.LineCap2_FlatKey(), resourceCulture);
            }
        }
        
        internal static string LineCap2_Rounded {
            get {
                // Returns the stored text unchanged.
                return ResourceManager.GetString(StringTable.LineCap2_RoundedKey(), resourceCulture);
            }
        }
        
        internal static string LineTool_CurvingHelpText {
            get {
                // Line-tool help text; separate from the pre-curve text further down.
                return ResourceManager.GetString(StringTable.LineTool_CurvingHelpTextKey(), resourceCulture);
            }
        }
        
        internal static string LineTool_HelpText {
            get {
                return ResourceManager.GetString(StringTable.LineTool_HelpTextKey(), resourceCulture);
            }
        }
        
        internal static string LineTool_Name {
            get {
                return ResourceManager.GetString(StringTable.LineTool_NameKey(), resourceCulture);
            }
        }
        
        internal static string LineTool_PreCurveHelpText {
            get {
                return ResourceManager.GetString(StringTable.LineTool_PreCurveHelpTextKey(), resourceCulture);
            }
        }
        
        internal static string LineTool_StatusText_Format {
            get {
                // The _Format suffix is only part of the name; the raw text is returned.
                return ResourceManager.GetString(StringTable.LineTool_StatusText_FormatKey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] LineToolCursor {
            get {
                // Cursor bytes are returned raw; a stored object of another type throws
                // InvalidCastException.
                object obj = ResourceManager.GetObject(StringTable.LineToolCursorKey(), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LineToolIcon {
            get {
                // Bitmap lookup with the usual fetch-then-cast steps.
                object obj = ResourceManager.GetObject(StringTable.LineToolIconKey(), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LoadImage_Error_ArgumentException {
            get {
                // First of a run of load-error strings; this code does not map any exception to
                // them and only fetches text by key.
                return ResourceManager.GetString(StringTable.LoadImage_Error_ArgumentExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_BlankFileName {
            get {
                // Independent lookup; returned unchanged.
                return ResourceManager.GetString(StringTable.LoadImage_Error_BlankFileNameKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_DirectoryNotFoundException {
            get {
                return ResourceManager.GetString(StringTable.LoadImage_Error_DirectoryNotFoundExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_Exception {
            get {
                return ResourceManager.GetString(StringTable.LoadImage_Error_ExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_FileNotFoundException {
            get {
                return ResourceManager.GetString(StringTable.LoadImage_Error_FileNotFoundExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_ImageTypeNotRecognized {
            get {
                return ResourceManager.GetString(StringTable.LoadImage_Error_ImageTypeNotRecognizedKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_InvalidFileName_Format {
            get {
                // Returned unformatted despite the _Format suffix.
                return ResourceManager.GetString(StringTable.LoadImage_Error_InvalidFileName_FormatKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_IOException {
            get {
                return ResourceManager.GetString(StringTable.LoadImage_Error_IOExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_OutOfMemoryException {
            get {
                // Reads its own key; shares nothing with the other load-error strings beyond the
                // manager and culture.
                return ResourceManager.GetString(StringTable.LoadImage_Error_OutOfMemoryExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_PathTooLongException {
            get {
                return ResourceManager.GetString(StringTable.LoadImage_Error_PathTooLongExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_SecurityException {
            get {
                return ResourceManager.GetString(StringTable.LoadImage_Error_SecurityExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_SerializationException {
            get {
                return ResourceManager.GetString(StringTable.LoadImage_Error_SerializationExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadImage_Error_UnauthorizedAccessException {
            get {
                // Last load-error string; same one-call pattern.
                return ResourceManager.GetString(StringTable.LoadImage_Error_UnauthorizedAccessExceptionKey(), resourceCulture);
            }
        }
        
        internal static string LoadingDocument {
            get {
                // Last property in the class; like every string getter here, it looks up its text
                // again on each read.
                return ResourceManager.GetString(StringTable.LoadingDocumentKey(), resourceCulture);
            }
        }
    }
}
