using System.Windows.Forms;
using GalroNix.WePDFImageExtractor.Presentation;

namespace Shell
{
    /// <summary>
    /// Makes the extractor's main window: the converter family's window with the image extractor.
    /// </summary>
    public class MainFormFactory
    {
        public Form __nd1bccb579c52b24ce2da3746()
        {
            var form = new global::MainForm();
            form.ViewModel.Transform = new PdfImageExtractor();
            return form;
        }
    }
}
