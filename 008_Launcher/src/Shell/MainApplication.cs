namespace Shell {
    using System;
    using System.Windows.Forms;
    using GalroNix.AppFramework;
    using GalroNix.Windows;
    using GalroNix.Windows.Configuration;
    using GalroNix.Windows.Forms;
    using MainForm = Main.MainForm;

    public class MainApplication: ApplicationContextWindows {
        public MainApplication()
        {
            // These settings have to be in place before ApplicationServices.Current.Initialize()
            // runs at the end of the constructor.
            base.SetDesignerMode(false);
            ScriptingSupported = true;
            AppContext.SetLicensee(Strings.StringTable.GetString0(), Strings.StringTable.GetString1(), false);
            AppContext.ProductCode = Strings.StringTable.GetString2();
            AppContext.MainFormKey = Strings.StringTable.GetString3();
            AppContext.SetTestForm(Strings.StringTable.GetString4());
            ApplicationServices.Current.Initialize();
        }

        protected override void OnRun(string[] argValues)
        {
            // When this returns false, startup stops before base.OnRun, so no main form is ever
            // created.
            if (!CommandLineProcessor.ProcessStartArguments())
            {
                // If we shouldn't continue after processing command line arguments
                return;
            }
            base.OnRun(argValues);

            // Command line arguments can change the modality of the main view,
            // so we process main form arguments after base processing of command line arguments
            CommandLineProcessor.ProcessMainFormArguments();
        }

        /// <summary>
        /// The base class calls this while it runs. The cast assumes Default is actually an
        /// AppContext; if it is not, the cast throws.
        /// </summary>
        protected override Form CreateMainForm()
        {
            // We need to set the resource location before we create the main form that uses resources.
            ((AppContext)AppContextCommonGeneric<AppSettings>.Default).SetResourceLocation(GalroNix.PelvaRio.Startup.Properties.Resources.app);

            var form = new MainForm();
            return form;
        }
    }
}
