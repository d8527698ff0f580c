using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// Window holding a view model of type T: given from outside, or created on load when the form
    /// is the main view.
    /// </summary>
    public class ViewModelFormBase<T> : FormWindow, IViewModelView
        where T : class
    {
        protected T viewModel;

        [Browsable(false)]
        public bool HasViewModel
        {
            get { return viewModel != null; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual T ViewModel
        {
            get
            {
                EnsureViewModelCreated();

                return viewModel;
            }
            set
            {
                if (viewModel == value)
                {
                    return;
                }

                OnViewModelChanging();

                viewModel = value;

                OnViewModelChanged();

                if (viewModel != null)
                {
                    OnSetViewModel();
                }
            }
        }

        [Browsable(false)]
        public virtual Type ViewModelType
        {
            get { return typeof(T); }
        }

        protected virtual void OnViewModelChanging()
        {
        }

        protected virtual void OnViewModelChanged()
        {
        }

        protected virtual void OnSetViewModel()
        {
            if (this.IsMainView)
            {
                var viewModelBase = viewModel as ViewModelBase;

                if (viewModelBase != null)
                {
                    viewModelBase.View = this;
                }
            }
        }

        protected virtual bool IsMainView
        {
            get { return true; }
        }

        protected override void OnLoad(EventArgs e)
        {
            bool hadViewModel = HasViewModel;

            base.OnLoad(e);

            EnsureViewModelCreated();

            // A model made here was bound after the Load event, so it is told of the load now; a
            // model set earlier heard it through its binder.
            var viewModelBase = viewModel as ViewModelBase;
            if (!hadViewModel && viewModelBase != null && this.IsMainView)
            {
                viewModelBase.OnLoad(this, e);
            }
        }

        bool creating;

        protected virtual void EnsureViewModelCreated()
        {
            if (creating || DesignMode || HasViewModel || !this.IsMainView)
            {
                return;
            }

            creating = true;
            try
            {
                ViewModel = CreateViewModel();
            }
            finally
            {
                creating = false;
            }
        }

        protected virtual T CreateViewModel()
        {
            return ViewModelService.Default.CreateViewModel(ViewModelType, this) as T;
        }

        object IViewModelView.ViewModel
        {
            get { return ViewModel; }
            set { ViewModel = value as T; }
        }
    }
}
