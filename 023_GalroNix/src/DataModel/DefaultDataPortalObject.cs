using System;
using System.IO;
using System.Xml.Serialization;

namespace GalroNix.DataModel
{
    /// <summary>
    /// A shared instance kept between runs: Default is read from an XML file in the user's
    /// application data folder (or created new), then Init is called; Save writes it back.
    /// </summary>
    public class DefaultDataPortalObject<T> where T : DefaultDataPortalObject<T>, new()
    {
        private static readonly Lazy<T> instance = new Lazy<T>(Load);

        public static T Default
        {
            get { return instance.Value; }
        }

        public static string FilePath
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), System.Windows.Forms.Application.ProductName);
                return Path.Combine(folder, typeof(T).FullName + ".xml");
            }
        }

        private static T Load()
        {
            T value = null;
            if (File.Exists(FilePath))
            {
                using (var stream = File.OpenRead(FilePath))
                    value = (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            if (value == null)
                value = new T();
            value.Init();
            return value;
        }

        /// <summary>
        /// Called once the instance is loaded or created.
        /// </summary>
        public virtual void Init()
        {
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(T)).Serialize(stream, this);
        }
    }
}
