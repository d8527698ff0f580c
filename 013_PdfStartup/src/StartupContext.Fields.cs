namespace Pdf.Startup
{
    /// <summary>
    /// The main window and the presenter the start-up creates.
    /// </summary>
    public partial class StartupContext
    {
        global::MainForm mstrFrm;
        GalroNix.WePDFCompressor.Presentation.PresenterController presenterController;
    }
}
