using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Mono.Addins;

using AddinDependencies;
using GalroNix.Windows.Views;

namespace GalroNix.Addins.Presentation
{
    /// <summary>
    /// The add-in folders of the application and the add-ins Mono.Addins finds in each, with their
    /// status and the dependencies they lack (AddinDirectoryManagerForm).
    /// </summary>
    public class AddinDirectoryManagerViewModel : ViewModelBase
    {
        private readonly BindingList<AddinFolderItem> m_Folders = new BindingList<AddinFolderItem>();

        public AddinDirectoryManagerViewModel()
        {
            if (!AddinManager.IsInitialized)
            {
                AddinManager.Initialize();
            }
            Refresh();
        }

        public BindingList<AddinFolderItem> Folders
        {
            get { return m_Folders; }
        }

        /// <summary>
        /// A folder is added to those Mono.Addins scans (a ".addins" file in the registry's add-ins
        /// folder names it); anything else is ignored.
        /// </summary>
        public void AddDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            var registry = AddinManager.Registry;
            Directory.CreateDirectory(registry.DefaultAddinsFolder);
            string file = Path.Combine(registry.DefaultAddinsFolder, Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar)) + ".addins");
            new XElement("Addins", new XElement("Directory", Path.GetFullPath(path))).Save(file);
            registry.Update();
            Refresh();
        }

        private void Refresh()
        {
            m_Folders.Clear();
            foreach (var folder in AddinManager.Registry.GetAddins().GroupBy(a => Path.GetDirectoryName(a.AddinFile)))
            {
                m_Folders.Add(new AddinFolderItem(folder.Key, folder.Select(a => new AddinItem(a))));
            }
        }
    }

    public class AddinFolderItem
    {
        public AddinFolderItem(string path, System.Collections.Generic.IEnumerable<AddinItem> addins)
        {
            Name = path;
            Addins = new BindingList<AddinItem>(addins.ToList());
            Description = string.Format(Properties.Resources.CategoryDescriptionFormat, path);
        }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public BindingList<AddinItem> Addins { get; private set; }
    }

    public class AddinItem
    {
        public AddinItem(Addin addin)
        {
            Addin = addin;
            Status = addin.Enabled ? AddinStatus.Installed : AddinStatus.Installed | AddinStatus.Disabled;
            MissingDependencies = DependencyChecker.FindMissingDependencies(addin)
                .Select(d => d.Found == null ? d.Addin + " " + d.Required : d.Addin + " " + d.Required + " (" + d.Found + ")")
                .ToArray();
        }

        public Addin Addin { get; private set; }

        public string Name
        {
            get { return Addin.Name; }
        }

        public AddinStatus Status { get; private set; }

        public string[] MissingDependencies { get; private set; }

        public string Description
        {
            get
            {
                string text = Addin.Description.Description + " [" + Status + "]";
                if (MissingDependencies.Length > 0)
                {
                    text += " Missing: " + string.Join(", ", MissingDependencies);
                }
                return text;
            }
        }
    }
}
