using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// View-model control with a binding source over its view model and a command manager that
    /// binds child components to the model's commands by name.
    /// </summary>
    public class ViewModelControl<T> : ViewModelControlBase<T>, IBindingDataSourceProvider
        where T : ViewModelBase, new()
    {
        private IContainer components;
        protected BindingSource viewModelBindingSource;
        protected ComponentCommandManager commandManager;

        public ViewModelControl()
        {
            this.components = new Container();
            this.viewModelBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.viewModelBindingSource.DataSource = this.ViewModelType;

            this.commandManager = new ComponentCommandManager();
            this.commandManager.CommandSource = this.viewModelBindingSource;
            components.Add(this.commandManager);

            ((ISupportInitialize)(this.viewModelBindingSource)).EndInit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComponentCommandManager CommandManager
        {
            get { return this.commandManager; }
        }

        public virtual BindingSource ViewModelBindingSource
        {
            get { return this.viewModelBindingSource; }
        }

        public void SetCommandBinding(object component, String commandName)
        {
            this.commandManager.SetCommandBinding(component, new ObjectBinding(this.viewModelBindingSource, commandName));
        }

        public void AddInputBinding(string commandName)
        {
            this.commandManager.AddCommandBinding(new ObjectBinding(this.viewModelBindingSource, commandName));
        }

        protected override void OnViewModelChanging()
        {
            base.OnViewModelChanging();
            if (HasViewModel)
                this.viewModel.PropertyChanged -= ViewModel_PropertyChanged;
        }

        protected override void OnViewModelChanged()
        {
            if (this.viewModelBindingSource != null)
            {
                this.viewModelBindingSource.DataSource = HasViewModel ? (object)this.viewModel : this.ViewModelType;
            }
            if (HasViewModel)
                this.viewModel.PropertyChanged += ViewModel_PropertyChanged;

            base.OnViewModelChanged();
        }

        /// <summary>
        /// The bindings of a changed view-model property read it again, as on a view-model form.
        /// </summary>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ViewModelForm<ViewModelBase>.ReadChangedValues(this.viewModelBindingSource, sender.GetType(), e.PropertyName);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object BindingDataSource
        {
            get { return HasViewModel ? (object)this.viewModel : this.viewModelBindingSource; }
        }
    }

    /// <summary>
    /// View-model control with a command bar docked at its top.
    /// </summary>
    public class ViewModelControlWithCommand : ViewModelControlCommon
    {
        protected CommandViewDesignContainer commandViewContainer1;

        public ViewModelControlWithCommand()
        {
            this.commandViewContainer1 = new CommandViewDesignContainer();
            this.commandViewContainer1.Dock = DockStyle.Top;
            this.Controls.Add(this.commandViewContainer1);
        }
    }
}
