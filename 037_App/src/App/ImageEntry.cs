using System.Drawing;

namespace App
{
    /// <summary>
    /// An item of a ribbon gallery or of a recent list, shown as an image with a name; Tag holds
    /// what it stands for. Two entries of the same name are the same item, so a recent list keeps
    /// one of each.
    /// </summary>
    public class ImageEntry
    {
        public ImageEntry(string name, Image image, object tag)
        {
            Name = name;
            Image = image;
            Tag = tag;
        }

        public string Name { get; private set; }

        public Image Image { get; private set; }

        public object Tag { get; private set; }

        public override bool Equals(object obj)
        {
            ImageEntry other = obj as ImageEntry;
            return other != null && other.Name == Name;
        }

        public override int GetHashCode()
        {
            return Name == null ? 0 : Name.GetHashCode();
        }
    }
}
