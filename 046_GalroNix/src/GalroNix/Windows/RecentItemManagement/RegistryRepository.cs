#region

using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Threading;
using System.Security;
using System.Security.Permissions;

#endregion

namespace GalroNix.Windows.RecentItemManagement
{
	/// <summary>
	/// Repository for MRU items stored in the registry.
	/// </summary>
	public class RegistryRepository : IMRURepository<String>
	{
		/// <summary>
		/// The name of the registry key under where MRU files are stored.
		/// </summary>
		protected String registryKeyName;

		/// <summary>
		/// The mutex object used to lock the file list of the MRU ToolStrip.
		/// </summary>
		protected Mutex mruStripMutex;

		/// <summary>
		/// Initializes the internal variables of this class.
		/// </summary>
		public RegistryRepository()
		{
		}

		/// <summary>
		/// Initializes the internal variables of this class.
		/// </summary>
		/// <param name="key">The name of the registry key under where MRU files are stored.</param>
		public RegistryRepository( String key )
		{
			// Going through the property rather than the field also creates the named mutex that
			// matches the key.
			RegistryKeyName = key;
		}

		/// <summary>
		/// Get a value indicating whether the most recently used items list is available.
		/// </summary>
		/// <value><c>true</c> for the available. <c>false</c> not available.</value>
		public bool IsAvailable
		{
			get { return !String.IsNullOrEmpty( RegistryKeyName ); }
		}

		/// <summary>
		/// Get or set the name of the registry key under where MRU files are stored.
		/// </summary>
		/// <value>The name of the registry key.</value>
		public String RegistryKeyName
		{
			get { return registryKeyName; }
			set
			{
				// The previous mutex is closed first, so renaming the key moves this instance to a
				// different system-wide lock.
				if ( mruStripMutex != null )
				{
					mruStripMutex.Close();
				}

				// backslash (\) is not allowed
				registryKeyName = value.Trim();
				// A whitespace-only name counts as no key: IsAvailable is false, Load returns null
				// and Save does nothing.
				if ( registryKeyName.Length == 0 )
				{
					registryKeyName = null;
					mruStripMutex = null;
				}
				else
				{
					// Backslash is reserved in kernel object names, so both path separators become
					// underscores. For example, "Software\App\Recent" gives
					// "Software_App_RecentMutex". Every process using the same key name shares
					// this one lock.
					String mutexName = registryKeyName.Replace( '\\', '_' ).Replace( '/', '_' ) + "Mutex";
					mruStripMutex = new Mutex( false, mutexName );
				}
			} // set
		} // property RegistryKeyName

		/// <summary>
		/// Load values from the repository. Typically this is done during the application startup.
		/// </summary>
		/// <param name="capacity">The <see cref="RecentItemManager{T}.Capacity"/> property value.</param>
		/// <returns>The list of MRU values.</returns>
		public List<String> Load( ref int capacity )
		{
			if ( registryKeyName == null )
			{
				return null;
			}

			// Keeps Load from reading while Save, in this or another process, is rewriting the
			// same key.
			mruStripMutex.WaitOne();

			List<String> items = new List<String>();

			using ( RegistryKey key = Registry.CurrentUser.OpenSubKey( registryKeyName ) )
			{
				if ( key != null )
				{
					// A stored "max" replaces the caller's capacity and is passed back through the
					// ref parameter. With no stored value, the caller's capacity is kept.
					capacity = (int) key.GetValue( "max", capacity );
					// Values are numbered from 1 (File1 to File<capacity>). Missing or empty slots
					// are skipped, so the returned list has no gaps.
					for ( int i = 1; i <= capacity; i++ )
					{
						String filePath = (String) key.GetValue( "File" + i.ToString() );
						if ( !String.IsNullOrEmpty( filePath ) )
						{
							items.Add( filePath );
						}
					}
				}
			}

			mruStripMutex.ReleaseMutex();

			return items;
		} // method Load

		/// <summary>
		/// Save values to the repository. Typically this is done during the application shutdown.
		/// </summary>
		/// <param name="capacity">The <see cref="RecentItemManager{T}.Capacity"/> property value.</param>
		/// <param name="items">List of items to be saved.</param>
		public void Save( int capacity, IList<String> items )
		{
			if ( registryKeyName == null )
			{
				return;
			}

			mruStripMutex.WaitOne();

			using ( RegistryKey key = Registry.CurrentUser.CreateSubKey( registryKeyName ) )
			{
				if ( key != null )
				{
					key.SetValue( "max", capacity );
					int i;
					for ( i = 0; i < items.Count; i++ )
					{
						key.SetValue( "File" + ( i + 1 ).ToString(), items[i] );
					}
					// After the write loop i equals items.Count, so deletion starts at
					// File(Count+1). For example, with 3 items, File4 through File16 are removed,
					// which clears entries left over from a longer list.
					for ( i++ ; i <= 16; i++ )
					{
						key.DeleteValue( "File" + i.ToString(), false );
					}
				}
			} // using

			mruStripMutex.ReleaseMutex();
		} // method Save
	} // class RegistryRepository
} // namespace GalroNix.Windows.RecentItemManagement
