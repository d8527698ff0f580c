/*
 * A UserControl that holds a typed view model, creates it lazily through ViewModelService and
 * exposes it as a bindable DataContext. Reading ViewModel runs EnsureViewModelCreated, which does
 * nothing in design mode, when a model is already set, for a view that is not the main view, or
 * while a creation is under way. Setting ViewModel runs OnViewModelChanging, stores the value,
 * then OnViewModelChanged, which loads the model if the control is already loaded and raises
 * DataContextChanged, and finally OnSetViewModel, which links the model back to this view. OnLoad
 * creates the model only when DataContext is not data-bound, unless ForceCreateViewModel is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.Services;
using GalroNix.Windows.Forms.DataBindingServices;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    public class ViewModelControlBase<T> : UserControl, IViewModelControl, IViewModelView
        where T : class
    {
        #region Attributes

        /// <summary>
        /// Reads the field directly, so unlike the ViewModel getter it never triggers creation.
        /// </summary>
        public bool HasViewModel
        {
            get
            {
                return viewModel != null;
            }
        }

        protected T viewModel;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual T ViewModel
        {
            get
            {
                EnsureViewModelCreated();

                return viewModel;
            }
            set
            {
                // Assigning the same instance again runs no hooks and raises no
                // DataContextChanged.
                if (viewModel == value)
                {
                    return;
                }

                OnViewModelChanging();

                viewModel = value;

                OnViewModelChanged();

                // Clearing to null still runs the changing and changed hooks but skips
                // OnSetViewModel.
                if (viewModel != null)
                {
                    OnSetViewModel();
                }
            }
        }

        // 派生类可以重写这个属性，泛型只有单继承，可能需要有多个ViewModel
        // 不能声明为抽象类型，否则子类不需要重写这个方法也要有实现
        public virtual Type ViewModelType
        {
            get
            {
                return typeof(T);
            }
        }

        protected virtual void OnViewModelChanging()
        {
        }

        protected virtual void OnViewModelChanged()
        {
            // HasViewModel is checked first so the ViewModel getter here cannot start a creation;
            // a model set before OnLoad does not get ViewModelBase.OnLoad from this call.
            if (isLoaded && HasViewModel && this.IsMainView && this.ViewModel is ViewModelBase)
            {
                (this.ViewModel as ViewModelBase).OnLoad(this, EventArgs.Empty);
            }

            OnDataContextChanged();
        }

        public bool ShouldSerializeViewModel()
        {
            return viewModel != null;
        }

        /// <summary>
        /// 强制初始化 view model。
        /// view model 的初始化依赖 data context 绑定,view model 一旦初始化，
        /// 后续的绑定就无效了。
        /// 需要用到 view model 时，直接引用 ViewModel 属性，这样并不只是 get ,
        /// 也会被初始化的，并且不会有绑定被取消的问题。
        /// </summary>
        [DefaultValue(false)]
        public bool ForceCreateViewModel { get; set; }

        #endregion

        #region DataContext

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public object DataContext
        {
            get
            {
                // Goes through ViewModel, so reading DataContext may create the model.
                return ViewModel;
            }
            set
            {
                // Values that DataBindingUtility.IsNull reports are ignored and the current model
                // is kept; any other value not of type T becomes null through the cast and clears
                // the model.
                if (DataBindingUtility.IsNull(value))
                {
                    return;
                }

                value = DataBindingUtility.NormalizeNull(value);

                ViewModel = value as T;
            }
        }

        protected void OnDataContextChanged()
        {
            if (DataContextChanged != null)
            {
                DataContextChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataContextChanged;

        #endregion

        #region IsLoaded

        private bool isLoaded;

        public bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }

        #endregion

        #region OnLoad & OnVisibleChanged

        protected override void OnLoad(EventArgs e)
        {
            // Set before the model is created below, so OnViewModelChanged sees the control as
            // loaded and calls ViewModelBase.OnLoad on the new model.
            isLoaded = true;

            base.OnLoad(e);

            // 当控件的 view model 被另外一个控件 DataBinding 时，
            // 此控件不要先初始化 view model
            if (!IsDataContextBound || ForceCreateViewModel)
            {
                EnsureViewModelCreated();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        public bool IsDataContextBound
        {
            get
            {
                // The control counts as bound when its DataBindings hold a binding for the
                // DataContext property.
                if (DataBindingUtility.GetBinding(this.DataBindings, "DataContext") != null)
                {
                    return true;
                }

                return false;
            }
        }

        bool creating = false;

        protected virtual void EnsureViewModelCreated()
        {
            // Stops re-entry if ViewModel is read again while CreateViewModel is still running.
            if (creating)
            {
                return;
            }

            if (DesignMode)
            {
                return;
            }

            // 允许用户在 OnLoad 的时候传入 ViewModel ，
            // 那么就不会创建新的 view model 了。
            if (HasViewModel)
            {
                return;
            }

            // Non-main views never create a model themselves; they only log a warning and wait to
            // be given one.
            if (!this.IsMainView)
            {
                LoggingService.WarnFormatted(string.Format("Non main view trying to create view model :{0}, {1}", this.GetType(), ViewModelType));

                return;
            }

            creating = true;

            try
            {
                // Assigns through the setter so the change hooks and DataContextChanged run for
                // the new model.
                ViewModel = CreateViewModel();
            }
            finally
            {
                // The flag is reset even when creation throws, so a later read can try again.
                creating = false;
            }
        }

        protected virtual T CreateViewModel()
        {
            // If the service returns an object that is not a T, the cast yields null and the next
            // read of ViewModel tries to create it again.
            return ViewModelService.Default.CreateViewModel(ViewModelType, this) as T;
        }

        #endregion

        protected virtual void OnSetViewModel()
        {
            // 设计器的 DataContext 是一直被创建和销毁的。
            // 这个方法只处理创建的。

            if (this.IsMainView)
            {
                // Only the main view registers itself as the model's View.
                var viewModelView = ViewModel as ViewModelBase;

                if (viewModelView != null)
                {
                    viewModelView.View = this;
                }
            }
        }

        /// <summary>
        /// Defaults to true; an override returning false makes the control wait for its model from
        /// outside.
        /// </summary>
        protected virtual bool IsMainView
        {
            get
            {
                return true;
            }
        }

        object IViewModelView.ViewModel
        {
            get { return ViewModel; }
            // A value that is not a T is stored as null.
            set { ViewModel = value as T; }
        }

        /// <summary>
        /// control 必须可以调用此属性，否则 Control.DataBindings.Add 
        /// 会导致 NRE.  builder 会假定可以调用此 setter
        /// </summary>
        [Bindable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
    }
}
