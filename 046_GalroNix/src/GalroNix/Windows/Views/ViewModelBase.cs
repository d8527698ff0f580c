namespace GalroNix.Windows.Views
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using GalroNix.Framework;
	using GalroNix.Framework.Services;
	using GalroNix.Framework.ComponentModel;
	using GalroNix.Windows.DataBinding;

	[System.Runtime.InteropServices.Guid("622CAC73-CD32-45A1-8716-492E764937B7")]
	public class ViewModelBase : ObservableObject, IViewModel, IViewProvider, IDisposable, ISynchronizeInvoke, IDataErrorInfo
	{
		#region 视图

		object view;
		/// <summary>
		/// 视图。
		/// </summary>
		[Browsable(false)]
		public object View
		{
			get { return view; }
			set
			{
				// A reassignment unbinds the old view before binding the new one, so the model is
				// never bound to two views.
				if (view == value)
					return;
				if (view != null)
					DefaultObject<ViewModelService>.Default.UnbindViewModel(this, view);
				view = value;
				if (view != null)
				{
					// The adapter is replaced only for a non-null view; setting null keeps the
					// previous adapter.
					ViewAdapter = ViewAdapterFactory.CreateAdapter(view);
					DefaultObject<ViewModelService>.Default.BindViewModel(this, view);
				}
			}
		}

		/// <summary>
		/// 按照需要类型返回视图
		/// </summary>
		public T ViewAs<T>() where T : class
		{
			return GetView() as T;
		}

		/// <summary>
		/// 获取视图，如果视图为空，则会创建视图。
		/// </summary>
		/// <returns></returns>
		public virtual object GetView()
		{
			// Lazily creates the view on first request; a failure is swallowed and null is
			// returned, so callers must check for null.
			if (view == null)
			{
				try
				{
					View = CreateView();
				}
				catch (Exception ex)
				{
					//报错，但不影响原来的设计时
					ExceptionService.Swallow(ex);
				}
			}
			return view;
		}

		/// <summary>
		/// 获取视图的类型。
		/// </summary>
		[Browsable(false)]
		public virtual System.Type ViewType
		{
			get { return DefaultObject<ViewModelService>.Default.GetViewType(this.GetType()); }
		}

		/// <summary>
		/// 创建视图。
		/// </summary>
		public virtual object CreateView()
		{
			return DefaultObject<ViewModelService>.Default.CreateView(this);
		}

		/// <summary>
		///获取视图适配器。
		/// </summary>
		[Browsable(false)]
		public IViewAdapter ViewAdapter
		{
			get
			{
				// Reading the adapter forces view creation, because the adapter is set only when a
				// view is assigned.
				if (viewAdapter == null)
					GetView();
				return viewAdapter;
			}
			set { viewAdapter = value; }
		}
		IViewAdapter viewAdapter;

		/// <summary>
		/// 重置视图到初始化状态。
		/// </summary>
		public virtual void Reset()
		{
			TypeDescriptorUtility.ResetProperties(this);
		}

		#endregion

		#region 显示操作

		/// <summary>
		/// 请求关闭视图。
		/// </summary>
		public void Close()
		{
			RaiseRequestClose();
		}

		/// <summary>
		/// 请求关闭视图。
		/// </summary>
		public void Close(bool? result)
		{
			// Throws when the service cannot close the view with a result.
			bool success = DefaultObject<ViewModelService>.Default.Service.Close(View, result);
			if (!success)
				throw new NotSupportedException();
		}

		/// <summary>
		/// 视图关闭的处理过程。
		/// </summary>
		public virtual void OnClosing(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// 处理视图关闭后的处理过程。
		/// </summary>
		public virtual void OnClosed()
		{
		}

		/// <summary>
		/// 请求关闭视图
		/// </summary>
		public event EventHandler RequestClose;
		protected void RaiseRequestClose()
		{
			OnRequestClose(EventArgs.Empty);
		}
		protected virtual void OnRequestClose(EventArgs e)
		{
			if (RequestClose != null)
				RequestClose(this, e);
		}


		/// <summary>
		/// 显示视图。
		/// </summary>
		public void Show()
		{
			DefaultObject<ViewModelService>.Default.Show(this);
		}

		/// <summary>
		/// 显示视图。
		/// </summary>
		public void Show(object owner)
		{
			DefaultObject<ViewModelService>.Default.Show(this, owner);
		}

		/// <summary>
		/// 指定以模态窗口模式显示该视图模型对应视图。
		/// </summary>
		public bool? ShowDialog()
		{
			return DefaultObject<ViewModelService>.Default.ShowDialog<ViewModelBase>(this);
		}

		/// <summary>
		/// 指定以模态窗口模式显示该视图模型对应视图。
		/// </summary>
		public bool? ShowDialog(object owner)
		{
			return DefaultObject<ViewModelService>.Default.ShowDialog<ViewModelBase>(this, owner);
		}

		/// <summary>
		/// 指定以模态窗口模式显示该视图模型对应视图，以当前激活的视图为所有者。
		/// </summary>
		public bool? ShowDialogActive()
		{
			return ShowDialog(ApplicationService.ActiveView);
		}

		#endregion

		#region 视图状态

		[Browsable(false)]
		public bool IsLoaded { get; set; }

		public virtual void OnLoad(object sender, EventArgs e)
		{
			OnLoad();
		}
		
		public virtual void OnLoad()
		{
			IsLoaded = true;
		}

		[Browsable(false)]
		public bool IsShown { get; set; }

		public virtual void OnShown(object sender, EventArgs e)
		{
			OnShown();
		}

		public virtual void OnShown()
		{
			IsShown = true;
		}

		public virtual void OnDisposed(object sender, EventArgs e)
		{
			OnDisposed();
		}

		public virtual void OnDisposed()
		{
			DisposeBindingManager();
		}
		#endregion

		#region 方法

		public void Dispose()
		{
			// Dispose goes through the service to dispose the view; the binding manager is
			// disposed separately in OnDisposed.
			DefaultObject<ViewModelService>.Default.Service.DisposeView(view);
		}

		public static T New<T>() where T : new()
		{
			return new T();
		}

		public static T NewChild<T>() where T : new()
		{
			return new T();
		}

		public static ViewModelBase GetViewModelByView(object viewObject)
		{
			var dataView = viewObject as IViewModelView;
			if (dataView == null)
				return null;

			return dataView.ViewModel as ViewModelBase;
		}

		protected override void UpdateCachedPropertiesChanged()
		{
			// Marshals to the view's thread, which is then re-entered where InvokeRequired is
			// false.
			if (InvokeRequired)
			{
				Invoke(new Action(this.UpdateCachedPropertiesChanged));
				return;
			}
			base.UpdateCachedPropertiesChanged();
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			// Property change notifications are raised on the view's thread so bound controls are
			// updated on their own thread.
			if (this.InvokeRequired)
			{
				Action action = () =>
				{
					OnPropertyChanged(propertyName);
				};
				this.Invoke(action);
				return;
			}

			base.OnPropertyChanged(propertyName);
		}

		#region CreateBindingList

		protected ViewBindingList CreateBindingList(IBindingList list)
		{
			// The list synchronizes through this view model, so its changes are marshalled to the
			// view's thread.
			return new ViewBindingList(list) { SynchronizeContext = this };
		}

		protected ViewBindingList CreateBindingList()
		{
			return CreateBindingList(null);
		}

		#endregion
		#endregion

		#region 接口实现

		#region 异步调用接口
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			return SyncInvoke.BeginInvoke(method, null);
		}

		/// <summary>
		/// A delegate to initiate an asynchronous call to an element in another thread.
		/// <para>Initiates the asynchronous execution of the delegate.</para>
		/// </summary>
		/// <param name="method">A delegate that contains a method to call, either an instance or static method.</param>
		/// <param name="args">An array of objects to pass as arguments to the given method.</param>
		/// <returns>An System.IAsyncResult interface that represents the asynchronous operation started by calling this
		/// method.</returns>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginInvoke(Delegate method, params object[] args)
		{
			return SyncInvoke.BeginInvoke(method, args);
		}

		public object Invoke(Delegate method)
		{
			return SyncInvoke.Invoke(method, null);
		}

		public object Invoke(Delegate method, params object[] args)
		{
			return SyncInvoke.Invoke(method, args);
		}

		protected ISynchronizeInvoke SyncInvoke
		{
			// Null when no adapter exists; the Invoke methods then fail, so callers check
			// InvokeRequired first.
			get { return ViewAdapter == null ? null : ViewAdapter.SynchronizeInvoke; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public bool InvokeRequired
		{
			get
			{
				// Without a view there is no thread to marshal to, so calls run on the current
				// thread.
				if (view == null)
					return false;

				if (SyncInvoke == null)
					return false;

				return SyncInvoke.InvokeRequired;
			}
		}
		/// <summary>
		/// Returns the value generated by an asynchronous call initiated by this instance's System.Windows.Forms.Control.BeginInvoke(System.Delegate,System.Object[])
		/// or System.Windows.Forms.Control.BeginInvoke(System.Delegate) methods.
		/// <para>Retrieves the value generated by the asynchronous operation identified by the specified System.IAsyncResult.</para>
		/// </summary>
		/// <param name="result">An System.IAsyncResult that represents a specific invoke asynchronous operation, returned
		/// when calling one of the two asynchronous begin invoke methods. </param>
		/// <returns>An System.Object generated by the asynchronous operation. </returns>
		public object EndInvoke(IAsyncResult result)
		{
			// Assumes the view is a Control; a view of any other type makes the cast yield null
			// here.
			return ViewAs<System.Windows.Forms.Control>().EndInvoke(result);
		}
		#endregion

		#region IDataErrorInfo接口
		string IDataErrorInfo.Error
		{
			get { return errorMessage; }
		}
		string IDataErrorInfo.this[string columnName]
		{
			get
			{
				// Each per-column query overwrites the stored message, so Error reports the result
				// of the last column validated.
				return errorMessage = ValidateProperty(columnName);
			}
		}
		string errorMessage;
		#endregion
		#endregion

		#region 验证
		/// <summary>
		/// 验证某属性
		/// </summary>
		protected virtual string ValidateProperty(string propertyName)
		{
			IEnumerable<string> result = ValidationService.Validate(this, propertyName);
			// Messages are joined one per line; no messages gives an empty string, which counts as
			// valid.
			return StringUtility.Join(Environment.NewLine, result);
		}

		public string ValidateView()
		{
			return StringUtility.Join(Environment.NewLine, ValidationService.Validate(this));
		}

		/// <summary>
		/// 验证并显示结果
		/// </summary>
		/// <returns>验证是否通过</returns>
		public bool ValidateAndNotify()
		{
			var errors = ValidateView();
			if (!string.IsNullOrEmpty(errors))
			{
				MessageBox.Show(errors);
				return false;
			}
			return true;
		}
		#endregion

		#region 数据绑定管理器

		/// <summary>
		/// 数据绑定管理器
		/// </summary>
		public HostBindingManager BindingManager
		{
			get
			{
				// Created lazily on first access and kept until the view model is disposed.
				if (bindingManager == null)
					bindingManager = new HostBindingManager(this);
				return bindingManager;
			}
		}
		HostBindingManager bindingManager;

		protected void DisposeBindingManager()
		{
			if (bindingManager != null)
				bindingManager.Dispose();
		}
		#endregion
	}
}
