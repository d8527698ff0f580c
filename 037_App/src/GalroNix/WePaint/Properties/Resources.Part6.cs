/*
 * Exposes localized text, images and raw cursor bytes as static read-only properties. Each
 * property gets its key from a StringTable method and asks the shared ResourceManager for that key
 * under resourceCulture. String properties return ResourceManager.GetString as is, while Bitmap
 * and byte[] properties fetch an untyped object with GetObject and cast it to the declared type.
 * Nothing is cached here, so every read repeats the lookup and reflects whatever culture and
 * resource set the manager resolves at that moment. No text is formatted in this code: templates
 * come back raw and any argument substitution happens in the caller.
 */
namespace GalroNix.WePaint.Properties
{
    using System.Drawing;
    using global::Strings;

    internal partial class Resources
    {
        /// <summary>
        /// Like each string accessor in this class, this one gets its lookup name from a
        /// StringTable method on every read. The key is therefore whatever that method returns, not
        /// the property name, and renaming the property does not change which resource is read.
        /// </summary>
        internal static string ResizeDialog_PrintSizeHeader_Text
        {
            get
            {
                // GetString returns null when neither the resolved culture nor any fallback
                // culture holds this key. It throws MissingManifestResourceException when no
                // usable resource set exists at all. Callers must be ready for both outcomes.
                return ResourceManager.GetString(StringTable.ResizeDialogPrintSizeHeaderTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The resample-method strings are independent lookups. Nothing in these getters ties them
        /// to an enum or a fixed order, so any list built from them takes its order from the code
        /// that reads them.
        /// </summary>
        internal static string ResizeDialog_ResampleMethod_Bicubic
        {
            get
            {
                // Culture fallback decides which text comes back. With resourceCulture set to
                // de-AT, the manager tries de-AT, then de, then the neutral resources, and returns
                // the first match for this key.
                return ResourceManager.GetString(StringTable.ResizeDialogResampleMethodBicubicKey(), resourceCulture);
            }
        }

        internal static string ResizeDialog_ResampleMethod_Bilinear
        {
            get
            {
                // When resourceCulture is null, ResourceManager uses the calling thread's
                // CurrentUICulture. Changing that culture between two reads can therefore make the
                // same property return different text.
                return ResourceManager.GetString(StringTable.ResizeDialogResampleMethodBilinearKey(), resourceCulture);
            }
        }

        internal static string ResizeDialog_ResampleMethod_NearestNeighbor
        {
            get
            {
                // Each read performs a fresh lookup through the manager. Holding the returned
                // string keeps the text for the culture that was active when it was read, even if
                // the culture changes later.
                return ResourceManager.GetString(StringTable.ResizeDialogResampleMethodNearestNeighborKey(), resourceCulture);
            }
        }

        internal static string ResizeDialog_ResampleMethod_SuperSampling
        {
            get
            {
                // The property has no setter and no backing field, so the text can only be changed
                // through the resource data, not at run time through this class.
                return ResourceManager.GetString(StringTable.ResizeDialogResampleMethodSuperSamplingKey(), resourceCulture);
            }
        }

        internal static string ResizeDialog_ResamplingLabel_Text
        {
            get
            {
                // This returns a plain label string with no placeholders expected by this code,
                // and it is passed on without any trimming or other adjustment.
                return ResourceManager.GetString(StringTable.ResizeDialogResamplingLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The template comes back unformatted. If a caller passes it to string.Format with too few
        /// arguments, for example a template containing {1} with only one argument, string.Format
        /// throws FormatException.
        /// </summary>
        internal static string ResizeDialog_ResizedImageHeader_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.ResizeDialogResizedImageHeaderTextFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// A null result is possible when the key is absent from every culture tried, so code that
        /// measures or concatenates this text should not assume it is non-null.
        /// </summary>
        internal static string ResizeDialog_ResolutionLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.ResizeDialogResolutionLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the same GetString path as the other dialog strings. Only the key method
        /// differs, so an error in this text comes from the resource data, not from this getter.
        /// </summary>
        internal static string ResizeDialog_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.ResizeDialogTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// GetObject returns the stored value typed as object, and the cast that follows fixes what
        /// callers see. A Bitmap passes through, an absent key yields null, and any other stored
        /// type throws InvalidCastException.
        /// </summary>
        internal static Bitmap Restore_Session_32
        {
            get
            {
                // The object is fetched under resourceCulture, so an image resource can be
                // localized in the same way as a string. A culture without its own copy falls back
                // to the neutral image.
                object obj = ResourceManager.GetObject(StringTable.RestoreSession32Key(), resourceCulture);
                // A direct cast is used instead of "as", so a wrongly typed resource shows up here
                // as InvalidCastException rather than later as an unexplained null.
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// This size uses its own key, separate from the 32 variant. A lookup for one size never
        /// returns the other, and each can be present or absent on its own.
        /// </summary>
        internal static Bitmap Restore_Session_64
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.RestoreSession64Key(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// The same GetObject-and-cast pattern as the other Bitmap properties applies here: a null
        /// result means the key was not found in any culture the manager tried.
        /// </summary>
        internal static Bitmap RightArrowBlue
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.RightArrowBlueKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// The rotate-action labels are fetched one at a time under the current culture. None
        /// depends on another, so they can be read in any order.
        /// </summary>
        internal static string RotateAction_180
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateAction180Key(), resourceCulture);
            }
        }

        /// <summary>
        /// This is a separate key from the clockwise and 180 variants, so localizing one of these
        /// labels does not affect the others.
        /// </summary>
        internal static string RotateAction_90CCW
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateAction90CCWKey(), resourceCulture);
            }
        }

        internal static string RotateAction_90CW
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateAction90CWKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The name is returned as a raw template. Filling in its placeholders, such as a rotation
        /// label taken from the neighbouring properties, is done by whoever formats it, not here.
        /// </summary>
        internal static string RotateAction_HistoryMementoName_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateActionHistoryMementoNameFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// A plain name string comes back exactly as stored for the resolved culture, with nothing
        /// appended or substituted by this getter.
        /// </summary>
        internal static string RotateAction_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateActionNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The result is null when the key is missing, so using this as a display name or
        /// dictionary key needs a null check in the caller.
        /// </summary>
        internal static string RotateZoomEffect_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The config-dialog labels that follow each make their own ResourceManager call. A form
        /// reading many of them pays one lookup per property read.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_AngleLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogAngleLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// Header text is read under resourceCulture like the labels around it, so a dialog built
        /// before a culture change keeps its earlier text until it reads these properties again.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_FineTuningHeader_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogFineTuningHeaderTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is independent of the roll and zoom headers. Each header has its own key method,
        /// and one missing header does not stop the others from resolving.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_HeaderPan_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogHeaderPanTextKey(), resourceCulture);
            }
        }

        internal static string RotateZoomEffectConfigDialog_HeaderRoll_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogHeaderRollTextKey(), resourceCulture);
            }
        }

        internal static string RotateZoomEffectConfigDialog_HeaderZoom_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogHeaderZoomTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// Checkbox captions are returned as stored. Any mnemonic marker in the text is interpreted
        /// by the control that displays it, not by this getter.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_KeepBackgroundCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogKeepBackgroundCheckBoxTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The pan reset text uses its own key, distinct from the roll and zoom reset texts, even
        /// if the stored words happen to be the same.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_PanResetButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogPanResetButtonTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The X and Y labels use separate keys, so each can be translated separately, and a
        /// missing Y label still leaves the X label resolvable.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_PanXLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogPanXLabelTextKey(), resourceCulture);
            }
        }

        internal static string RotateZoomEffectConfigDialog_PanYLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogPanYLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// A reset-all caption read here does not itself reset anything. It is only the text for
        /// the resolved culture.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_ResetAllButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogResetAllButtonTextKey(), resourceCulture);
            }
        }

        internal static string RotateZoomEffectConfigDialog_RollResetButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogRollResetButtonTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the same null-on-missing and exception-on-missing-resource-set behavior as every
        /// other GetString call in this class.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_TileSourceCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogTileSourceCheckBoxTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// Twist angle and twist radius are two distinct lookups, so their order of reading makes
        /// no difference to the result.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_TwistAngleLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogTwistAngleLabelTextKey(), resourceCulture);
            }
        }

        internal static string RotateZoomEffectConfigDialog_TwistRadiusLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogTwistRadiusLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The value is a format template returned without arguments applied. A zoom value, for
        /// example, would have to be inserted by the caller through string.Format or a similar
        /// call.
        /// </summary>
        internal static string RotateZoomEffectConfigDialog_ZoomLabel_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogZoomLabelTextFormatKey(), resourceCulture);
            }
        }

        internal static string RotateZoomEffectConfigDialog_ZoomResetButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.RotateZoomEffectConfigDialogZoomResetButtonTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is cast to Bitmap. If the stored resource is an Icon or any non-Bitmap type, the
        /// cast throws InvalidCastException on every read.
        /// </summary>
        internal static Bitmap RotateZoomIcon
        {
            get
            {
                // The key comes from a dedicated StringTable method, so the image read depends on
                // that method's return value, not on the property name RotateZoomIcon.
                object obj = ResourceManager.GetObject(StringTable.RotateZoomIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// Help text comes back as a single string, and any line structure inside it is exactly as
        /// stored for the resolved culture.
        /// </summary>
        internal static string RoundedRectangleTool_HelpText
        {
            get
            {
                return ResourceManager.GetString(StringTable.RoundedRectangleToolHelpTextKey(), resourceCulture);
            }
        }

        internal static string RoundedRectangleTool_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.RoundedRectangleToolNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This template is returned raw. The number and meaning of its placeholders are set by the
        /// stored text and must match the arguments the caller supplies.
        /// </summary>
        internal static string RoundedRectangleTool_StatusText_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.RoundedRectangleToolStatusTextFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This returns raw bytes rather than a Cursor object. Turning them into a usable cursor is
        /// left to the caller, and a null result means the key was absent.
        /// </summary>
        internal static byte[] RoundedRectangleToolCursor
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.RoundedRectangleToolCursorKey(), resourceCulture);
                // Only a stored byte[] passes this cast. If the resource were held as a stream or
                // an image, GetObject would return that type and the cast would throw
                // InvalidCastException.
                return (byte[])obj;
            }
        }

        /// <summary>
        /// The tool's icon and cursor are fetched through different key methods and cast to
        /// different types, so they cannot be swapped without changing these getters.
        /// </summary>
        internal static Bitmap RoundedRectangleToolIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.RoundedRectangleToolIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// This overwrite confirmation template has no arguments applied. A file name or path, if
        /// the template expects one, has to be supplied by the formatting caller.
        /// </summary>
        internal static string SaveAs_OverwriteConfirmation_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveAsOverwriteConfirmationTextFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The title is read separately from the message template above, so a dialog showing both
        /// makes two independent lookups.
        /// </summary>
        internal static string SaveAs_OverwriteConfirmation_Title
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveAsOverwriteConfirmationTitleKey(), resourceCulture);
            }
        }

        internal static string SaveAsDialog_Title
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveAsDialogTitleKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is a plain button caption. It comes back null rather than as an empty string if the
        /// key is missing everywhere.
        /// </summary>
        internal static string SaveConfigDialog_DefaultsButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveConfigDialogDefaultsButtonTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The plain "computing" text and its format variant below are different keys. Choosing
        /// between them, for example depending on whether a number is available, happens outside
        /// this getter.
        /// </summary>
        internal static string SaveConfigDialog_FileSizeText_Text_Computing
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveConfigDialogFileSizeTextTextComputingKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the format counterpart of the preceding text. It is unformatted here, so its
        /// placeholders stay literal until a caller fills them.
        /// </summary>
        internal static string SaveConfigDialog_FileSizeText_Text_Computing_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveConfigDialogFileSizeTextTextComputingFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This returns the error text only. No exception detail is attached by this getter, and
        /// any combination with an exception message is left to the caller.
        /// </summary>
        internal static string SaveConfigDialog_FileSizeText_Text_Error
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveConfigDialogFileSizeTextTextErrorKey(), resourceCulture);
            }
        }

        internal static string SaveConfigDialog_PreviewHeader_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveConfigDialogPreviewHeaderTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The plain header and its format variant are two lookups. A caller that picks the wrong
        /// one gets either unreplaced placeholders or missing detail.
        /// </summary>
        internal static string SaveConfigDialog_PreviewHeader_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveConfigDialogPreviewHeaderTextFormatKey(), resourceCulture);
            }
        }

        internal static string SaveConfigDialog_SettingsHeader_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveConfigDialogSettingsHeaderTextKey(), resourceCulture);
            }
        }

        internal static string SaveConfigDialog_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveConfigDialogTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This template is returned raw. Version text or other values, if the template expects
        /// them, are inserted by whoever formats it.
        /// </summary>
        internal static string SavedWithOlderVersion_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SavedWithOlderVersionFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The save-error messages are separate keys, one per exception kind named in the property.
        /// Mapping a caught exception to the right property is done by the calling code, not here.
        /// </summary>
        internal static string SaveImage_Error_DirectoryNotFoundException
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveImageErrorDirectoryNotFoundExceptionKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This general message is a separate lookup from the specific ones around it, so it
        /// resolves even if a more specific message is missing.
        /// </summary>
        internal static string SaveImage_Error_Exception
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveImageErrorExceptionKey(), resourceCulture);
            }
        }

        internal static string SaveImage_Error_IOException
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveImageErrorIOExceptionKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The lookup itself allocates little, but it still goes through ResourceManager. If
        /// resource loading also fails under memory pressure, this getter can throw instead of
        /// returning the text.
        /// </summary>
        internal static string SaveImage_Error_OutOfMemoryException
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveImageErrorOutOfMemoryExceptionKey(), resourceCulture);
            }
        }

        internal static string SaveImage_Error_SecurityException
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveImageErrorSecurityExceptionKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the same GetString behavior as the other error messages: null when the key is
        /// absent, and an exception when no resource set can be found.
        /// </summary>
        internal static string SaveImage_Error_UnauthorizedAccessException
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveImageErrorUnauthorizedAccessExceptionKey(), resourceCulture);
            }
        }

        internal static string SavePaletteDialog_PalettesLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SavePaletteDialogPalettesLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// Dialog title text is fetched fresh on each access. Setting a form's title once keeps the
        /// culture that was active at that moment.
        /// </summary>
        internal static string SavePaletteDialog_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SavePaletteDialogTextKey(), resourceCulture);
            }
        }

        internal static string SavePaletteDialog_TypeANameLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SavePaletteDialogTypeANameLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is cast to Bitmap with the same rules as the other images: null passes through as
        /// null, and a wrong stored type throws.
        /// </summary>
        internal static Bitmap SavePaletteIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SavePaletteIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static string SaveProgressDialog_Description
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveProgressDialogDescriptionKey(), resourceCulture);
            }
        }

        internal static string SaveProgressDialog_Title
        {
            get
            {
                return ResourceManager.GetString(StringTable.SaveProgressDialogTitleKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The key comes from its own StringTable method. The string is returned as stored, with no
        /// file-type filter syntax added by this getter.
        /// </summary>
        internal static string ScalableVectorGraphics
        {
            get
            {
                return ResourceManager.GetString(StringTable.ScalableVectorGraphicsKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is a percentage template. A value such as 150 is inserted by the caller's
        /// formatting call, and this getter returns only the pattern.
        /// </summary>
        internal static string ScaleFactor_Percentage_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.ScaleFactorPercentageFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is another image lookup under resourceCulture. A culture-specific copy, if one
        /// exists, is returned in preference to the neutral one.
        /// </summary>
        internal static Bitmap Screen_Clip_64
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.ScreenClip64Key(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// A plain action name string, returned unchanged from the resource set for the resolved
        /// culture.
        /// </summary>
        internal static string SelectAllAction_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.SelectAllActionNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The cast is direct, so the property type promises a Bitmap or null, never another type:
        /// a mismatch throws before the value reaches the caller.
        /// </summary>
        internal static Bitmap SelectionIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SelectionIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// The move, rotate and scale texts are three independent keys, so a missing one yields
        /// null for that property alone.
        /// </summary>
        internal static string SelectionTool_MoveSelection
        {
            get
            {
                return ResourceManager.GetString(StringTable.SelectionToolMoveSelectionKey(), resourceCulture);
            }
        }

        internal static string SelectionTool_RotateSelection
        {
            get
            {
                return ResourceManager.GetString(StringTable.SelectionToolRotateSelectionKey(), resourceCulture);
            }
        }

        internal static string SelectionTool_ScaleSelection
        {
            get
            {
                return ResourceManager.GetString(StringTable.SelectionToolScaleSelectionKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The body is returned exactly as stored, and any encoding needed to place it in a mail
        /// link or message is left to the caller.
        /// </summary>
        internal static string SendFeedback_Email_Body
        {
            get
            {
                return ResourceManager.GetString(StringTable.SendFeedbackEmailBodyKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This subject template comes back unformatted. The values it expects are supplied by the
        /// caller's formatting step.
        /// </summary>
        internal static string SendFeedback_Email_Subject_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SendFeedbackEmailSubjectFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The effect image and the effect name below have separate keys and types, one a Bitmap
        /// and one a string, even though the property names share a prefix.
        /// </summary>
        internal static Bitmap SepiaEffect
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SepiaEffectKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static string SepiaEffect_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.SepiaEffectNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the same lookup-and-cast pattern: the returned Bitmap comes from the manager on
        /// this read, and this class keeps no reference to it afterwards.
        /// </summary>
        internal static Bitmap SettingsIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SettingsIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// Shortcut description and link name are separate keys. A caller that creates a shortcut
        /// must read both, and each may be null.
        /// </summary>
        internal static string Setup_DesktopShortcut_Description
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupDesktopShortcutDescriptionKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The link name is returned as stored. This getter applies no file-name validation or
        /// extension handling to it.
        /// </summary>
        internal static string Setup_DesktopShortcut_LinkName
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupDesktopShortcutLinkNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The wizard button captions are each a distinct lookup, so back, cancel and next text can
        /// resolve from different fallback levels if some translations are missing.
        /// </summary>
        internal static string SetupWizard_BackButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardBackButtonTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_CancelButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardCancelButtonTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This message text is read like any other string here. Showing it and acting on the
        /// user's answer happen elsewhere.
        /// </summary>
        internal static string SetupWizard_CancelDialog_Message
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardCancelDialogMessageKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_CreateMsiPage_HeaderText
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardCreateMsiPageHeaderTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The Creating and Finished texts are two keys. Switching between them as work progresses
        /// is up to the caller, which reads the matching property at each stage.
        /// </summary>
        internal static string SetupWizard_CreateMsiPage_IntroText_Text_Creating
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardCreateMsiPageIntroTextTextCreatingKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_CreateMsiPage_IntroText_Text_Finished
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardCreateMsiPageIntroTextTextFinishedKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is a plain error message with no arguments applied, returned null if the key is not
        /// found in any culture tried.
        /// </summary>
        internal static string SetupWizard_Error_AdminRequired
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardErrorAdminRequiredKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_HelpText
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardHelpTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This error message is returned raw. Any directory text shown with it has to be combined
        /// by the caller.
        /// </summary>
        internal static string SetupWizard_InstallDirPage_BadDirError_Message
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallDirPageBadDirErrorMessageKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallDirPage_BrowseButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallDirPageBrowseButtonTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallDirPage_BrowseForFolder_Description
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallDirPageBrowseForFolderDescriptionKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The value is read as a localizable string, so the default sub-directory name can differ
        /// between cultures depending on the stored resources.
        /// </summary>
        internal static string SetupWizard_InstallDirPage_DefaultTargetSubDir
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallDirPageDefaultTargetSubDirKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallDirPage_FolderLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallDirPageFolderLabelTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallDirPage_HeaderText
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallDirPageHeaderTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This intro template has not been formatted yet. Its placeholders are filled by whichever
        /// caller passes values to a formatting method.
        /// </summary>
        internal static string SetupWizard_InstallDirPage_IntroText_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallDirPageIntroTextTextFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The failure, installing and success headers are three keys. Picking one according to the
        /// outcome is done by the caller.
        /// </summary>
        internal static string SetupWizard_InstallingPage_HeaderText_Failure
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageHeaderTextFailureKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallingPage_HeaderText_Installing
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageHeaderTextInstallingKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallingPage_HeaderText_Success
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageHeaderTextSuccessKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The CloseSRPoint and OpenSRPoint texts below are separate lookups, used as they stand.
        /// This getter does nothing beyond returning the stored string.
        /// </summary>
        internal static string SetupWizard_InstallingPage_InfoText_Text_CloseSRPoint
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageInfoTextTextCloseSRPointKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This failure template is returned without arguments. If the caller supplies fewer values
        /// than the template references, string.Format throws FormatException.
        /// </summary>
        internal static string SetupWizard_InstallingPage_InfoText_Text_Failure_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageInfoTextTextFailureFormatKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallingPage_InfoText_Text_Installing_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageInfoTextTextInstallingFormatKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallingPage_InfoText_Text_OpenSRPoint
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageInfoTextTextOpenSRPointKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallingPage_InfoText_Text_Optimizing
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageInfoTextTextOptimizingKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallingPage_InfoText_Text_Success_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageInfoTextTextSuccessFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The reboot-required success template is a distinct key from the plain success template.
        /// The caller chooses between them, and each is returned unformatted.
        /// </summary>
        internal static string SetupWizard_InstallingPage_InfoText_Text_Success_RebootRequired_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageInfoTextTextSuccessRebootRequiredFormatKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallingPage_InfoText_Text_Uninstalling
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageInfoTextTextUninstallingKey(), resourceCulture);
            }
        }

        /// <summary>
        /// Despite the image wording in the name, this property returns a string via GetString, not
        /// a Bitmap, so it can only carry text.
        /// </summary>
        internal static string SetupWizard_InstallingPage_PdnDonateBannerImage_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPagePdnDonateBannerImageTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_InstallingPage_WhileInstallingLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardInstallingPageWhileInstallingLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The Custom and Quick descriptions and their radio-button captions are four independent
        /// lookups under the same culture.
        /// </summary>
        internal static string SetupWizard_IntroPage_CustomDescription_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardIntroPageCustomDescriptionTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_IntroPage_CustomRB_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardIntroPageCustomRBTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This warning template is returned raw. Any value it refers to must be supplied by the
        /// caller's formatting call.
        /// </summary>
        internal static string SetupWizard_IntroPage_ExpirationWarning_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardIntroPageExpirationWarningFormatKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_IntroPage_HeaderText
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardIntroPageHeaderTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_IntroPage_IntroText_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardIntroPageIntroTextTextFormatKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_IntroPage_QuickDescription_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardIntroPageQuickDescriptionTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_IntroPage_QuickRB_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardIntroPageQuickRBTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The agree and don't-agree captions are separate keys, so a missing one affects only that
        /// button's text.
        /// </summary>
        internal static string SetupWizard_LicensePage_AgreeButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardLicensePageAgreeButtonTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_LicensePage_DontAgreeButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardLicensePageDontAgreeButtonTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_LicensePage_HeaderText
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardLicensePageHeaderTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_LicensePage_IntroText_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardLicensePageIntroTextTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_MustCloseAppFirst_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardMustCloseAppFirstTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The ordinary next caption and its Finished variant are distinct keys. Which one a button
        /// shows is decided by the caller.
        /// </summary>
        internal static string SetupWizard_NextButton_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardNextButtonTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_NextButton_Text_Finished
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardNextButtonTextFinishedKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The option-page checkbox captions are each fetched on demand, so reading one does not
        /// load or validate the others.
        /// </summary>
        internal static string SetupWizard_OptionsPage_CheckForBetasCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardOptionsPageCheckForBetasCheckBoxTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_OptionsPage_CheckForUpdatesCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardOptionsPageCheckForUpdatesCheckBoxTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_OptionsPage_DesktopShortcutCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardOptionsPageDesktopShortcutCheckBoxTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_OptionsPage_HeaderText
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardOptionsPageHeaderTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_OptionsPage_JpgPngBmpCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardOptionsPageJpgPngBmpCheckBoxTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_OptionsPage_LaunchHandlingText_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardOptionsPageLaunchHandlingTextTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_OptionsPage_TgaCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardOptionsPageTgaCheckBoxTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_OptionsPage_UpdatesText_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardOptionsPageUpdatesTextTextKey(), resourceCulture);
            }
        }

        internal static string SetupWizard_ReadyToInstallPage_HeaderText
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardReadyToInstallPageHeaderTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This ready-to-install template is returned without substitution. The caller provides
        /// whatever its placeholders require.
        /// </summary>
        internal static string SetupWizard_ReadyToInstallPage_IntroText_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardReadyToInstallPageIntroTextTextFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The key method is spelled X86Msi while the property name uses x86Msi. The lookup depends
        /// only on what StringTable's method returns, not on the property's spelling.
        /// </summary>
        internal static string SetupWizard_x86Msi_LaunchCondition_NotAllowedOn64bitOS
        {
            get
            {
                return ResourceManager.GetString(StringTable.SetupWizardX86MsiLaunchConditionNotAllowedOn64bitOSKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The key comes from StringTable.GetString178() rather than from a method named after the
        /// icon, so the property name alone does not show which entry is read. The cast follows the
        /// same rules as the other Bitmap getters.
        /// </summary>
        internal static Bitmap ShapeBothIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.GetString178(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// The tooltip texts for the both, interior and outline buttons use descriptive key
        /// methods, unlike the three shape icons, which use numbered helpers.
        /// </summary>
        internal static string ShapeDrawTypeConfigWidget_BothButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.ShapeDrawTypeConfigWidgetBothButtonToolTipTextKey(), resourceCulture);
            }
        }

        internal static string ShapeDrawTypeConfigWidget_InteriorButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.ShapeDrawTypeConfigWidgetInteriorButtonToolTipTextKey(), resourceCulture);
            }
        }

        internal static string ShapeDrawTypeConfigWidget_OutlineButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.ShapeDrawTypeConfigWidgetOutlineButtonToolTipTextKey(), resourceCulture);
            }
        }

        internal static Bitmap ShapeInteriorIcon
        {
            get
            {
                // The key is taken from StringTable.GetString177() as it stands. A null result or
                // InvalidCastException behaves the same way as for every other image here.
                object obj = ResourceManager.GetObject(StringTable.GetString177(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap ShapeOutlineIcon
        {
            get
            {
                // The key is taken from StringTable.GetString179(). As with the neighbouring shape
                // icons, only that method's return value determines which resource is fetched.
                object obj = ResourceManager.GetObject(StringTable.GetString179(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// This returns raw cursor bytes. A stored byte[] passes the cast, while a missing key
        /// yields null for the caller to handle.
        /// </summary>
        internal static byte[] ShapeToolCursor
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.ShapeToolCursorKey(), resourceCulture);
                return (byte[])obj;
            }
        }

        /// <summary>
        /// The mouse-down cursor has its own key, separate from ShapeToolCursor, so the two byte
        /// arrays are looked up and returned independently.
        /// </summary>
        internal static byte[] ShapeToolCursorMouseDown
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.ShapeToolCursorMouseDownKey(), resourceCulture);
                return (byte[])obj;
            }
        }

        /// <summary>
        /// This is the image for the sharpen entry. The name and slider label below are strings
        /// read through separate keys.
        /// </summary>
        internal static Bitmap SharpenEffect
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SharpenEffectKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static string SharpenEffect_ConfigDialog_SliderLabel
        {
            get
            {
                return ResourceManager.GetString(StringTable.SharpenEffectConfigDialogSliderLabelKey(), resourceCulture);
            }
        }

        internal static string SharpenEffect_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.SharpenEffectNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// Another Bitmap lookup: a stored value of any other type throws on the cast instead of
        /// being returned.
        /// </summary>
        internal static Bitmap Skip_32
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.Skip32Key(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// Lighting, softness and warmth labels are three lookups, so a dialog showing all three
        /// makes three manager calls per build.
        /// </summary>
        internal static string SoftenPortraitEffect_ConfigDialog_LightingLabel
        {
            get
            {
                return ResourceManager.GetString(StringTable.SoftenPortraitEffectConfigDialogLightingLabelKey(), resourceCulture);
            }
        }

        internal static string SoftenPortraitEffect_ConfigDialog_SoftnessLabel
        {
            get
            {
                return ResourceManager.GetString(StringTable.SoftenPortraitEffectConfigDialogSoftnessLabelKey(), resourceCulture);
            }
        }

        internal static string SoftenPortraitEffect_ConfigDialog_WarmthLabel
        {
            get
            {
                return ResourceManager.GetString(StringTable.SoftenPortraitEffectConfigDialogWarmthLabelKey(), resourceCulture);
            }
        }

        internal static string SoftenPortraitEffect_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.SoftenPortraitEffectNameKey(), resourceCulture);
            }
        }

        internal static Bitmap SoftenPortraitEffectIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SoftenPortraitEffectIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static string SplashForm_StatusLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.SplashFormStatusLabelTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is an unformatted error template. Exception details, if the template expects them,
        /// are inserted by the caller, and this getter itself does not catch anything.
        /// </summary>
        internal static string Startup_UnhandledError_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.StartupUnhandledErrorFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The status-bar templates that follow are all returned raw. Each caller must supply
        /// arguments that match the placeholders in the stored text for the active culture.
        /// </summary>
        internal static string StatusBar_Context_Help_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.StatusBarContextHelpTextFormatKey(), resourceCulture);
            }
        }

        internal static string StatusBar_Context_SelectedArea_Text_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.StatusBarContextSelectedAreaTextFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The with-angle variant is a different key from the plain selected-area template.
        /// Choosing between them, and supplying the extra value it needs, is left to the caller.
        /// </summary>
        internal static string StatusBar_Context_SelectedArea_Text_WithAngle_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.StatusBarContextSelectedAreaTextWithAngleFormatKey(), resourceCulture);
            }
        }

        internal static string StatusBar_CursorInfo_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.StatusBarCursorInfoFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This percentage template returns only the pattern. A progress value such as 42 has to be
        /// inserted by the caller.
        /// </summary>
        internal static string StatusBar_Progress_Percentage_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.StatusBarProgressPercentageFormatKey(), resourceCulture);
            }
        }

        internal static string StatusBar_Size_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.StatusBarSizeFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The radius and threshold labels are independent keys, each returning null on its own if
        /// missing.
        /// </summary>
        internal static string SurfaceBlurEffect_ConfigDialog_RadiusLabel
        {
            get
            {
                return ResourceManager.GetString(StringTable.SurfaceBlurEffectConfigDialogRadiusLabelKey(), resourceCulture);
            }
        }

        internal static string SurfaceBlurEffect_ConfigDialog_ThresholdLabel
        {
            get
            {
                return ResourceManager.GetString(StringTable.SurfaceBlurEffectConfigDialogThresholdLabelKey(), resourceCulture);
            }
        }

        internal static string SurfaceBlurEffect_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.SurfaceBlurEffectNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The effect icon is fetched and cast separately from the effect name above, so the two
        /// can resolve from different fallback levels.
        /// </summary>
        internal static Bitmap SurfaceBlurEffectIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SurfaceBlurEffectIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// This is the same GetObject-then-cast path as the other images, with a fresh lookup
        /// through the manager on every read.
        /// </summary>
        internal static Bitmap SwapIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SwapIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static string SwapLayerFunction_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.SwapLayerFunctionNameKey(), resourceCulture);
            }
        }

        internal static Bitmap SwatchIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.SwatchIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// The directory name is read as a localizable string, so the returned name can vary with
        /// resourceCulture. This getter does no path validation.
        /// </summary>
        internal static string SystemLayer_UserDataDirName
        {
            get
            {
                return ResourceManager.GetString(StringTable.SystemLayerUserDataDirNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The action and explanation texts are two keys. A task button that shows both must read
        /// each one, and either may be null.
        /// </summary>
        internal static string TaskButton_Cancel_ActionText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TaskButtonCancelActionTextKey(), resourceCulture);
            }
        }

        internal static string TaskButton_Cancel_ExplanationText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TaskButtonCancelExplanationTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The three alignment icons use three keys and three casts. A wrong type under any one key
        /// throws only for that property.
        /// </summary>
        internal static Bitmap TextAlignCenterIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.TextAlignCenterIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap TextAlignLeftIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.TextAlignLeftIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap TextAlignRightIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.TextAlignRightIconKey(), resourceCulture);
                return (Bitmap)obj;
            }
        }

        /// <summary>
        /// The alignment tooltips mirror the icon properties above but are strings with their own
        /// keys, independent of the images.
        /// </summary>
        internal static string TextConfigWidget_AlignCenterButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetAlignCenterButtonToolTipTextKey(), resourceCulture);
            }
        }

        internal static string TextConfigWidget_AlignLeftButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetAlignLeftButtonToolTipTextKey(), resourceCulture);
            }
        }

        internal static string TextConfigWidget_AlignRightButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetAlignRightButtonToolTipTextKey(), resourceCulture);
            }
        }

        internal static string TextConfigWidget_BoldButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetBoldButtonToolTipTextKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is a plain error message with no placeholder filling, returned as stored for the
        /// resolved culture.
        /// </summary>
        internal static string TextConfigWidget_Error_InvalidNumber
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetErrorInvalidNumberKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is an unformatted too-large message. A limit value, if the template expects one, is
        /// supplied by the caller's formatting step.
        /// </summary>
        internal static string TextConfigWidget_Error_TooLarge_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetErrorTooLargeFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// The too-small template is a separate key from the too-large one. Each is returned raw
        /// and formatted only by its caller.
        /// </summary>
        internal static string TextConfigWidget_Error_TooSmall_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetErrorTooSmallFormatKey(), resourceCulture);
            }
        }

        internal static string TextConfigWidget_FontLabel_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetFontLabelTextKey(), resourceCulture);
            }
        }

        internal static string TextConfigWidget_ItalicButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetItalicButtonToolTipTextKey(), resourceCulture);
            }
        }

        internal static string TextConfigWidget_UnderlineButton_ToolTipText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextConfigWidgetUnderlineButtonToolTipTextKey(), resourceCulture);
            }
        }

        internal static string TextTool_HelpText
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextToolHelpTextKey(), resourceCulture);
            }
        }

        internal static string TextTool_Name
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextToolNameKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This is a plain status text, read fresh each time, so it tracks the culture active at
        /// the moment of the read.
        /// </summary>
        internal static string TextTool_StatusText_StartTyping
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextToolStatusTextStartTypingKey(), resourceCulture);
            }
        }

        /// <summary>
        /// This info template is returned without arguments. A mismatch between its placeholders
        /// and the caller's values surfaces as FormatException in the formatting call.
        /// </summary>
        internal static string TextTool_StatusText_TextInfo_Format
        {
            get
            {
                return ResourceManager.GetString(StringTable.TextToolStatusTextTextInfoFormatKey(), resourceCulture);
            }
        }

        /// <summary>
        /// Raw bytes are returned for the text tool's cursor. As with the other cursor properties,
        /// a null result means the key was absent.
        /// </summary>
        internal static byte[] TextToolCursor
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.TextToolCursorKey(), resourceCulture);
                // The cast accepts only byte[]. If the resource were stored in another form, such
                // as a stream, this line would throw InvalidCastException on every read.
                return (byte[])obj;
            }
        }
    }
}
