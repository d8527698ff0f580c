using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint
{
    [Flags]
    public enum FileTypeFlags
    {
        None = 0,
        SupportsLoading = 1,
        SupportsSaving = 2
    }

    /// <summary>
    /// What a document is saved with: its file type and the type's save options.
    /// </summary>
    public interface IDocumentFileFormatter
    {
        string Name { get; }

        void Save(Document document, Stream output, SaveConfigToken token);
    }

    /// <summary>
    /// A file type's save options; the types built in have none.
    /// </summary>
    public class SaveConfigToken
    {
    }

    /// <summary>
    /// A kind of image file the program opens or saves, known by its extensions.
    /// </summary>
    public abstract class FileType : IDocumentFileFormatter
    {
        private readonly string name;
        private readonly FileTypeFlags flags;
        private readonly string[] extensions;

        protected FileType(string name, FileTypeFlags flags, string[] extensions)
        {
            this.name = name;
            this.flags = flags;
            this.extensions = Array.ConvertAll(extensions, e => e.TrimStart('.'));
        }

        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// The extensions without their dot (a type may give them with it), the first one being the one saved with.
        /// </summary>
        public string[] Extensions
        {
            get { return this.extensions; }
        }

        public bool SupportsLoading
        {
            get { return (this.flags & FileTypeFlags.SupportsLoading) != 0; }
        }

        public bool SupportsSaving
        {
            get { return (this.flags & FileTypeFlags.SupportsSaving) != 0; }
        }

        public bool SupportsExtension(string extension)
        {
            extension = extension.TrimStart('.');
            return Array.Exists(this.extensions, e => string.Equals(e, extension, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The file-dialog filter of this type, e.g. "PNG (*.png)|*.png".
        /// </summary>
        public string GetFilter()
        {
            string patterns = "*." + string.Join(";*.", this.extensions);
            return string.Format("{0} ({1})|{1}", this.name, patterns);
        }

        /// <summary>
        /// The document in the stream, or null when the type could not read one.
        /// </summary>
        public Document Load(Stream input)
        {
            if (!SupportsLoading)
            {
                throw new NotSupportedException();
            }
            return OnLoad(input);
        }

        public void Save(Document document, Stream output, SaveConfigToken token)
        {
            if (!SupportsSaving)
            {
                throw new NotSupportedException();
            }
            OnSave(document, output, token);
        }

        protected abstract Document OnLoad(Stream input);

        protected virtual void OnSave(Document document, Stream output, SaveConfigToken token)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// A file type that GDI+ reads and writes; saving writes the visible layers as one image.
    /// </summary>
    public class GdiPlusFileType : FileType
    {
        private readonly ImageFormat format;
        private readonly bool keepsTransparency;

        public GdiPlusFileType(string name, ImageFormat format, bool keepsTransparency, string[] extensions)
            : base(name, FileTypeFlags.SupportsLoading | FileTypeFlags.SupportsSaving, extensions)
        {
            this.format = format;
            this.keepsTransparency = keepsTransparency;
        }

        protected override Document OnLoad(Stream input)
        {
            using (Image image = Image.FromStream(input))
            {
                return Document.FromImage(image);
            }
        }

        /// <summary>
        /// Types that keep no transparency get the image over white.
        /// </summary>
        protected override void OnSave(Document document, Stream output, SaveConfigToken token)
        {
            using (Surface flat = document.Flatten())
            using (Bitmap bitmap = new Bitmap(flat.Width, flat.Height, this.keepsTransparency ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    if (!this.keepsTransparency)
                    {
                        g.Clear(Color.White);
                    }
                    g.DrawImageUnscaled(flat.Bitmap, 0, 0);
                }
                bitmap.Save(output, this.format);
            }
        }
    }
}
