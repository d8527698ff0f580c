using GalroNix.AppFramework;
using GalroNix.Framework.IO;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Widgets;
using System;
using System.Collections.Generic;
using Localization;

namespace App.Setup.FileTypes
{
	/// <summary>
	/// Holds the known file types and associates them with the program.</summary>
	public partial class FileTypeAssociations
	{
		/// <summary>
		/// Holds the extensions that are recommended for association.
		/// </summary>
		public static string[] AllExtensions;

		/// <summary>
		/// Holds the file types offered for association.
		/// </summary>
		public static string[] FileTypeNames;

		/// <summary>
		/// Initializes the class.
		/// </summary>
		static FileTypeAssociations()
		{
			string extensions = StringTable.GetString152();
			// Split keeps surrounding spaces, so each entry must match a FileTypeNames entry
			// exactly for EnumerateRecommendedIndexes.
			AllExtensions = extensions.Split(',');
			AllFileTypes = new FileDialogFilterCollection();
			SingleFileTypeSet = new FileDialogFilterCollection();
			var list = SingleFileTypeSet;
			var types = new FileDialogFilter[6];
			types[0] = new FileDialogFilter(StringTable.GetString153(), StringTable.GetString154());
			types[1] = new FileDialogFilter(StringTable.GetString155(), StringTable.GetString156());
			types[2] = new FileDialogFilter(StringTable.GetString157(), StringTable.GetString158());
			types[3] = new FileDialogFilter(StringTable.GetString159(), StringTable.GetString160());
			types[4] = new FileDialogFilter(StringTable.GetString161(), StringTable.GetString162());
			types[5] = new FileDialogFilter(StringTable.GetString163(), StringTable.GetString164());
			list.AddRange(types);
			// The folder set repeats the first three single-file types; the last three apply only
			// to a single file.
			FolderFileTypeSet = new FileDialogFilterCollection();
			var list2 = FolderFileTypeSet;
			var types2 = new FileDialogFilter[3];
			types2[0] = new FileDialogFilter(StringTable.GetString153(), StringTable.GetString154());
			types2[1] = new FileDialogFilter(StringTable.GetString155(), StringTable.GetString156());
			types2[2] = new FileDialogFilter(StringTable.GetString157(), StringTable.GetString158());
			list2.AddRange(types2);
			string customText = StringTable.GetString165();
			string names = StringTable.GetString166();
			FileTypeNames = names.Split(',');
			// The set must be loaded before the indexer lookups below can find these types.
			AllFileTypes.AddRange(customText);
			AllFileTypes[StringTable.GetString156()].Description = StringTable.GetString167();
			AllFileTypes[StringTable.GetString162()].Description = StringTable.GetString168();
			AllFileTypes[StringTable.GetString169()].Description = StringTable.GetString170();
		}

		/// <summary>
		/// Checks that the specified <paramref name="extension"/> may be selected.
		/// </summary>
		/// <param name="extension">The extension to check</param>
		/// <returns>false for the extensions that cannot be selected</returns>
		public bool IsSelectable(string extension)
		{
			// These are the extensions of the three types that exist only in SingleFileTypeSet.
			// The comparison is exact and case-sensitive.
			if (extension == StringTable.GetString160() || extension == StringTable.GetString162() || extension == StringTable.GetString164())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Checks that the specified file extension is one of the known file types.
		/// </summary>
		/// <param name="extensionsToCheck">The extension to check</param>
		/// <returns>true when one known file type matches the extension</returns>
		public static bool IsRecognized(string extensionsToCheck)
		{
			// Returns on the first match; an empty set gives false.
			foreach (FileDialogFilter fileType in AllFileTypes)
			{
				if (fileType.HasExtension(extensionsToCheck, true))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Evaluates an extension to obtain its associated host application's identity.
		/// </summary>
		/// <param name="extensionName">The extension to check</param>
		/// <returns>The host application's identity as string</returns>
        private static string EvaluateExtensionWithName(string extensionName)
        {
            // Identity is the application name followed by the upper-cased extension. Callers pass
            // the normalized extension so IsRegistered, Register and Unregister all build the same
            // identity.
            return DefaultPaths.AppName + extensionName.ToUpper();
        }

        /// <summary>
        /// Evaluates an extension to obtain the description of its file type.
        /// </summary>
        /// <param name="extensionName">The extension to check</param>
        /// <returns>The file type description as string</returns>
        private static string EvaluateExtensionWithMessage(string extensionName)
        {
            string filetypeShortDescription = AllFileTypes.GetDescription(extensionName);
            return string.Format(StringTable.GetString171(), DefaultPaths.AppName, filetypeShortDescription);
        }

        /// <summary>
        /// Detects if the specified <paramref name="extensionName"/> is currently associated with the program.
        /// </summary>
        /// <param name="extensionName">The extension to check</param>
        /// <returns>Returns true, if the specified file extension is associated with the program</returns>
        internal static bool IsRegistered(string extensionName)
        {
            extensionName = PathValidator.NormalizeExtension(extensionName);
            return FileAssociationService.IsAssociated(extensionName, EvaluateExtensionWithName(extensionName));
        }

        /// <summary>
        /// Associates the file type.
        /// </summary>
        /// <param name="extensionName">The extension to associate</param>
        /// <param name="iconPath">The path to the icon</param>
        /// <param name="executable">The executable path</param>
        /// <param name="tellOs">true to tell the operating system</param>
        internal static void Register(string extensionName, string iconPath, string executable, bool tellOs)
        {
            extensionName = PathValidator.NormalizeExtension(extensionName);
            FileAssociationService.Associate(extensionName, EvaluateExtensionWithName(extensionName),
                EvaluateExtensionWithMessage(extensionName), iconPath, executable, tellOs);
        }

        /// <summary>
        /// Removes the association of the specified extension name.
        /// </summary>
        /// <param name="extensionName">The extension to dissociate</param>
        internal static void Unregister(string extensionName)
        {
            extensionName = PathValidator.NormalizeExtension(extensionName);
            FileAssociationService.RemoveAssociate(extensionName, EvaluateExtensionWithName(extensionName), false);
        }

        /// <summary>
        /// Returns the positions of the recommended extensions in <see cref="FileTypeNames"/>.
        /// </summary>
        public static IEnumerable<int> EnumerateRecommendedIndexes()
        {
            foreach (string name in AllExtensions)
            {
                // Array.IndexOf gives -1 for a name not found in FileTypeNames, so every
                // recommended extension must also be listed there.
                yield return Array.IndexOf(FileTypeNames, name);
            }
        }

        /// <summary>
        /// Associates every given extension with the program.
        /// </summary>
        /// <param name="extensions">The extensions to associate</param>
        public static void RegisterAll(IEnumerable<string> extensions)
        {
            // One failing extension stops the loop: earlier ones stay registered, later ones are
            // skipped, and the shell is not notified.
            try
            {
                string executable = GetExecutablePath();
                string[] folders = { GetBaseFolder(), StringTable.GetString148() };
                string iconFolder = System.IO.Path.Combine(folders);
                string defaultIconPath = System.IO.Path.Combine(iconFolder, StringTable.GetString149());

                foreach (string extensionName in extensions)
                {
                    string iconFileName = FileSystemUtility.UndotExt(extensionName) + StringTable.GetString150();
                    string iconPath = System.IO.Path.Combine(iconFolder, iconFileName);
                    // Same icon rule as the association dialog: per-extension icon when present,
                    // otherwise the generic one.
                    if (!System.IO.File.Exists(iconPath))
                    {
                        iconPath = defaultIconPath;
                    }

                    Register(extensionName, iconPath, executable, false);
                }

                FileAssociationService.UpdateFileAssociation();
            }
            catch (Exception ex)
            {
                CommonWidgetService.ShowError(ex, GalroNix.WeZipEasy.Presentation.Properties.Resources.FailedToAssociateFileType);
            }
        }

        /// <summary>
        /// Associates all recommended extensions with the program.
        /// </summary>
        internal static void RegisterAllDefaults()
        {
            RegisterAll(AllExtensions);
        }

        /// <summary>
        /// Gets the description of the file type set that fits the given paths.
        /// </summary>
        public static string GetTypeDescription(string[] paths)
        {
            FileDialogFilterCollection set = GetFileSetType(paths);
            if (set == null)
            {
                return StringTable.GetString172();
            }

            return set.CreateSaveFilter();
        }

        /// <summary>
        /// Gets the file type set for a single file or for folders and several files.
        /// </summary>
        public static FileDialogFilterCollection GetFileSetType(string[] paths)
        {
            // A single path that is not an existing folder, including one that does not exist yet,
            // uses the single-file set; an empty array, folders and several paths use the folder
            // set.
            if (paths.Length == 1 && !System.IO.Directory.Exists(paths[0]))
            {
                return SingleFileTypeSet;
            }

            return FolderFileTypeSet;
        }

        /// <summary>
        /// Gets the path of the program's executable.
        /// </summary>
        public static string GetExecutablePath()
        {
            return HelpService.GetProgramPath();
        }

        /// <summary>
        /// Gets the program's base folder.
        /// </summary>
        public static string GetBaseFolder()
        {
            return HelpService.GetProgramDirectory();
        }
	}
}
