using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;

namespace GalroNix.WePaint
{
    /// <summary>
    /// The file types the program opens and saves: its own, then those of the plug-ins in the
    /// FileTypes folder.
    /// </summary>
    public static class FileTypes
    {
        private static readonly List<FileType> fileTypes = new List<FileType>
        {
            new GdiPlusFileType("PNG", ImageFormat.Png, true, new string[] { "png" }),
            new GdiPlusFileType("JPEG", ImageFormat.Jpeg, false, new string[] { "jpg", "jpeg", "jpe", "jfif" }),
            new GdiPlusFileType("BMP", ImageFormat.Bmp, false, new string[] { "bmp" }),
            new GdiPlusFileType("GIF", ImageFormat.Gif, true, new string[] { "gif" }),
            new FileFormats.SvgFileType()
        };

        static FileTypes()
        {
            fileTypes.AddRange(PluginAssemblies.CreateInstances<FileType>("FileTypes"));
        }

        public static IList<FileType> GetFileTypes()
        {
            return fileTypes;
        }

        /// <summary>
        /// The type that the file's extension names, or null.
        /// </summary>
        public static FileType GetFileType(string path)
        {
            string extension = Path.GetExtension(path);
            return fileTypes.Find(type => type.SupportsExtension(extension));
        }
    }
}
