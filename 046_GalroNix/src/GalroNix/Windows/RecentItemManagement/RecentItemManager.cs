#region

using System;
using System.Collections.Generic;
using System.Configuration;
using GalroNix.Windows.RecentItemManagement;

#endregion

namespace GalroNix.Windows.RecentItemManagement
{
	/// <summary>
	/// This class can be used to store MRU items.
	/// It also provides a variety of built-in repository types allowing to save the MRU items in the different locations.
	/// </summary>
	public class RecentItemManager: RecentItemManager<string>
	{
		/// <summary>
		/// Initializes the new instance of the class.
		/// </summary>
		public RecentItemManager()
		{
		}

		/// <summary>
		/// Initializes the new instance of the class.
		/// </summary>
		/// <param name="repository"><see cref="RecentItemManager{T}.Repository"/> property value.</param>
		public RecentItemManager( IMRURepository<string> repository ): base( repository )
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="RecentItemManager"/> class bound to the registry.
		/// </summary>
		/// <param name="registryKey">The name of the registry key under where MRU files are stored.</param>
		/// <returns>The new instance of the <see cref="RecentItemManager"/> class.</returns>
		public static RecentItemManager FromRegistry( string registryKey )
		{
			// The key is opened under HKEY_CURRENT_USER. An empty or blank key gives a repository
			// that loads null and never saves.
			return new RecentItemManager( new RegistryRepository( registryKey ) );
		}

		/// <summary>
		/// Creates a new instance of the <see cref="RecentItemManager"/> class bound to the settings class instance.
		/// </summary>
		/// <param name="settings"><see cref="SettingsRepository"/> value.</param>
		/// <returns>The new instance of the <see cref="RecentItemManager{T}"/> class.</returns>
		public static RecentItemManager FromSettings( ApplicationSettingsBase settings )
		{
			// The list and its capacity are stored in two fixed setting names, "RecentFiles" and
			// "RecentFilesCapacity".
			return new RecentItemManager( SettingsRepository<string>.CreateDefault( settings, "RecentFiles", "RecentFilesCapacity" ) );
		}

		/// <summary>
		/// Creates a new instance of the <see cref="RecentItemManager"/> class bound to the settings class instance.
		/// </summary>
		/// <param name="settings"><see cref="SettingsRepository"/> value.</param>
		/// <param name="key">List name.</param>
		/// <returns>The new instance of the <see cref="RecentItemManager{T}"/> class.</returns>
		public static RecentItemManager FromSettings( ApplicationSettingsBase settings, string key)
		{
			// The capacity setting name is derived from the list name. For example,
			// "RecentProjects" also uses "RecentProjectsCapacity".
			return new RecentItemManager( SettingsRepository<string>.CreateDefault( settings, key, key + "Capacity" ) );
		}

		/// <summary>
		/// Creates a new instance of the <see cref="RecentItemManager"/> class bound to a text file.
		/// </summary>
		/// <param name="filePath">Path of a text file.</param>
		/// <returns>The new instance of the <see cref="RecentItemManager"/> class.</returns>
		public static RecentItemManager FromTextFile( String filePath )
		{
			// Unlike the registry form, this one takes no capacity or mutex parameters; the text
			// file path is the only input.
			return new RecentItemManager( new TextFileRepository( filePath ) );
		}

	} // class RecentItemManager
} // namespace GalroNix.Windows.RecentItemManagement
