/*
 * Builds the designer controls, then wires the form to its view model: the user info label starts
 * in the neutral state, the picture box image follows the binding source, and OnStateChanged runs
 * when the viewer reports a change.
 */
using __na5ef8eb4bb97f64e893406cd;
using __n6ce853c83e9d762f8c51a53d;
using Localization;
using i;
using GalroNix.WeLive.PicasaWeb;
using GalroNix.Windows;
using GalroNix.Windows.Views;

namespace App.Settings
{    
    public partial class OptionsForm : SettingsFormBase
    {
        public OptionsForm()
        {
            // Must run first, because the calls below use lblUserInfo, pictureBox1 and
            // viewModelBindingSource, which it creates.
            InitializeComponent();
            
            // Label nur zur Anzeige der Nachricht
            StateBinder.SetState(lblUserInfo, ProcessState.None);
            // Picture Box nur für Binding
            StateBinder.BindImage(pictureBox1, viewModelBindingSource);
            
            viewer.AddBinding(StringTable.GetText105(), new System.Action(OnStateChanged));
        }

        new public OptionsViewModel ViewModel
        {
            // The as cast yields null when the base view model is not an OptionsViewModel.
            get { return base.ViewModel as OptionsViewModel; }
            set { base.ViewModel = value; }
        }

        private void OnStateChanged()
        {
            StateBinder.SetBackground(contentPanel, ViewModel.State);
            StateBinder.SetState(lblUserInfo, ViewModel.State);
            StateBinder.ShowMessage(ViewModel.State, this);
        }
    }
}
