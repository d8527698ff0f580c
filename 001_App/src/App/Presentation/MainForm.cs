/*
 * Code-behind for the main window. The constructor builds the designer controls, starts a ribbon
 * helper that also receives log messages, and hooks a formatter for the second icon column.
 * Dropped files are looked up in the shared FileCatalog: known files are selected in the view
 * model, and unknown ones are added with AppendLog as their log callback. Once the form is shown
 * outside design mode, it refreshes the ribbon, calls the view model's AfterInit and registers
 * extra buttons against the copy command.
 */
using System;
using GalroNix.Framework;
using App.Programs;

namespace App.Presentation
{
    public partial class MainForm : BaseForm
    {
        private RibbonQuickHelper quickHelper;

        public MainForm()
        {
            InitializeComponent();
            InitializeQuickHelper();

            // Must follow InitializeComponent, because nodeIcon2 is created there.
            nodeIcon2.BindingInfo.NodesFormat += OnNodeIconFormat;
        }

        private void OnNodeIconFormat(object sender, ValueEventArgs args)
        {
            var tag = ((ITreeCellHost)args).Node.Tag as FileEntry;
            if (tag != null)
            {
                // Shows the icon only for a nonzero size. Nodes whose tag is not a FileEntry keep
                // their value.
                args.Value = tag.Size != 0;
            }
        }

        private void InitializeQuickHelper()
        {
            quickHelper = new RibbonQuickHelper(ribbon1, true);
            quickHelper.Enabled = true;
        }

        private void uninstall(object sender, EventArgs e)
        {
            ViewModel.CommandUninstall.Execute();
        }

        private void OnFilesDropped(object sender, FilesDroppedEventArgs e)
        {
            string[] files = e.Files;
            foreach (string file in files)
            {
                var entry = DefaultObject<FileCatalog>.Default.Find(file);
                if (entry != null)
                {
                    ViewModel.SelectEntry(entry);
                }
                else
                {
                    DefaultObject<FileCatalog>.Default.Add(file, AppendLog);
                }
            }
        }

        public new MainViewModel ViewModel
        {
            get
            {
                // Returns null when the base view model is not a MainViewModel. Callers here
                // dereference it without a check.
                return base.ViewModel as MainViewModel;
            }
            set
            {
                base.ViewModel = value;
            }
        }

        public void AppendLog(string message)
        {
            // Depends on InitializeQuickHelper having run in the constructor.
            quickHelper.AppendLog(message);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!base.DesignMode)
            {
                ribbon1.Update();
                ViewModel.AfterInit();
                ProgramAspectManager.Default.AddButtons(this.commandManager, ViewModel.CommandCopyToClipboard, ribbonButton10, null);
            }
        }
    }

}
