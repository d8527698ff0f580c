/*
 * A generic WinForms user-control base that holds a view model of type T, pairs it with the view
 * and builds it on demand through a factory. The ViewModel setter runs OnViewModelChanging, stores
 * the value and runs OnViewModelChanged, which forwards IFormModel.OnLoaded once loaded and raises
 * DataContextChanged; a non-null value then reaches OnSetViewModel, which sets the model's View.
 * DataContext and the IViewItem property expose the same model without its type. Creation is
 * skipped in design mode, for non-main views, when a model exists or during creation itself, and
 * OnLoad requests it unless DataContext is data-bound or forced.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework;

namespace GalroNix.Windows.Forms.Views
{
	/// <summary>
	/// ViewModel的基类
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public partial class ViewModelControlBase<T> : UserControl, IViewModelControl, IViewItem
		where T : class
	{
		public bool HasViewModel
		{
			get
			{
				// Reads the field directly, so unlike the ViewModel getter it never starts lazy
				// creation.
				return viewModel != null;
			}
		}

		/// <summary>
		/// 关联的数据对象
		/// </summary>
		/// <remarks>
		/// 可以代替DataBinding 将DataContext转成WPF样式。
		/// 在设置DataContext的值之前，总是先关联ViewModel
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual T ViewModel
		{
			get
			{
				// Any read of ViewModel may create the model, so reading it has side effects at
				// runtime.
				EnsureViewModelCreated();

				return viewModel;
			}
			set
			{
				// Reference comparison, since T is a class; assigning the same instance again
				// raises no notifications.
				if (viewModel == value) { return; }

				OnViewModelChanging();
				viewModel = value;
				OnViewModelChanged();
				// Clearing the model still runs OnViewModelChanged, but only a non-null model is
				// paired with the view.
				if (viewModel != null) { OnSetViewModel(); }
			}
		}

		public virtual Type ViewModelType
		{
			get
			{
				return typeof(T);
			}
		}

		protected virtual void OnViewModelChanging()
		{
			T old = viewModel;
		}

		protected virtual void OnViewModelChanged()
		{
			// A model assigned before OnLoad is not sent OnLoaded from here; only a change after
			// load triggers it.
			if (isLoaded && HasViewModel && IsMainView)
			{
				if (ViewModel is IFormModel)
				{
					((IFormModel)(object)ViewModel).OnLoaded(this, EventArgs.Empty);
				}
			}

			OnDataContextChanged();
		}

		public bool ShouldSerializeViewModel()
		{
			return viewModel != null;
		}

		/// <summary>
		/// WPF样式的数据对象关联方式
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public object DataContext
		{
			get
			{
				return ViewModel;
			}
			set
			{
				// Values that BindingHelper.IsNull reports are ignored, so setting DataContext
				// cannot clear the model this way.
				if (BindingHelper.IsNull(value)) { return; }

				value = BindingHelper.GetDataProvider(value);
				// A provider that is not a T becomes null through the cast, which clears the
				// current model.
				ViewModel = value as T;
			}
		}

		protected void OnDataContextChanged()
		{
			if (m_DataContextChanged != null)
			{
				m_DataContextChanged(this, EventArgs.Empty);
			}
		}

		EventHandler m_DataContextChanged;

		public event EventHandler DataContextChanged
		{
			add
			{
				m_DataContextChanged += value;
			}
			remove
			{
				m_DataContextChanged -= value;
			}
		}

		bool isLoaded = false;
		public bool IsLoaded
		{
			get
			{
				return isLoaded;
			}
		}
		protected override void OnLoad(EventArgs e)
		{
			// Set before base.OnLoad so Load handlers, and any model assigned in them, already see
			// the control as loaded.
			isLoaded = true;
			base.OnLoad(e);
			// With a DataContext binding, the binding supplies the model, so creation here is
			// skipped unless ForceCreateViewModel asks for it.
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
				if (this.DataBindings["DataContext"] != null) { return true; }
				return false;
			}
		}

		bool creating = false;
		protected virtual void EnsureViewModelCreated()
		{
			// Guards against reentry: the factory or the setter's hooks may read ViewModel, whose
			// getter calls back here.
			if (creating) { return; }

			if (DesignMode) { return; }

			if (HasViewModel) { return; }

			// A non-main view logs and stays without a model rather than building its own.
			if (!IsMainView)
			{
				Logger.Error(string.Format("Non main view trying to create view model :{0}, {1}", GetType(), ViewModelType));

				return;
			}

			creating = true;
			try
			{
				// The setter and its hooks run while the flag is still set; the finally clears it
				// even if the factory throws.
				ViewModel = CreateViewModel();
			}
			finally
			{
				creating = false;
			}
		}

		protected virtual T CreateViewModel()
		{
			// Passes the overridable ViewModelType and this view; a created object that is not a T
			// becomes null.
			return DefaultObject<ViewModelFactoryTarget>.Default.Create(ViewModelType, this) as T;
		}

		protected virtual void OnSetViewModel()
		{//VM and View Pair
			if (IsMainView)
			{
				if (ViewModel is IFormModel)
				{
					((IFormModel)(object)ViewModel).View = this;
				}
			}
		}

		protected virtual bool IsMainView { get { return true; } }
		protected T viewModel;

		object IViewItem.ViewModel
		{
			get
			{
				return ViewModel;
			}
			set
			{
				// A value that is not a T becomes null and clears the model.
				ViewModel = value as T;
			}
		}

		/// <summary>
		/// 解决设计时的Text属性没有被加入到设计器生成中
		/// </summary>
		[Bindable(true)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text { get => base.Text; set => base.Text = value; }
	}
}
