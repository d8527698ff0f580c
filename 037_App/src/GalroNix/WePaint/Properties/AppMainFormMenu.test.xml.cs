#pragma warning disable 1591

namespace GalroNix.WePaint.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        /// <summary>
        /// The resource keys are dotted, and each property name turns every dot into an underscore,
        /// so the key MagicWandTool.HelpText becomes the property MagicWandTool_HelpText.
        /// </summary>
        internal static string MagicWandTool_HelpText {
            get {
                // GetString returns null when no culture in the fallback chain holds this key, so
                // callers must cope with a null result. It throws InvalidOperationException if the
                // stored value is not a string.
                return ResourceManager.GetString("MagicWandTool.HelpText", resourceCulture);
            }
        }
        
        /// <summary>
        /// When the active culture has no entry of its own for this key, the lookup falls back
        /// through the parent cultures to the neutral resources before it returns null.
        /// </summary>
        internal static string MagicWandTool_Name {
            get {
                return ResourceManager.GetString("MagicWandTool.Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cursor comes back as a raw byte array rather than a cursor object, and the caller
        /// must turn the bytes into something usable.
        /// </summary>
        internal static byte[] MagicWandToolCursor {
            get {
                // GetObject returns the stored object untyped, or null when no entry with this key
                // exists.
                object obj = ResourceManager.GetObject("MagicWandToolCursor", resourceCulture);
                // The cast lets a null through unchanged, but it throws InvalidCastException if
                // the entry under this key holds anything other than a byte array.
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// This is the same lookup as MagicWandToolCursor with the Minus key; the three cursor
        /// properties differ only in the key string they pass.
        /// </summary>
        internal static byte[] MagicWandToolCursorMinus {
            get {
                object obj = ResourceManager.GetObject("MagicWandToolCursorMinus", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// This is the Plus variant of the cursor bytes; like its siblings, it returns whatever
        /// single array the resource holds, with no size or format check.
        /// </summary>
        internal static byte[] MagicWandToolCursorPlus {
            get {
                object obj = ResourceManager.GetObject("MagicWandToolCursorPlus", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// The key here equals the property name exactly, unlike the string entries, which use
        /// dotted keys.
        /// </summary>
        internal static global::System.Drawing.Bitmap MagicWandToolIcon {
            get {
                // Because resourceCulture is passed, an image can be localized like any string;
                // the neutral image is used when no culture-specific one is stored.
                object obj = ResourceManager.GetObject("MagicWandToolIcon", resourceCulture);
                // If the stored entry has another type, such as an Icon or a byte array, this cast
                // throws InvalidCastException at the call site.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The format text comes back unformatted, so filling in any placeholders is up to the
        /// caller; if a null result were passed as the format to string.Format, that call would
        /// throw ArgumentNullException.
        /// </summary>
        internal static string MainForm_Title_Format_Minimized {
            get {
                return ResourceManager.GetString("MainForm.Title.Format.Minimized", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the counterpart of the minimized title format; the two keys differ only in their
        /// last segment, Normal versus Minimized.
        /// </summary>
        internal static string MainForm_Title_Format_Normal {
            get {
                return ResourceManager.GetString("MainForm.Title.Format.Normal", resourceCulture);
            }
        }

        /// <summary>
        /// The caption text is read from the resources on every access, because nothing in this
        /// class stores it.
        /// </summary>
        internal static string MainToolBarForm_Text {
            get {
                return ResourceManager.GetString("MainToolBarForm.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The Mandelbrot configuration labels share one key pattern,
        /// MandelbrotFractalEffect.ConfigDialog.&lt;Setting&gt;.DisplayName, and Angle is the
        /// setting segment here.
        /// </summary>
        internal static string MandelbrotFractalEffect_ConfigDialog_Angle_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect.ConfigDialog.Angle.DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Factor label uses the same key pattern; if the key is renamed in the resource file
        /// and this literal is not updated, the getter returns null.
        /// </summary>
        internal static string MandelbrotFractalEffect_ConfigDialog_Factor_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect.ConfigDialog.Factor.DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry ends in Description rather than DisplayName, so it is a separate resource
        /// from any display name for the same setting.
        /// </summary>
        internal static string MandelbrotFractalEffect_ConfigDialog_InvertColors_Description {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect.ConfigDialog.InvertColors.Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// Offset uses the DisplayName pattern again; the key literal here is all that ties this
        /// property to its resource entry.
        /// </summary>
        internal static string MandelbrotFractalEffect_ConfigDialog_Offset_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect.ConfigDialog.Offset.DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Quality follows the same DisplayName key form as Angle, Factor, Offset and Zoom.
        /// </summary>
        internal static string MandelbrotFractalEffect_ConfigDialog_Quality_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect.ConfigDialog.Quality.DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of these dialog strings is looked up on its own, so a missing entry leaves only its
        /// own label null.
        /// </summary>
        internal static string MandelbrotFractalEffect_ConfigDialog_Zoom_DisplayName {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect.ConfigDialog.Zoom.DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key MandelbrotFractalEffect.Name is the only Mandelbrot key without the ConfigDialog
        /// segment.
        /// </summary>
        internal static string MandelbrotFractalEffect_Name {
            get {
                return ResourceManager.GetString("MandelbrotFractalEffect.Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other Bitmap getters, this one passes a missing entry through the cast as a
        /// null Bitmap rather than throwing.
        /// </summary>
        internal static global::System.Drawing.Bitmap MandelbrotFractalEffectIcon {
            get {
                object obj = ResourceManager.GetObject("MandelbrotFractalEffectIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Each measurement unit has four entries, keyed MeasurementUnit.&lt;Unit&gt; plus an
        /// optional suffix: the bare name, Abbreviation, Plural and Ratio; this is the bare
        /// Centimeter name.
        /// </summary>
        internal static string MeasurementUnit_Centimeter {
            get {
                return ResourceManager.GetString("MeasurementUnit.Centimeter", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key adds .Abbreviation to the unit key, which gives
        /// MeasurementUnit.Centimeter.Abbreviation.
        /// </summary>
        internal static string MeasurementUnit_Centimeter_Abbreviation {
            get {
                return ResourceManager.GetString("MeasurementUnit.Centimeter.Abbreviation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plural form is a separate entry, so a culture can give its own plural without
        /// touching the singular name.
        /// </summary>
        internal static string MeasurementUnit_Centimeter_Plural {
            get {
                return ResourceManager.GetString("MeasurementUnit.Centimeter.Plural", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ratio is stored and returned as text; this getter does not parse it, so any number
        /// conversion, with its culture-dependent decimal separator, is left to the caller.
        /// </summary>
        internal static string MeasurementUnit_Centimeter_Ratio {
            get {
                return ResourceManager.GetString("MeasurementUnit.Centimeter.Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Inch group matches the centimeter group key for key, with Inch in the unit segment.
        /// </summary>
        internal static string MeasurementUnit_Inch {
            get {
                return ResourceManager.GetString("MeasurementUnit.Inch", resourceCulture);
            }
        }
        
        /// <summary>
        /// This follows the same .Abbreviation suffix rule as centimeter.
        /// </summary>
        internal static string MeasurementUnit_Inch_Abbreviation {
            get {
                return ResourceManager.GetString("MeasurementUnit.Inch.Abbreviation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Inch plural uses the .Plural suffix under the Inch unit segment.
        /// </summary>
        internal static string MeasurementUnit_Inch_Plural {
            get {
                return ResourceManager.GetString("MeasurementUnit.Inch.Plural", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because resourceCulture is passed, a culture can override this ratio string just as it
        /// can the display names.
        /// </summary>
        internal static string MeasurementUnit_Inch_Ratio {
            get {
                return ResourceManager.GetString("MeasurementUnit.Inch.Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pixel group is the last unit group and has the same four-entry layout as centimeter
        /// and inch.
        /// </summary>
        internal static string MeasurementUnit_Pixel {
            get {
                return ResourceManager.GetString("MeasurementUnit.Pixel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pixel abbreviation uses the same suffix rule as the other two units.
        /// </summary>
        internal static string MeasurementUnit_Pixel_Abbreviation {
            get {
                return ResourceManager.GetString("MeasurementUnit.Pixel.Abbreviation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pixel plural uses the .Plural suffix under the Pixel unit segment.
        /// </summary>
        internal static string MeasurementUnit_Pixel_Plural {
            get {
                return ResourceManager.GetString("MeasurementUnit.Pixel.Plural", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pixel ratio comes back as raw text, like the other two ratio strings.
        /// </summary>
        internal static string MeasurementUnit_Pixel_Ratio {
            get {
                return ResourceManager.GetString("MeasurementUnit.Pixel.Ratio", resourceCulture);
            }
        }

        /// <summary>
        /// The median configuration labels use the key form
        /// MedianEffect.ConfigDialog.&lt;Label&gt;, which ends in Label instead of the DisplayName
        /// suffix the Mandelbrot entries use.
        /// </summary>
        internal static string MedianEffect_ConfigDialog_PercentileLabel {
            get {
                return ResourceManager.GetString("MedianEffect.ConfigDialog.PercentileLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The radius label uses the same ConfigDialog key form as the percentile label above.
        /// </summary>
        internal static string MedianEffect_ConfigDialog_RadiusLabel {
            get {
                return ResourceManager.GetString("MedianEffect.ConfigDialog.RadiusLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// MedianEffect.Name and MedianEffectIcon share the MedianEffect prefix, but the name uses
        /// a dotted key and the icon does not.
        /// </summary>
        internal static string MedianEffect_Name {
            get {
                return ResourceManager.GetString("MedianEffect.Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// The median icon is fetched by the undotted key MedianEffectIcon and cast to Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap MedianEffectIcon {
            get {
                object obj = ResourceManager.GetObject("MedianEffectIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Menu captions use the key form Menu.&lt;Menu&gt;.&lt;Item&gt;.Text, so
        /// Menu.Edit.Copy.Text maps to Menu_Edit_Copy_Text.
        /// </summary>
        internal static string Menu_Edit_Copy_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.Copy.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Edit_Cut_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.Cut.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Deselect caption follows the same Menu.Edit.&lt;Item&gt;.Text form as Copy.
        /// </summary>
        internal static string Menu_Edit_Deselect_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.Deselect.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Edit_EraseSelection_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.EraseSelection.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The shortcut display text is a separate entry from the caption; the lookup uses this
        /// literal, ShortcutKeysDisplayString, so it must equal the resource key exactly.
        /// </summary>
        internal static string Menu_Edit_FillSelection_ShortcutKeysDisplayString {
            get {
                return ResourceManager.GetString("Menu.Edit.FillSelection.ShortcutKeysDisplayString", resourceCulture);
            }
        }
        
        /// <summary>
        /// The fill selection caption is kept apart from its shortcut text above, so each can be
        /// localized on its own.
        /// </summary>
        internal static string Menu_Edit_FillSelection_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.FillSelection.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The invert selection caption is a separate Menu.Edit entry with no shortcut string in
        /// this class.
        /// </summary>
        internal static string Menu_Edit_InvertSelection_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.InvertSelection.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Edit_Paste_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.Paste.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment PasteInToNewImage is passed literally and must match the resource entry
        /// as it stands.
        /// </summary>
        internal static string Menu_Edit_PasteInToNewImage_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.PasteInToNewImage.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Edit_PasteInToNewLayer_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.PasteInToNewLayer.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Edit menu strings are looked up one by one, so if only one of them is translated,
        /// Undo and Redo can come from different cultures.
        /// </summary>
        internal static string Menu_Edit_Redo_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.Redo.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Edit_SelectAll_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.SelectAll.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The top-level Edit menu caption is keyed without an item segment, as Menu.Edit.Text.
        /// </summary>
        internal static string Menu_Edit_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Edit_Undo_Text {
            get {
                return ResourceManager.GetString("Menu.Edit.Undo.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The Effects menu caption is the only Effects entry here, with no item strings under it.
        /// </summary>
        internal static string Menu_Effects_Text {
            get {
                return ResourceManager.GetString("Menu.Effects.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The key Menu.File.Acquire.FromScannerOrCamera.Text sits one level below the Acquire
        /// submenu caption that follows.
        /// </summary>
        internal static string Menu_File_Acquire_FromScannerOrCamera_Text {
            get {
                return ResourceManager.GetString("Menu.File.Acquire.FromScannerOrCamera.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Acquire submenu caption, the parent of the scanner or camera item above.
        /// </summary>
        internal static string Menu_File_Acquire_Text {
            get {
                return ResourceManager.GetString("Menu.File.Acquire.Text", resourceCulture);
            }
        }
        
        internal static string Menu_File_Close_Text {
            get {
                return ResourceManager.GetString("Menu.File.Close.Text", resourceCulture);
            }
        }
        
        internal static string Menu_File_Exit_Text {
            get {
                return ResourceManager.GetString("Menu.File.Exit.Text", resourceCulture);
            }
        }
        
        internal static string Menu_File_New_Text {
            get {
                return ResourceManager.GetString("Menu.File.New.Text", resourceCulture);
            }
        }
        
        internal static string Menu_File_Open_Text {
            get {
                return ResourceManager.GetString("Menu.File.Open.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Recent-file list entries use Menu.File.OpenRecent.&lt;Entry&gt; keys with no trailing
        /// .Text, unlike most menu captions.
        /// </summary>
        internal static string Menu_File_OpenRecent_ClearThisList {
            get {
                return ResourceManager.GetString("Menu.File.OpenRecent.ClearThisList", resourceCulture);
            }
        }
        
        /// <summary>
        /// The placeholder for an empty recent list uses the same suffix-free key pattern as
        /// ClearThisList.
        /// </summary>
        internal static string Menu_File_OpenRecent_None {
            get {
                return ResourceManager.GetString("Menu.File.OpenRecent.None", resourceCulture);
            }
        }
        
        /// <summary>
        /// The caption of the recent files submenu itself uses the usual .Text suffix.
        /// </summary>
        internal static string Menu_File_OpenRecent_Text {
            get {
                return ResourceManager.GetString("Menu.File.OpenRecent.Text", resourceCulture);
            }
        }
        
        internal static string Menu_File_Print_Text {
            get {
                return ResourceManager.GetString("Menu.File.Print.Text", resourceCulture);
            }
        }
        
        internal static string Menu_File_Save_Text {
            get {
                return ResourceManager.GetString("Menu.File.Save.Text", resourceCulture);
            }
        }
        
        internal static string Menu_File_SaveAs_Text {
            get {
                return ResourceManager.GetString("Menu.File.SaveAs.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The top-level File menu caption is keyed Menu.File.Text, with no item segment.
        /// </summary>
        internal static string Menu_File_Text {
            get {
                return ResourceManager.GetString("Menu.File.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This caption pairs with MenuFileViewPluginLoadErrorsIcon further down; the two are
        /// looked up separately.
        /// </summary>
        internal static string Menu_File_ViewPluginLoadErrors_Text {
            get {
                return ResourceManager.GetString("Menu.File.ViewPluginLoadErrors.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The Help menu item captions follow, each under Menu.Help.&lt;Item&gt;.Text.
        /// </summary>
        internal static string Menu_Help_About_Text {
            get {
                return ResourceManager.GetString("Menu.Help.About.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_CheckForUpdates_Text {
            get {
                return ResourceManager.GetString("Menu.Help.CheckForUpdates.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_Donate_Text {
            get {
                return ResourceManager.GetString("Menu.Help.Donate.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_Forum_Text {
            get {
                return ResourceManager.GetString("Menu.Help.Forum.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_HelpTopics_Text {
            get {
                return ResourceManager.GetString("Menu.Help.HelpTopics.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every string here, the Language caption is resolved through resourceCulture, so it
        /// appears in the active UI language.
        /// </summary>
        internal static string Menu_Help_Language_Text {
            get {
                return ResourceManager.GetString("Menu.Help.Language.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment PdnSearch is used as it stands, and the property name carries it
        /// unchanged.
        /// </summary>
        internal static string Menu_Help_PdnSearch_Text {
            get {
                return ResourceManager.GetString("Menu.Help.PdnSearch.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_PdnWebsite_Text {
            get {
                return ResourceManager.GetString("Menu.Help.PdnWebsite.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_Plugins_Text {
            get {
                return ResourceManager.GetString("Menu.Help.Plugins.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_SendFeedback_Text {
            get {
                return ResourceManager.GetString("Menu.Help.SendFeedback.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The top-level Help caption sits among its items in this listing; the order of the
        /// properties has no effect on lookups.
        /// </summary>
        internal static string Menu_Help_Text {
            get {
                return ResourceManager.GetString("Menu.Help.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_Tutorials_Text {
            get {
                return ResourceManager.GetString("Menu.Help.Tutorials.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Help_Updates_Text {
            get {
                return ResourceManager.GetString("Menu.Help.Updates.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The Image menu captions begin here, keyed Menu.Image.&lt;Item&gt;.Text.
        /// </summary>
        internal static string Menu_Image_CanvasSize_Text {
            get {
                return ResourceManager.GetString("Menu.Image.CanvasSize.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Image_Crop_Text {
            get {
                return ResourceManager.GetString("Menu.Image.Crop.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Image_Flatten_Text {
            get {
                return ResourceManager.GetString("Menu.Image.Flatten.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Image_FlipHorizontal_Text {
            get {
                return ResourceManager.GetString("Menu.Image.FlipHorizontal.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Image_FlipVertical_Text {
            get {
                return ResourceManager.GetString("Menu.Image.FlipVertical.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Image_Resize_Text {
            get {
                return ResourceManager.GetString("Menu.Image.Resize.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Rotate submenu caption; the three specific rotations below have their own
        /// captions.
        /// </summary>
        internal static string Menu_Image_Rotate_Text {
            get {
                return ResourceManager.GetString("Menu.Image.Rotate.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Image_Rotate180_Text {
            get {
                return ResourceManager.GetString("Menu.Image.Rotate180.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment for this caption is Rotate90CCW, one letter away from the Rotate90CW key
        /// below.
        /// </summary>
        internal static string Menu_Image_Rotate90CCW_Text {
            get {
                return ResourceManager.GetString("Menu.Image.Rotate90CCW.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Image_Rotate90CW_Text {
            get {
                return ResourceManager.GetString("Menu.Image.Rotate90CW.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The top-level Image caption is keyed Menu.Image.Text.
        /// </summary>
        internal static string Menu_Image_Text {
            get {
                return ResourceManager.GetString("Menu.Image.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The Layers menu captions begin here, keyed Menu.Layers.&lt;Item&gt;.Text.
        /// </summary>
        internal static string Menu_Layers_AddNewLayer_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.AddNewLayer.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Adjustments caption sits in the Layers key space, as Menu.Layers.Adjustments.Text,
        /// and has no matching icon property in this class.
        /// </summary>
        internal static string Menu_Layers_Adjustments_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.Adjustments.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Layers_DeleteLayer_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.DeleteLayer.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Layers_DuplicateLayer_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.DuplicateLayer.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Layers_FlipHorizontal_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.FlipHorizontal.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Layers_FlipVertical_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.FlipVertical.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Layers_ImportFromFile_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.ImportFromFile.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Layers_LayerProperties_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.LayerProperties.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The merge layer down caption pairs with MenuLayersMergeLayerDownIcon.
        /// </summary>
        internal static string Menu_Layers_MergeLayerDown_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.MergeLayerDown.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The top-level Layers caption is keyed Menu.Layers.Text.
        /// </summary>
        internal static string Menu_Layers_Text {
            get {
                return ResourceManager.GetString("Menu.Layers.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The Tools menu captions use Menu.Tools.&lt;Item&gt;.Text, here
        /// Menu.Tools.AlphaBlending.Text.
        /// </summary>
        internal static string Menu_Tools_AlphaBlending_Text {
            get {
                return ResourceManager.GetString("Menu.Tools.AlphaBlending.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The antialiasing caption is a sibling of AlphaBlending under Menu.Tools.
        /// </summary>
        internal static string Menu_Tools_AntiAliasing_Text {
            get {
                return ResourceManager.GetString("Menu.Tools.AntiAliasing.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The top-level Tools caption is keyed Menu.Tools.Text.
        /// </summary>
        internal static string Menu_Tools_Text {
            get {
                return ResourceManager.GetString("Menu.Tools.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The View menu captions begin here, under Menu.View.&lt;Item&gt;.Text.
        /// </summary>
        internal static string Menu_View_ActualSize_Text {
            get {
                return ResourceManager.GetString("Menu.View.ActualSize.Text", resourceCulture);
            }
        }
        
        internal static string Menu_View_Grid_Text {
            get {
                return ResourceManager.GetString("Menu.View.Grid.Text", resourceCulture);
            }
        }
        
        internal static string Menu_View_Rulers_Text {
            get {
                return ResourceManager.GetString("Menu.View.Rulers.Text", resourceCulture);
            }
        }
        
        internal static string Menu_View_Text {
            get {
                return ResourceManager.GetString("Menu.View.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key reads ShortcutKeyDisplayString, with a singular Key, unlike the Edit menu
        /// entry; the lookup uses this literal, so it must equal the resource key.
        /// </summary>
        internal static string Menu_View_ZoomIn_ShortcutKeyDisplayString {
            get {
                return ResourceManager.GetString("Menu.View.ZoomIn.ShortcutKeyDisplayString", resourceCulture);
            }
        }
        
        /// <summary>
        /// The zoom in caption is a separate entry from its shortcut string above.
        /// </summary>
        internal static string Menu_View_ZoomIn_Text {
            get {
                return ResourceManager.GetString("Menu.View.ZoomIn.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The zoom out shortcut text uses the same singular-Key spelling as zoom in.
        /// </summary>
        internal static string Menu_View_ZoomOut_ShortcutKeyDisplayString {
            get {
                return ResourceManager.GetString("Menu.View.ZoomOut.ShortcutKeyDisplayString", resourceCulture);
            }
        }
        
        internal static string Menu_View_ZoomOut_Text {
            get {
                return ResourceManager.GetString("Menu.View.ZoomOut.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This caption pairs with MenuViewZoomToSelectionIcon at the end of the class.
        /// </summary>
        internal static string Menu_View_ZoomToSelection_Text {
            get {
                return ResourceManager.GetString("Menu.View.ZoomToSelection.Text", resourceCulture);
            }
        }
        
        internal static string Menu_View_ZoomToWindow_Text {
            get {
                return ResourceManager.GetString("Menu.View.ZoomToWindow.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The Window menu captions begin here, keyed Menu.Window.&lt;Item&gt;.Text.
        /// </summary>
        internal static string Menu_Window_Colors_Text {
            get {
                return ResourceManager.GetString("Menu.Window.Colors.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Window_History_Text {
            get {
                return ResourceManager.GetString("Menu.Window.History.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Window_Layers_Text {
            get {
                return ResourceManager.GetString("Menu.Window.Layers.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Window_NextTab_Text {
            get {
                return ResourceManager.GetString("Menu.Window.NextTab.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment OpenMdiList is used as it stands.
        /// </summary>
        internal static string Menu_Window_OpenMdiList_Text {
            get {
                return ResourceManager.GetString("Menu.Window.OpenMdiList.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Window_PreviousTab_Text {
            get {
                return ResourceManager.GetString("Menu.Window.PreviousTab.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Window_ResetWindowLocations_Text {
            get {
                return ResourceManager.GetString("Menu.Window.ResetWindowLocations.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The top-level Window caption is keyed Menu.Window.Text.
        /// </summary>
        internal static string Menu_Window_Text {
            get {
                return ResourceManager.GetString("Menu.Window.Text", resourceCulture);
            }
        }
        
        internal static string Menu_Window_Tools_Text {
            get {
                return ResourceManager.GetString("Menu.Window.Tools.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last string property; every property after it returns a Bitmap.
        /// </summary>
        internal static string Menu_Window_Translucent_Text {
            get {
                return ResourceManager.GetString("Menu.Window.Translucent.Text", resourceCulture);
            }
        }

        /// <summary>
        /// The menu icons start here, keyed by their property names with no dots, such as
        /// MenuEditCopyIcon.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuEditCopyIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditCopyIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditCutIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditCutIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditDeselectIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditDeselectIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditEraseSelectionIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditEraseSelectionIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditFillSelectionIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditFillSelectionIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditInvertSelectionIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditInvertSelectionIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditPasteIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditPasteIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This icon goes with the Menu.Edit.PasteInToNewImage.Text caption, though the two are
        /// separate lookups.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuEditPasteInToNewImageIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditPasteInToNewImageIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditPasteInToNewLayerIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditPasteInToNewLayerIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditRedoIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditRedoIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuEditSelectAllIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditSelectAllIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The undo icon is the last of the Edit menu images.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuEditUndoIcon {
            get {
                object obj = ResourceManager.GetObject("MenuEditUndoIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The File menu icons begin here; this clipboard icon has no caption property in this
        /// class.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuFileAcquireFromClipboardIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFileAcquireFromClipboardIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This icon pairs with Menu_File_Acquire_FromScannerOrCamera_Text.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuFileAcquireFromScannerOrCameraIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFileAcquireFromScannerOrCameraIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuFileCloseIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFileCloseIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuFileNewIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFileNewIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuFileOpenIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFileOpenIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuFilePrintIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFilePrintIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuFileSaveAsIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFileSaveAsIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuFileSaveIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFileSaveIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The plugin load errors icon is the last of the File menu images.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuFileViewPluginLoadErrorsIcon {
            get {
                object obj = ResourceManager.GetObject("MenuFileViewPluginLoadErrorsIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The Help menu icons begin here.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuHelpAboutIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpAboutIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuHelpCheckForUpdatesIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpCheckForUpdatesIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuHelpDonateIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpDonateIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuHelpForumIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpForumIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuHelpHelpTopicsIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpHelpTopicsIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuHelpLanguageIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpLanguageIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The icon key MenuHelpPdnSearchIcon uses the same PdnSearch segment as its caption.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuHelpPdnSearchIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpPdnSearchIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuHelpPdnWebsiteIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpPdnWebsiteIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuHelpPluginsIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpPluginsIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuHelpSendFeedbackIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpSendFeedbackIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The tutorials icon is the last of the Help images.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuHelpTutorialsIcon {
            get {
                object obj = ResourceManager.GetObject("MenuHelpTutorialsIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The Image menu icons begin here; the Rotate submenu caption has no icon of its own, but
        /// each of the three rotations has one.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuImageCanvasSizeIcon {
            get {
                object obj = ResourceManager.GetObject("MenuImageCanvasSizeIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuImageCropIcon {
            get {
                object obj = ResourceManager.GetObject("MenuImageCropIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuImageFlattenIcon {
            get {
                object obj = ResourceManager.GetObject("MenuImageFlattenIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuImageFlipHorizontalIcon {
            get {
                object obj = ResourceManager.GetObject("MenuImageFlipHorizontalIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuImageFlipVerticalIcon {
            get {
                object obj = ResourceManager.GetObject("MenuImageFlipVerticalIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuImageResizeIcon {
            get {
                object obj = ResourceManager.GetObject("MenuImageResizeIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuImageRotate180Icon {
            get {
                object obj = ResourceManager.GetObject("MenuImageRotate180Icon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The CCW and CW keys differ by one letter, so mixing them up returns the wrong image
        /// rather than null.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuImageRotate90CCWIcon {
            get {
                object obj = ResourceManager.GetObject("MenuImageRotate90CCWIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuImageRotate90CWIcon {
            get {
                object obj = ResourceManager.GetObject("MenuImageRotate90CWIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The Layers menu icons begin here.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuLayersAddNewLayerIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersAddNewLayerIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuLayersDeleteLayerIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersDeleteLayerIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuLayersDuplicateLayerIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersDuplicateLayerIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuLayersFlipHorizontalIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersFlipHorizontalIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuLayersFlipVerticalIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersFlipVerticalIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuLayersImportFromFileIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersImportFromFileIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuLayersLayerPropertiesIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersLayerPropertiesIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The merge down icon goes with the Menu.Layers.MergeLayerDown.Text caption.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuLayersMergeLayerDownIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersMergeLayerDownIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The move layer down and move layer up entries have no caption properties in this class;
        /// only their images are looked up here.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuLayersMoveLayerDownIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersMoveLayerDownIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The move layer up icon follows the same pattern as move layer down.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuLayersMoveLayerUpIcon {
            get {
                object obj = ResourceManager.GetObject("MenuLayersMoveLayerUpIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The View menu icons are the last group of images.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuViewActualSizeIcon {
            get {
                object obj = ResourceManager.GetObject("MenuViewActualSizeIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuViewGridIcon {
            get {
                object obj = ResourceManager.GetObject("MenuViewGridIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuViewRulersIcon {
            get {
                object obj = ResourceManager.GetObject("MenuViewRulersIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// If the entry is missing, this property returns null, as every GetObject-based property
        /// here does.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuViewZoomInIcon {
            get {
                object obj = ResourceManager.GetObject("MenuViewZoomInIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MenuViewZoomOutIcon {
            get {
                object obj = ResourceManager.GetObject("MenuViewZoomOutIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the final property; another one would follow the same getter shape, with a new
        /// key and cast type.
        /// </summary>
        internal static global::System.Drawing.Bitmap MenuViewZoomToSelectionIcon {
            get {
                object obj = ResourceManager.GetObject("MenuViewZoomToSelectionIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
