namespace StartupManager
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using App.Editing;
	using GalroNix.Framework.ComponentModel;
	using Microsoft.Win32;

	/// <summary>
	/// A place programs start from: a Run or RunOnce key of a hive, or the user's startup folder.
	/// Its entries are the key's values or the folder's files; disabled ones are kept apart, in
	/// the key's Disabled subkey or the folder's Disabled subfolder, where Windows doesn't look.
	/// </summary>
	public class StartupCategory
	{
		public const string DisabledName = "Disabled";

		static StartupCategory()
		{
			// The first column's text binds a name a member can't have.
			BoundNames.Add(typeof(StartupCategory), "Name native", "Name");
		}

		StartupCategory(string name, RegistryKey hive, string keyName, string folder)
		{
			Name = name;
			Hive = hive;
			KeyName = keyName;
			Folder = folder;
			Entries = new List<StartupEntry>();
			Items = new BindingList<StartupEntry>();
		}

		public static StartupCategory ForKey(string name, RegistryKey hive, string keyName)
		{
			return new StartupCategory(name, hive, keyName, null);
		}

		public static StartupCategory ForFolder(string name, string folder)
		{
			return new StartupCategory(name, null, null, folder);
		}

		/// <summary>The user's startup folder.</summary>
		public static string UserStartupFolder
		{
			get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Windows", "Start Menu", "Programs", "Startup"); }
		}

		public string Name { get; private set; }

		public RegistryKey Hive { get; private set; }

		public string KeyName { get; private set; }

		public string Folder { get; private set; }

		public bool IsFolder
		{
			get { return Folder != null; }
		}

		/// <summary>Whether entries added here start once only.</summary>
		public bool IsRunOnce
		{
			get { return KeyName != null && KeyName.EndsWith("RunOnce", StringComparison.OrdinalIgnoreCase); }
		}

		public string Category
		{
			get { return Name; }
		}

		public string Path
		{
			get { return IsFolder ? Folder : Hive.Name + @"\" + KeyName; }
		}

		public string Location
		{
			get { return Name; }
		}

		public bool IsEnabled
		{
			get { return true; }
		}

		public Image IconImage
		{
			get { return null; }
		}

		/// <summary>What the trees show for the category: the category itself.</summary>
		public StartupCategory View
		{
			get { return this; }
		}

		/// <summary>The category's entries, as last read.</summary>
		public List<StartupEntry> Entries { get; private set; }

		/// <summary>The entries the content tree lists under the category.</summary>
		public BindingList<StartupEntry> Items { get; private set; }

		/// <summary>The navigation tree's pages under the category: it has none.</summary>
		public IList<StartupCategory> Pages
		{
			get { return null; }
		}

		/// <summary>
		/// Reads the category's entries, enabled and disabled.
		/// </summary>
		public void Load()
		{
			Entries.Clear();
			if (IsFolder)
			{
				AddFiles(Folder, true);
				AddFiles(System.IO.Path.Combine(Folder, DisabledName), false);
				return;
			}
			AddValues(KeyName, true);
			AddValues(KeyName + @"\" + DisabledName, false);
		}

		void AddFiles(string folder, bool enabled)
		{
			if (!Directory.Exists(folder))
				return;
			foreach (var file in Directory.GetFiles(folder).OrderBy(f => f))
				Entries.Add(new StartupEntry(this, System.IO.Path.GetFileName(file), file, enabled));
		}

		void AddValues(string keyName, bool enabled)
		{
			using (var key = Hive.OpenSubKey(keyName))
			{
				if (key == null)
					return;
				foreach (var name in key.GetValueNames().Where(n => n.Length > 0).OrderBy(n => n))
				{
					var command = key.GetValue(name) as string;
					if (command != null)
						Entries.Add(new StartupEntry(this, name, command, enabled));
				}
			}
		}

		/// <summary>
		/// Writes an entry: its value, in the key its state and category say, or its file's name;
		/// the entry as it was stored is removed first.
		/// </summary>
		public void Save(StartupEntry entry, string oldName, bool oldEnabled)
		{
			if (IsFolder)
			{
				string target = System.IO.Path.Combine(entry.IsEnabled ? Folder : System.IO.Path.Combine(Folder, DisabledName), entry.NativeName);
				Directory.CreateDirectory(System.IO.Path.GetDirectoryName(target));
				if (target != entry.Command)
					File.Move(entry.Command, target);
				entry.Command = target;
				return;
			}
			if (oldName != null)
				Remove(oldName, oldEnabled);
			using (var key = Hive.CreateSubKey(entry.IsEnabled ? KeyName : KeyName + @"\" + DisabledName))
			{
				key.SetValue(entry.NativeName, entry.Command);
			}
		}

		/// <summary>
		/// Deletes an entry from the registry or its file from the folder.
		/// </summary>
		public void Remove(StartupEntry entry)
		{
			if (IsFolder)
				File.Delete(entry.Command);
			else
				Remove(entry.NativeName, entry.IsEnabled);
		}

		public void Remove(string name, bool enabled)
		{
			using (var key = Hive.OpenSubKey(enabled ? KeyName : KeyName + @"\" + DisabledName, true))
			{
				if (key != null)
					key.DeleteValue(name, false);
			}
		}

		public override string ToString()
		{
			return Path;
		}
	}

	/// <summary>
	/// One program that starts with Windows: a value of a startup key (its name and command
	/// line) or a file of the startup folder.
	/// </summary>
	public class StartupEntry : EditableItem
	{
		static StartupEntry()
		{
			// The first column's text binds a name a member can't have: the name as it is stored.
			BoundNames.Add(typeof(StartupEntry), "Name native", "NativeName");
		}

		public StartupEntry(StartupCategory owner, string nativeName, string command, bool enabled)
		{
			Owner = owner;
			NativeName = nativeName;
			Command = command;
			IsEnabled = enabled;
			KeyType = owner.IsRunOnce ? "RunOnce" : "Run";
		}

		public StartupCategory Owner { get; set; }

		public bool IsEnabled { get; set; }

		/// <summary>The name of the program the entry starts: its file's, without the extension.</summary>
		public string Name
		{
			get
			{
				if (Owner.IsFolder)
					return System.IO.Path.GetFileNameWithoutExtension(NativeName);
				var file = Command.Trim();
				file = file.StartsWith("\"") ? file.Substring(1).Split('"')[0] : file.Split(' ')[0];
				return System.IO.Path.GetFileNameWithoutExtension(file);
			}
		}

		public string Category
		{
			get { return Owner.Name; }
		}

		/// <summary>The command line, or the file's path.</summary>
		public string Path
		{
			get { return Command; }
		}

		public string Location
		{
			get { return Owner.Path; }
		}

		public Image IconImage
		{
			get { return null; }
		}

		public StartupEntry View
		{
			get { return this; }
		}

		/// <summary>The rows under the entry in the content tree: it has none.</summary>
		public IList<StartupEntry> Items
		{
			get { return null; }
		}

		/// <summary>The line the tree shows under the name: the state and the command.</summary>
		public override string ToString()
		{
			return (IsEnabled ? string.Empty : "(disabled) ") + Command;
		}
	}
}
