using System;

namespace Pdf.Startup
{
    static class Program
    {
        /// <summary>
        /// The name the program's licence and settings are kept under.
        /// </summary>
        public const string AppResourceShortName = "WePDFCompressor";

        [STAThread]
        static void Main(string[] args)
        {
            new StartupContext().Main(args);
        }
    }
}
