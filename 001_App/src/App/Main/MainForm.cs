using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Ribbons;


namespace App.Main
{
   /// <summary>
   /// Represents the main form of the application.
   /// </summary>
   public partial class MainForm : ViewModelForm
   {
      private void ribbonButtonUninstallInstalledPrograms_ContextMenuEvaluate(object sender, RibbonContextMenuEvaluateEventArgs e)
      {
         InstalledProgram installedProgram = e.ContextMenu.Tag as InstalledProgram;

         // Leaves e.Value unchanged when the menu's Tag holds no InstalledProgram; a zero size
         // disables the entry.
         if (installedProgram != null)
            e.Value = !(installedProgram.Size == 0);
      }

      private void InitializeSearch()
      {
         ribbonButtonClearSearch.Click += ribbonButtonClearSearch_Click;
         // Validation reuses the text-changed handler, so the search runs again when the box is
         // validated.
         ribbonTextBoxSearch.TextBoxValidated += ribbonTextBoxSearch_TextBoxTextChanged;
         ribbonTextBoxSearch.TextEnterPressed += ribbonTextBoxSearch_EditEnding;
         ribbonTextBoxSearch.TextBoxTextChanged += ribbonTextBoxSearch_TextBoxTextChanged;
         // The box's text changes as it is typed only in its editor.
         ribbonTextBoxSearch.TextBoxTextEditChanged += ribbonTextBoxSearch_TextBoxTextChanged;
         // Stays disabled until the text-changed handler sees non-empty search text.
         ribbonButtonClearSearch.Enabled = false;
      }

      private void ribbonButtonClearSearch_Click(object sender, EventArgs e)
      {
         ribbonTextBoxSearch.EndEdit();
         ribbonTextBoxSearch.TextBoxText = UiText.EmptyText();
      }

      private void ribbonTextBoxSearch_TextBoxTextChanged(object sender, EventArgs e)
      {
         // Runs a search on every text change; an empty text also goes to Search.
         ViewModel.Search(ribbonTextBoxSearch.ActiveText);
         ribbonButtonClearSearch.Enabled = !string.IsNullOrEmpty(ribbonTextBoxSearch.ActiveText);
      }

      private void ribbonTextBoxSearch_EditEnding(object sender, CancelEventArgs e)
      {
         // Always cancelled, so the search box never leaves edit mode and keeps taking keystrokes.
         e.Cancel = true;
      }

      private void commandUninstall_Execute(object sender, ExecuteEventArgs e)
      {
         this.ViewModel.CommandUninstall.Execute();
      }

      private void treeView_DragDrop(object sender, DragEventArgs e)
      {
         // DragOver allows a drop only when file-drop data is present.
         string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];

         foreach (string item in files)
         {
            // A path that maps to a program starts its uninstall; any other path is looked up by
            // name, and a match fills the search box.
            InstalledProgram installedProgram = DefaultObject<Settings>.Default.GetInstalledProgram(item);

            if (installedProgram != null)
               ViewModel.Uninstall(installedProgram);
            else
               DefaultObject<Settings>.Default.FindInstalledProgramByName(item, this.SetSearchText);
         }
      }

      private void treeView_DragOver(object sender, DragEventArgs e)
      {
         if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            e.Effect = DragDropEffects.None;
         else
            e.Effect = DragDropEffects.Link;
      }

      /// <summary>
      /// Gets or sets the view model for this form.
      /// </summary>
      public MainFormViewModel ViewModel
      {
         // Null when the base view model is not a MainFormViewModel.
         get { return base.ViewModel as MainFormViewModel; }
         set { base.ViewModel = value; }
      }

      /// <summary>
      /// Sets the search box text.
      /// </summary>
      /// <param name="value">The search text.</param>
      public void SetSearchText(string value)
      {
         ribbonTextBoxSearch.TextBoxText = value;
      }

      /// <summary>
      /// Handles the shown event.
      /// </summary>
      /// <param name="e">An object describing the event data.</param>
      protected override void OnShown(EventArgs e)
      {
         base.OnShown(e);

         // Skips the view model and settings in the designer.
         if (!DesignMode)
         {
            ribbon.Update();
            ViewModel.Initialize();

            IEnumerable<VersionProvider> versionProviders = DefaultObject<Settings>.Default.GetVersionProviders();

            foreach (VersionProvider versionProvider in versionProviders)
            {
               RibbonButton ribbonButton = new RibbonButton();
               ribbonButton.Text = versionProvider.Name;
               // Every added item shares one command; Tag carries which provider was chosen.
               ribbonButton.Tag = versionProvider;
               ribbonButtonCopyToClipboard.DropDownItems.Add(ribbonButton);
               commandManager.SetCommand(ribbonButton, ViewModel.CommandCopyToClipboard);
            }
         }
      }

      protected override void OnActivated(EventArgs e)
      {
         base.OnActivated(e);
         // Puts the caret back in the search box each time the window is activated.
         ribbonTextBoxSearch.StartEdit();
      }

      /// <summary>
      /// Releases the unmanaged resources used by this object, and optionally 
      /// releases the managed resources.
      /// </summary>
      /// <param name="e"><c>true</c> to release both managed and unmanaged resources; 
      /// <c>false</c> to release only unmanaged resources.</param>
      protected override void Dispose(bool e)
      {
         if (e && components != null)
            components.Dispose();

         base.Dispose(e);
      }
   }
}
