/*
 * Binds a form to a view model of type T through one BindingSource, which holds the view-model
 * type until a view model is set and the instance afterwards; commands, error display and
 * BindingDataSource all read from it. On a view-model change, OnViewModelChanging detaches the
 * PropertyChanged handler from the old instance, and OnViewModelChanged rewrites the bound
 * controls' bindings and attaches to the new one, after which every property change rereads the
 * affected bindings. Keys the base form leaves unhandled are offered to InputKeyPressed
 * subscribers, and the Visible-binding fixer is prepared when the binding context changes and
 * applied on load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Forms.DataBindingServices;
using GalroNix.Windows.Input;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Win32;
using GalroNix.Windows.Forms.Data;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// 窗体类
    /// </summary>
    /// <typeparam name="T">数据视图模型类型</typeparam>
    public class ViewModelForm<T> : ViewModelFormBase<T>, IInputGestureHost, IBindingDataSourceProvider
         where T : GalroNix.Windows.Views.ViewModelBase, new()
    {
        #region Members

        /// <summary>
        /// Backing flag for ErrorProviderEnabled; the setter creates or tears down errorProvider
        /// whenever it flips.
        /// </summary>
        bool m_ErrorProviderEnabled;
        System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Fixer for bindings on the Visible property: TryPrepare runs in OnBindingContextChanged
        /// and Fix in OnLoad.
        /// </summary>
        ControlBindingFixer visibleBindingFixer = new ControlBindingFixer("Visible");

        /// <summary>
        /// Routes named commands to components and key gestures; its command source is
        /// viewModelBindingSource and this form is its gesture host.
        /// </summary>
        protected ComponentCommandManager commandManager;

        protected System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.ComponentModel.IContainer components;
        public ViewModelComponent viewer;

        #endregion

        #region Constructors

        public ViewModelForm()
            : this(null)
        {
        }

        public ViewModelForm(T viewModel)
        {
            if (viewModel != null)
            {
                ViewModel = viewModel;
            }
            InitializeComponent();

            // The ViewModelComponent is made only after InitializeComponent, over the finished
            // form, and Dispose releases it together with components.
            this.viewer = new ViewModelComponent(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (this.viewer != null)
                    this.viewer.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ErrorProvider Support

        /// <summary>
        /// 获取或设置当前窗体是否支持错误提示
        /// </summary>
        [DefaultValue(false)]
        public bool ErrorProviderEnabled
        {
            get { return m_ErrorProviderEnabled; }
            set
            {
                // Setting the current value again does nothing, so an existing provider is not
                // recreated.
                if (m_ErrorProviderEnabled == value)
                    return;
                m_ErrorProviderEnabled = value;

                if (value)
                {
                    CreateErrorProvider();
                }
                else
                {
                    // The provider is detached from the binding source and the form before it is
                    // disposed, and the field is cleared so the ErrorProvider getter can build a
                    // new one.
                    if (this.errorProvider != null)
                    {
                        errorProvider.DataSource = null;
                        this.errorProvider.ContainerControl = null;
                        this.errorProvider.Dispose();
                        this.errorProvider = null;
                    }
                }
            }
        }

        protected void CreateErrorProvider()
        {
            // Created inside components, so the form's Dispose also disposes it; it reports errors
            // for this form's controls bound to viewModelBindingSource.
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.viewModelBindingSource;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        }

        /// <summary>
        /// 获取当前窗体关联的输入错误提供者
        /// </summary>
        public System.Windows.Forms.ErrorProvider ErrorProvider
        {
            get
            {
                // In the designer the getter only reports the current provider, so reading it
                // creates nothing; at run time the first read turns error display on.
                if (this.DesignMode)
                {
                    return errorProvider;
                }

                if (this.errorProvider == null)
                {
                    this.ErrorProviderEnabled = true;
                }
                return this.errorProvider;
            }
        }

        #endregion

        #region CommandManager Helper

        public void AddInputBinding(string commandName)
        {
            // The binding is built over viewModelBindingSource, not over a fixed view-model
            // instance.
            this.commandManager.AddCommandBinding(new ObjectBinding(this.viewModelBindingSource, commandName));
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComponentCommandManager CommandManager
        {
            get { return this.commandManager; }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Builds the container, binding source and command manager. ViewModelType here falls back
        /// to the base value, since the new source has no DataSource yet; a type as DataSource
        /// gives bindings the view model's members before any instance exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();

            if (this.ViewModelType != null)
            {
                this.viewModelBindingSource.DataSource = this.ViewModelType;
            }

            this.commandManager = new ComponentCommandManager();
            this.commandManager.CommandSource = this.viewModelBindingSource;
            this.commandManager.GestureHost = this;
            components.Add(this.commandManager);

            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
        }

        public void SetCommandBinding(object component, String commandName)
        {
            // Like AddInputBinding, but ties the command binding to the given component.
            this.commandManager.SetCommandBinding(component, new ObjectBinding(this.viewModelBindingSource, commandName));
        }

        public virtual BindingSource ViewModelBindingSource
        {
            get { return this.viewModelBindingSource; }
        }

        /// <summary>
        /// Once the binding source has a data source, either a type or an instance,
        /// DataBindingUtility works the type out from it; otherwise the base class decides.
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                if (this.viewModelBindingSource != null && this.viewModelBindingSource.DataSource != null)
                {
                    return DataBindingUtility.GetDataSourceType(this.viewModelBindingSource);
                }

                return base.ViewModelType;
            }
        }

        #endregion

        protected override void OnViewModelChanging()
        {
            base.OnViewModelChanging();

            // The handler leaves the outgoing view model so its later changes no longer reread
            // this form's bindings.
            if (this.HasViewModel)
            {
                this.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(ViewModel_PropertyChanged);
            }
        }

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            if (this.HasViewModel)
            {
                // Null values are set before the instance is assigned, nested paths are rebound
                // after it because the new bindings need the instance, and the handler is attached
                // last.
                SetDataSourceNullValues(this, this.viewModelBindingSource);
                this.viewModelBindingSource.DataSource = this.ViewModel;
                RebindNestedPaths(this, this.viewModelBindingSource, this.ViewModel);
                this.ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
            }
            else
            {
                // Without a view model the source falls back to the type, so bindings keep their
                // member list.
                this.viewModelBindingSource.DataSource = this.ViewModelType;
            }
        }

        /// <summary>
        /// A null control value (no selected item) is written to the view model as null, as .NET
        /// does for a property of a reference type; Mono's Binding would write DBNull.
        /// </summary>
        static void SetDataSourceNullValues(Control control, BindingSource source)
        {
            // Only bindings made over this form's source are changed; the walk then recurses into
            // every child control.
            foreach (Binding binding in control.DataBindings)
            {
                if (binding.DataSource == source)
                    binding.DataSourceNullValue = null;
            }
            foreach (Control child in control.Controls)
            {
                SetDataSourceNullValues(child, source);
            }
        }

        /// <summary>
        /// A binding by a nested path ("Source.Items") binds under Mono only when it is made over a
        /// view model, not over the binding source that held its type when the designer code made
        /// it: it is made again over the view model.
        /// </summary>
        static void RebindNestedPaths(Control control, BindingSource source, object viewModel)
        {
            // The bindings are copied first because the loop removes and adds entries, which the
            // live collection could not be enumerated through. Example: a binding to
            // "Source.Items" over the source is remade with the same path over the view model,
            // while one to "Name" is left as it is.
            foreach (Binding binding in new System.Collections.ArrayList(control.DataBindings))
            {
                if (binding.DataSource == source && binding.BindingMemberInfo.BindingMember.Contains("."))
                {
                    control.DataBindings.Remove(binding);
                    control.DataBindings.Add(new Binding(binding.PropertyName, viewModel, binding.BindingMemberInfo.BindingMember, binding.FormattingEnabled, binding.DataSourceUpdateMode));
                }
            }
            foreach (Control child in control.Controls)
            {
                RebindNestedPaths(child, source, viewModel);
            }
        }

        public object ViewModelDataSource
        {
            // The live instance when one is set, otherwise the binding source holding the type;
            // BindingDataSource hands this out.
            get { return HasViewModel ? (object)this.ViewModel : this.ViewModelBindingSource; }
        }

        protected virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender's runtime type is used, so BoundNames resolve against the actual
            // view-model class, which may be a subclass of T.
            ReadChangedValues(this.viewModelBindingSource, sender.GetType(), e.PropertyName);
            this.OnViewModelPropertyChanged(e);
        }

        /// <summary>
        /// The bindings of a changed view-model property read it again, as .NET's BindingSource has
        /// them do for a source that raises PropertyChanged; Mono's BindingSource does not. A binding
        /// by one of the view model's BoundNames reads the member that name stands for.
        /// </summary>
        internal static void ReadChangedValues(BindingSource source, Type viewModelType, string propertyName)
        {
            // Walks every binding of the source's currency manager. A null or empty name, which
            // PropertyChanged uses for all properties, rereads every binding. Example: a change of
            // "Total" rereads bindings whose field is "Total" and those whose field BoundNames
            // resolves to "Total".
            foreach (Binding binding in source.CurrencyManager.Bindings)
            {
                string field = binding.BindingMemberInfo.BindingField;
                if (string.IsNullOrEmpty(propertyName) || field == propertyName || BoundNames.Resolve(viewModelType, field) == propertyName)
                    binding.ReadValue();
            }
        }

        #region IBindingDataSourceProvider Members

        [System.ComponentModel.Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object BindingDataSource
        {
            get { return ViewModelDataSource; }
        }

        #endregion

        #region InputKeyProcessor Members

        /// <summary>
        /// Raises InputKeyPressed directly and returns whether any handler marked the key handled.
        /// </summary>
        public bool ProcessInputKey(Keys keyData)
        {
            return RaiseInputKeyPressed(keyData);
        }

        /// <summary>
        /// Private backing delegate, so only RaiseInputKeyPressed invokes the handlers added
        /// through InputKeyPressed.
        /// </summary>
        private event EventHandler<KeyEventArgs> m_InputKeyPressed;

        public event EventHandler<KeyEventArgs> InputKeyPressed
        {
            add
            {
                m_InputKeyPressed += value;
            }
            remove
            {
                m_InputKeyPressed -= value;
            }
        }

        protected bool RaiseInputKeyPressed(Keys keyData)
        {
            // With no subscriber the key counts as unhandled. All handlers share one KeyEventArgs,
            // so the key is handled if Handled is true after the last of them has run.
            if (this.m_InputKeyPressed == null)
                return false;

            KeyEventArgs args = new KeyEventArgs(keyData);
            this.m_InputKeyPressed(this, args);
            return args.Handled;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first; only keys it leaves unhandled reach
            // InputKeyPressed.
            if (base.ProcessCmdKey(ref msg, keyData))
                return true;

            if (RaiseInputKeyPressed(keyData))
                return true;

            return false;
        }

        #endregion

        #region DesignModel Helpers

        /// <summary>
        /// 获取一个值，指示当前是否处于设计模式
        /// </summary>
        public bool IsDesignMode
        {
            get { return this.DesignMode; }
        }

        #endregion

        #region BindingDataSource Manager

        public bool VisiblePropertyFixEnabled
        {
            get { return this.visibleBindingFixer.Enabled; }
            set { this.visibleBindingFixer.Enabled = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Fix runs after base.OnLoad, so it comes after the Load event handlers.
            this.visibleBindingFixer.Fix();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // Preparation is skipped in the designer and is tried again on every binding context
            // change.
            if (!this.DesignMode)
            {
                this.visibleBindingFixer.TryPrepare(this);
            }

            base.OnBindingContextChanged(e);
        }

        #endregion
    }
}
