/*
 * A form generic over IFormModel that routes its model through viewModelBindingSource, which the
 * designer bindings, command bindings and optional ErrorProvider all share. With no model the
 * source holds the model type, so bindings still have a schema; with a model it holds the
 * instance, and the model's PropertyChanged is forwarded to OnViewModelPropertyChanged. Keys that
 * normal command processing leaves unhandled are raised as InputKeyPressed, and ProcessInputKey
 * lets a host send keys the same way. A ControlBindingFixer for Visible is set up when the binding
 * context changes and forced to fix after load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Forms.Views
{
	public class ViewModelForm<T>
		: ViewModelFormBase<T>
		   , ICommandTarget
		   , IViewCommandBridge
		where T : IFormModel, new()
	{
		public ViewModelForm()
			: this(default(T))
		{

		}

		public ViewModelForm(T viewModel)
		{
			// Created before InitializeComponent so OnBindingContextChanged and OnLoad can use it.
			visibleBindingFixer = new ControlBindingFixer("Visible");

			if (viewModel != null)
			{
				ViewModel = viewModel;
			}

			InitializeComponent();

			// Watches this form's bindings and is disposed in Dispose along with the components
			// container.
			viewer = new BindingWatcher(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				if (viewer != null)
				{
					viewer.Dispose();
				}				
			}

			base.Dispose(disposing);
		}

		BindingWatcher viewer;

		#region Extend features, ErrorProvider / InputBinding.
		bool m_ErrorProviderEnabled = false;

		ErrorProvider errorProvider;

		[DefaultValue(false)]
		public bool ErrorProviderEnabled
		{
			get { return m_ErrorProviderEnabled; }
			set
			{
				// Setting the same value does nothing, so enabling twice never creates a second
				// provider.
				if (m_ErrorProviderEnabled == value) { return; }

				m_ErrorProviderEnabled = value;

				if (value)
				{
					CreateErrorProvider();
				}
				else
				{
					if (errorProvider != null)
					{
						// Detached from its data source and container before disposal so it stops
						// tracking the model's errors.
						errorProvider.DataSource = null;
						errorProvider.ContainerControl = null;
						errorProvider.Dispose();
						errorProvider = null;
					}
				}
			}
		}

		protected void CreateErrorProvider()
		{
			// Added to components, so it is also disposed with the form if it is never switched
			// off.
			errorProvider = new ErrorProvider(components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			errorProvider.ContainerControl = this;
			// Errors are read through the binding source, so they follow whichever model it
			// currently holds.
			errorProvider.DataSource = viewModelBindingSource;
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		}

		public ErrorProvider ErrorProvider
		{
			get
			{
				// In design mode the getter only returns what exists and never creates a provider.
				if (DesignMode)
				{
					return errorProvider;
				}

				if (errorProvider == null)
				{
					// Reading the property outside design mode turns the feature on, and it stays
					// on until ErrorProviderEnabled is set to false.
					ErrorProviderEnabled = true;
				}

				return errorProvider;
			}
		}

		public void AddInputBinding(string commandName)
		{
			// Registers the named command on the view-model source without tying it to a
			// component, unlike SetCommandBinding.
			commandManager.AddCommandBinding(new CommandBinding(viewModelBindingSource, commandName)); ;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CommandBindingManager CommandManager
		{
			get
			{
				return commandManager;
			}
		}
		#endregion

		private void InitializeComponent()
		{
			// 
			// components
			// 
			this.components = new System.ComponentModel.Container();
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			if (ViewModelType != null)
			{
				this.viewModelBindingSource.DataSource = ViewModelType;
			}
			// 
			// commandManager
			// 
			this.commandManager = new CommandBindingManager();
			//
			// CommandSource
			//
			this.commandManager.CommandSource = viewModelBindingSource;
			//
			// BindingContext
			//
			this.commandManager.SetBindingContext(this);
			//
			// components
			//
			this.components.Add(this.commandManager);

			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.BindingSource viewModelBindingSource;
		private CommandBindingManager commandManager;

		/// <summary>
		/// 设置Command
		/// </summary>
		/// <param name="component"></param>
		/// <param name="commandName"></param>
		public void SetCommandBinding(object component, string commandName)
		{
			// Ties the component to the named command, resolved through the view-model binding
			// source.
			commandManager.SetCommandBinding(component, new CommandBinding( viewModelBindingSource, commandName));
		}

		public virtual BindingSource ViewModelBindingSource
		{
			get
			{
				return viewModelBindingSource;
			}
		}

		public override Type ViewModelType
		{
			get
			{
				// Once the source has a DataSource, either a type or an instance, its type comes
				// from BindingHelper; otherwise the base decides.
				if (viewModelBindingSource != null
					&& viewModelBindingSource.DataSource != null)
				{
					return BindingHelper.GetDataSourceType(viewModelBindingSource);
				}
				return base.ViewModelType;
			}
		}

		protected override void OnViewModelChanging()
		{
			base.OnViewModelChanging();

			if (HasViewModel)
			{
				// Detaches from the outgoing model before it is replaced; a new delegate still
				// removes the old one, since delegates match by target and method.
				ViewModel.PropertyChanged -= new PropertyChangedEventHandler(ViewModel_PropertyChanged);
			}
		}

		protected override void OnViewModelChanged()
		{
			base.OnViewModelChanged();

			if (HasViewModel)
			{
				// The instance replaces the type on the source, so every binding now reads the
				// live model.
				viewModelBindingSource.DataSource = ViewModel;
				ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
			}
			else
			{
				// Falls back to the type so the bindings keep a schema while no model is assigned.
				viewModelBindingSource.DataSource = ViewModelType;
			}
		}

		/// <summary>
		/// data provider. viewmodel or viewmodel binding source
		/// wpf style
		/// </summary>
		public object ViewModelDataSource
		{
			get
			{
				if (HasViewModel) { return ViewModel; }
				return ViewModelBindingSource;
			}
		}

		protected virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
		}

		void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnViewModelPropertyChanged(e);
		}


		/// <summary>
		/// 用于动态子窗体取BindingSource时，避免把此属性视为可用属性
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public object BindingDataSource
		{
			get
			{
				return ViewModelDataSource;
			}
		}
		#region Keyboard input
		/// <summary>
		/// Trasfor ProcessCmdKey
		/// 接受来自MainForm的键盘命令
		/// If not handled by form, return false. else return true.
		/// </summary>
		/// <param name="keyData"></param>
		/// <returns></returns>
		public bool ProcessInputKey(Keys keyData)
		{
			return RaiseInputKeyPressed(keyData);
		}

		/// <summary>
		/// A key pressed.
		/// </summary>
		public event EventHandler<KeyEventArgs> InputKeyPressed;

		protected bool RaiseInputKeyPressed(Keys keyData)
		{
			// With no subscribers the key counts as unhandled.
			if (InputKeyPressed == null) { return false; }

			KeyEventArgs e = new KeyEventArgs(keyData);
			InputKeyPressed(this, e);
			// The result is whatever Handled a handler left in the shared event args.
			return e.Handled;
		}
		#endregion

		/// <summary>
		/// for Normal v-control
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Normal WinForms command-key processing goes first; only keys it does not handle are
			// raised as InputKeyPressed.
			if (base.ProcessCmdKey(ref msg, keyData)) { return true; }

			//转达给主窗口，被Form响应后，直接return
			if (RaiseInputKeyPressed(keyData))
			{
				return true;
			}

			return false;
		}


		#region IViewCommandBridge 成员

		public bool IsDesignMode
		{
			get { return DesignMode; }
		}

		#endregion

		#region VisiblePropertyFixEnabled ... / Fix Visble Binding
		ControlBindingFixer visibleBindingFixer;

		public bool VisiblePropertyFixEnabled
		{
			get { return visibleBindingFixer.Enabled; }
			set
			{
				visibleBindingFixer.Enabled = value;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Runs after base.OnLoad, so Load handlers finish before the Visible bindings are
			// fixed.
			visibleBindingFixer.ForceFixNow();
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			// Skipped in design mode, so the fixer only hooks bindings at runtime.
			if (!DesignMode)
			{
				visibleBindingFixer.Initialize(this);
			}
			base.OnBindingContextChanged(e);
		}

		#endregion
	}
}
