/*
 * Configures the file format manager for Document2 objects. It sets an extension path and
 * registers a default formatter, which is both DefaultFormatter and the first entry in Formatters.
 * The static initializer creates one shared instance, exposed through Default, but the public
 * constructor still allows separate instances.
 */
using System.Drawing.Imaging;
using GalroNix.Windows.FileFormats;
using GalroNix.WePaint.Data.Content;
using GalroNix.WePaint;

namespace App.Files.Formats {
    public class DocumentFileFormats : ExtensibleFileFormatManager<App.Documents.Document2, ee.FileFormat> {
        private static readonly DocumentFileFormats _default = new DocumentFileFormats();

        public DocumentFileFormats() {
            ExtensionPath = global::Strings.StringTable.ImageFileFormatsExtensionPath();
            DefaultFormatter = new js.DefaultFormatter();
            Formatters.Add(DefaultFormatter);
        }

        public static DocumentFileFormats Default {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _default; }
        }
    }
}
