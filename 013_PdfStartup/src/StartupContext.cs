/*
 * Configures the startup of a PDF compression app. The constructor sets static app-wide options
 * and then registers a presenter controller with the service locator. CreateMainForm builds the
 * main window, labels its start action, adds three list columns, and attaches help and cancel
 * handlers.
 */
using System;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.Startup;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.WePDFCompressor.Startup.Properties;
using GalroNix.WePDFCompressor.Presentation;
using GalroNix.WeConvert.Presentation;
using AppContext = GalroNix.WeConvert.Presentation.ConverterApp;
using MainWindow = global::MainForm;

namespace Pdf.Startup
{
    /// <summary>
    /// Main startup class of Application. The process starts in this class.
    /// </summary>
    public partial class StartupContext : ApplicationContextBase
    {
        /// <summary>
        /// C:'tor.
        /// </summary>
        public StartupContext()
        {
            this.AutoExitApp(false);
            this.PreLoadFrm = true;

            AppStartup.Default.RegisterAppToDomains();

            // The same short name goes to IAppContext and FormHelper, so both report one app name.
            IAppContext.ResourceShortName = Program.AppResourceShortName;
            IAppContext.ResourceLongName = Application.ProductName;
            FormHelper.SetAppName(Program.AppResourceShortName);

            IAppContext.ShouldActivateOnStartup = true;
            IAppContext.ValidateRegisterDefaultProgram = true;
            IAppContext.ShouldRegisterDefaultProgram = false;

            // Startup activation runs in Compress mode and is tied to the "pdf" extension.
            AppContext.ActivationMode = AppProcessMode.Compress;
            AppContext.ActivateOnStartupFileExt = "pdf";

            // The service locator is enabled before InitializePresenters, which registers into it,
            // runs as the constructor's last step.
            ServiceLocator.IsEnabled = true;
            ThemeSettings.UseCustomTheme = false;

            InitializePresenters();
        }

        private void InitializePresenters()
        {
            presenterController = new PresenterController();
            // The cast to IPresenter makes the controller register under that interface type.
            GalroNix.Framework.DefaultObject<ServiceLocator>.Default.Register((IPresenter)presenterController);
        }

        protected override System.Windows.Forms.Form CreateMainForm()
        {
            PresenterController.EnableBuildInTranslate();

            ((IAppContext)AppContextCommonGeneric<AppContext>.Default).EnableAutoHandle_FormShow_RestoreFormStateSetting = false;
            ((IAppContext)AppContextCommonGeneric<AppContext>.Default).SetResourceLongName(Resources.app);

            // The form is kept in mstrFrm, so the later setup steps and the handlers work on this
            // same instance.
            mstrFrm = new MainWindow();

            // Automatic state restore on show is turned off at the context level just above, while
            // the form itself has restore enabled.
            mstrFrm.EnableRestoreStateSetting = true;

            FormHelper.SetBuildDate(mstrFrm, new DateTime(2013, 1, 1));

            // The message form and the start button both use the StartOptimization text.
            mstrFrm.SetMessageFormStuff(Resources.StartOptimization,
                                        null,
                                        null);

            mstrFrm.GetStartButton().Text = Resources.StartOptimization;

            // Three unlabeled columns are added to the file list, with widths of 100, 100 and 60.
            mstrFrm.AddColumn("", 100, "", mstrFrm.FileListView);
            mstrFrm.AddColumn("", 100, "", mstrFrm.FileListView);
            mstrFrm.AddColumn("", 60, "", mstrFrm.FileListView);

            ((IWindowHost)mstrFrm.GetWindowHost()).AddHelpRequestedHandler(new EventHandler(ShowHelp));
            mstrFrm.ViewModel.AddCancelListener(new System.ComponentModel.CancelEventHandler(mstrFrm_StopWork));

            return mstrFrm;
        }

        void ShowHelp(object sender, EventArgs e)
        {
            // The using block disposes the help dialog once its modal ShowDialog call returns.
            using (HelpDialog dialog = new HelpDialog())
            {
                dialog.ShowDialog();
            }
        }

        void mstrFrm_StopWork(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
