/*
 * Starts the voice changer's WinForms app. Main or CreateWindow builds a bootstrapper, and its Run
 * applies the GalroNix runtime skin, then uses MEF composition to fill MainForm with an exported
 * Form. The parts catalog spans this assembly and the one containing Effect.
 */
using System;
using GalroNix.WeVoiceChanger.Core;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Windows.Forms;
using VoiceChanger.Ui.Main;

namespace App.Host
{
    public class AppBootstrapper
    {
        bool _isStarted;
        Form _form;
        [STAThread]
        static void Main()
        {
            AppBootstrapper bootstrapper = new AppBootstrapper();
            bootstrapper.Run();
            Submit();
            // MainForm is only assigned by Compose inside Run, so Run must come before this call.
            Application.Run(bootstrapper.MainForm);
        }
        public static MainForm CreateWindow()
        {
            AppBootstrapper bootstrapper = new AppBootstrapper();
            bootstrapper.Run();
            // The as cast gives null if the imported Form is not a MainForm.
            return bootstrapper.MainForm as MainForm;
        }
        public void Run()
        {
            // The skin is set up before composition creates the form.
            SetSkin();
            Compose();
        }
        private void Compose()
        {           
            var catalog = new AggregateCatalog();
            var DirectoryCatalog1 = new AssemblyCatalog(this.GetType().Assembly);
            var DirectoryCatalog2 = new AssemblyCatalog(typeof(Effect).Assembly);

            catalog.Catalogs.Add(DirectoryCatalog1);
            catalog.Catalogs.Add(DirectoryCatalog2);

            CompositionContainer conteiner = new CompositionContainer(catalog);
            // This fills the [Import] MainForm property, and throws if the catalogs hold no Form
            // export or more than one.
            conteiner.ComposeParts(this);
        }
        [Import]
        public Form MainForm
        {
            get { return _form; }
            set { _form = value; }
        }
        private static void Submit()
        {
        }
        private void SetSkin()
        {
            GalroNix.Windows.Forms.WinFormAppRuntime.Startup(true);
        }
    }
}
