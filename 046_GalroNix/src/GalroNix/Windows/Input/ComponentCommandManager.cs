/*
 * Design-time extender that attaches command, binding, parameter, source and target properties to
 * components, storing one ComponentCommandExtendInfo per component in componentExtendInfos. The
 * setters create entries on demand through the indexer, while the getters only look them up and
 * return null for unknown components. Bindings added without a component go to
 * InvisibleCommandComponents, and both lists feed AllCommands, which keyboard input from the
 * gesture host is matched against. The manager registers with CommandManager on construction and
 * unregisters on dispose.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.ComponentModel;
using GalroNix.Globalization;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Input.Design;

#endregion

namespace GalroNix.Windows.Input
{
	[ProvideProperty("CommandBinding", typeof(Object))]
	[ProvideProperty("CommandParameter", typeof(Object))]
	[ProvideProperty("CommandSource", typeof(Object))]
	[ProvideProperty("CommandTarget", typeof(Object))]
	[ProvideProperty("Command", typeof(Object))]
	[Designer("GalroNix.Windows.Input.Design.ActionDesigner, GalroNix.Windows")]
	public class ComponentCommandManager : Component, IExtenderProvider, ISupportInitialize, ICommandSourceProvider, ILocalizable
	{
		/// <summary>
		/// Actions is created with this manager as its owner before registration, so it exists
		/// before any other member is used.
		/// </summary>
		public ComponentCommandManager()
		{
			actions = new ActionCollection(this);
			CommandManager.Register(this);
		}

		/// <summary>
		/// The managed cleanup runs only when disposing, but unregistering from CommandManager runs
		/// on both the disposing and the finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (IdleHooked)
					Application.Idle -= Application_Idle;
				if (actions != null)
				{
					actions.Clear();
					actions = null;
				}
				ClearExtendInfos();
			}
			CommandManager.Unregister(this);
			base.Dispose(disposing);
		}

		#region private fields

		/// <summary>
		/// 组件与扩展信息对应关系字典
		/// </summary>
		public ExDictionary<object, ComponentCommandExtendInfo> componentExtendInfos = new ExDictionary<object, ComponentCommandExtendInfo>();

		/// <summary>
		/// Entries here have no Component; they take part in key matching and shortcut updates
		/// through AllCommands but not in Localize, the idle refresh or the per-component getters.
		/// </summary>
		public List<ComponentCommandExtendInfo> InvisibleCommandComponents = new List<ComponentCommandExtendInfo>();

		#endregion

		#region hook idle

		internal void HookIdle()
		{
		}

		private bool IdleHooked;

		/// <summary>
		/// Refreshes the state of each per-component ViewCommand, skipping all work in design mode.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			if (DesignMode) return; // 设计态时不调用.


			foreach (ComponentCommandExtendInfo extendInfo in componentExtendInfos.Values)
			{
				if (extendInfo.ActiveCommand is ViewCommand)
				{
					ViewCommand command = (ViewCommand)extendInfo.ActiveCommand;
					command.UpdateState();
				}
			}
		}

		#endregion

		#region Actions

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public ActionCollection Actions
		{
			get { return actions; }
		}

		private ActionCollection actions;

		#endregion

		#region GestureHost

		[DefaultValue(null)]
		public IInputGestureHost GestureHost
		{
			get { return gestureHost; }
			// Assigning a host tries to subscribe to its key events; because
			// isGestureHandlerEnabled is never reset, only the first host subscribed receives the
			// handler.
			set
			{
				if (gestureHost == value) return;
				gestureHost = value;
				EnableGestureHandler();
			}
		}

		private IInputGestureHost gestureHost;

		/// <summary>
		/// Called from the GestureHost setter, SetCommandBinding, AddCommandBinding and
		/// OnAddCommand, so the handler is attached by whichever of these runs once a host is set,
		/// outside design mode.
		/// </summary>
		protected void EnableGestureHandler()
		{
			if (isGestureHandlerEnabled) return;
			if (gestureHost == null) return;
			if (DesignMode) return;

			isGestureHandlerEnabled = true;

			gestureHost.InputKeyPressed +=
				gestureHost_InputKeyPressed;
		}

		private bool isGestureHandlerEnabled;

		private void gestureHost_InputKeyPressed(object sender, KeyEventArgs e)
		{
			ProcessInputKey(e);
		}

		/// <summary>
		/// Commands are tried in AllCommands order, per-component ones first; non-matching keys are
		/// skipped, a command whose Execute returns false lets later ones try, and the first true
		/// marks the key handled and stops.
		/// </summary>
		public void ProcessInputKey(KeyEventArgs e)
		{
			Keys keyData = e.KeyData;
			foreach (ICommand command in AllCommands)
			{
				ViewCommand viewCommand = command as ViewCommand;
				if (viewCommand == null)
					continue;
				if (!viewCommand.TryMatch(keyData))
					continue;
				bool handled = viewCommand.Execute();
				if (handled)
				{
					e.Handled = true;
					break;
				}
			}
		}

		/// <summary>
		/// Lazily yields ActiveCommand from both lists; entries may yield null, which the callers'
		/// type tests skip.
		/// </summary>
		private IEnumerable<ICommand> AllCommands
		{
			get
			{
				foreach (ComponentCommandExtendInfo extendInfo in componentExtendInfos.Values)
					yield return extendInfo.ActiveCommand;
				foreach (ComponentCommandExtendInfo extendInfo in InvisibleCommandComponents)
					yield return extendInfo.ActiveCommand;
			}
		}

		#endregion

		#region CommandSource

		/// <summary>
		/// 获取或设置 <see cref="CommandSource"/> 属性
		/// </summary>
		[DefaultValue(null)]
		[AttributeProvider(typeof(IListSource))]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Browsable(true)]
		public BindingSource CommandSource
		{
			get; set;
		}

		#endregion

		#region void Localize()

		public void Localize()
		{
			// The foreach casts each action to ViewCommand, then localizes those implementing
			// ILocalizable before the bound components.
			foreach (ViewCommand command in Actions)
			{
				ILocalizable loc = command as ILocalizable;
				if (loc != null)
					loc.Localize();
			}

			foreach (ComponentCommandExtendInfo extendInfo in componentExtendInfos.Values)
			{
				ILocalizable locComponent = extendInfo.BindingObject as ILocalizable;
				if (locComponent != null)
					locComponent.Localize();
			}
		}

		#endregion

		#region SetCommand

		public void SetCommand(object component, IViewCommand viewCommand, object param)
		{
			// The parameter is stored before the command, so the extend info already holds it when
			// the command is attached.
			SetCommandParameter(component, param);
			SetCommand(component, viewCommand);
		}


		public void SetCommand(object component, IViewCommand viewCommand)
		{
			// The explicit cast throws InvalidCastException for an IViewCommand that is not a
			// ViewCommand; null passes through and clears the command.
			SetCommand(component, (ViewCommand)viewCommand);
		}

		#endregion

		#region SetCommandBinding

		public void SetCommand(object component, GalroNix.Windows.Forms.Ribbons.Commands.CommandBinding binding)
		{
			SetCommandBinding(component, binding);
		}

		public void SetCommandBinding(object component, string dataMember, object param)
		{
			SetCommandParameter(component, param);
			// The binding reads dataMember from the shared CommandSource, so CommandSource should
			// be set before this call.
			SetCommandBinding(component, new ObjectBinding(CommandSource, dataMember));
		}

		#endregion

		#region CanExtend

		public bool CanExtend(object extendee)
		{
			// Decides which components get the provided properties; the rule lives in
			// CommandBinderManager.
			return CommandBinderManager.IsSupport(extendee);
		}
		#endregion

		#region void SetCommand(object component, ViewCommand viewCommand)

		/// <summary>
		/// A non-null command is added to Actions and stored in the component's extend info,
		/// created if missing; null clears the stored command without touching Actions.
		/// </summary>
		public void SetCommand(object component, ViewCommand viewCommand)
		{
			Check.RequireNotNull(component);

			if (viewCommand != null)
			{
				Actions.Add(viewCommand);
			}

			this[component].ViewCommand = viewCommand;
		}

		#endregion

		#region ViewCommand GetCommand(object component)

		[DefaultValue(null)]
		[Editor("GalroNix.Windows.Input.Design.ActionEditor, GalroNix.Windows", typeof(UITypeEditor))]
		[Category("@CommandBindings")]
		public ViewCommand GetCommand(object component)
		{
			ComponentCommandExtendInfo info = GetExtendInfo(component);

			if (info == null) return null;
			return info.ViewCommand;
		}

		#endregion

		#region ObjectBinding GetCommandBinding(object component)

		[DefaultValue(null)]
		[Editor("GalroNix.Windows.Input.Design.CommandBindingEditor, GalroNix.Windows", typeof(UITypeEditor))]
		[Category("@CommandBindings")]
		public ObjectBinding GetCommandBinding(object component)
		{
			ComponentCommandExtendInfo info = GetExtendInfo(component);

			if (info == null) return null;
			return info.CommandBinding;
		}

		#endregion

		#region void SetCommandBinding(object component, ObjectBinding binding)

		public void SetCommandBinding(object component, ObjectBinding binding)
		{
			Check.RequireNotNull(component);

			ComponentCommandExtendInfo info = this[component];
			info.CommandBinding = binding;

			if (binding != null)
				EnableGestureHandler();
		}

		#endregion

		#region void RemoveCommandBinding(object component)

		/// <summary>
		/// Removes the component's whole entry, so its command, parameter, source and target go
		/// with the binding.
		/// </summary>
		public void RemoveCommandBinding(object component)
		{
			ComponentCommandExtendInfo info = GetExtendInfo(component);
			if (info == null) return;
			info.CommandBinding = null;

			componentExtendInfos.TryRemove(component);
		}

		#endregion

		#region IComponent GetCommandSource(object component)

		[DefaultValue(null)]
		[Category("@CommandBindings")]
		public IComponent GetCommandSource(object component)
		{
			ComponentCommandExtendInfo info = GetExtendInfo(component);
			if (info == null) return null;
			return info.CommandSource;
		}
		#endregion

		#region void SetCommandSource(object component, IComponent value)

		public void SetCommandSource(object component, IComponent value)
		{
			Check.RequireNotNull(component);

			ComponentCommandExtendInfo info = this[component];
			info.CommandSource = value;
		}

		#endregion

		#region void GetCommandParameter(object component)

		[DefaultValue(null)]
		[Editor("GalroNix.Windows.Forms.Data.Design.DynamicBindingEditor, GalroNix.Windows", typeof(UITypeEditor))]
		[Category("@CommandBindings")]
		public object GetCommandParameter(object component)
		{
			ComponentCommandExtendInfo info = GetExtendInfo(component);
			if (info == null) return null;
			return info.CommandParameter;
		}

		#endregion

		#region void SetCommandParameter(object component, object value)

		public void SetCommandParameter(object component, object value)
		{
			Check.RequireNotNull(component);

			ComponentCommandExtendInfo info = this[component];
			info.CommandParameter = value;
		}

		#endregion

		#region IComponent GetCommandTarget(object component)

		[DefaultValue(null)]
		[Category("@CommandBindings")]
		public IComponent GetCommandTarget(object component)
		{
			ComponentCommandExtendInfo info = GetExtendInfo(component);
			if (info == null) return null;
			return info.CommandTarget;
		}

		#endregion

		#region void SetCommandTarget(object component, IComponent value)

		public void SetCommandTarget(object component, IComponent value)
		{
			Check.RequireNotNull(component);

			ComponentCommandExtendInfo info = this[component];
			info.CommandTarget = value;
		}

		#endregion

		#region extend info management

		/// <summary>
		/// Creates the entry on first access, which is why every setter goes through it and every
		/// getter uses GetExtendInfo instead.
		/// </summary>
		public ComponentCommandExtendInfo this[object component]
		{
			get { return GetOrCreateExtendInfo(component); }
		}

		public ComponentCommandExtendInfo GetExtendInfo(object component)
		{
			return componentExtendInfos.TryGetValue(component);
		}

		public ComponentCommandExtendInfo GetOrCreateExtendInfo(object component)
		{
			ComponentCommandExtendInfo info = GetExtendInfo(component);
			if (info == null)
			{
				info = new ComponentCommandExtendInfo { Component = component };
				componentExtendInfos[component] = info;
			}
			return info;

		}

		#endregion

		#region AddCommandBinding

		/// <summary>
		/// Stores a binding with no component so its command can still answer keyboard input.
		/// </summary>
		public void AddCommandBinding(ObjectBinding binding)
		{
			ComponentCommandExtendInfo info = new ComponentCommandExtendInfo { CommandBinding = binding };
			InvisibleCommandComponents.Add(info);
			EnableGestureHandler();
		}

		#endregion

		/// <summary>
		/// The binding and command of each entry are nulled before the dictionary is cleared.
		/// </summary>
		private void ClearExtendInfos()
		{
			foreach (ComponentCommandExtendInfo info in componentExtendInfos.Values)
			{
				info.CommandBinding = null;
				info.ViewCommand = null;
			}
			componentExtendInfos.Clear();

			InvisibleCommandComponents.Clear();
		}

		#region ImageList

		[DefaultValue(null)]
		public ImageList ImageList
		{
			get { return _ImageList; }
			set { _ImageList = value; }
		}

		private ImageList _ImageList;

		#endregion

		#region ISupportInitialize

		public void BeginInit()
		{
		}

		/// <summary>
		/// Finishes initialization of every action once designer-loaded properties are set, except
		/// in design mode.
		/// </summary>
		public void EndInit()
		{
			if (DesignMode) return;

			foreach (ViewCommand command in Actions)
			{
				command.EndInit();
			}
		}

		#endregion

		/// <summary>
		/// 内部方法: 执行工具栏中的按钮. (<see cref="ToolBar"/>)
		/// </summary>
		internal void DoToolbarExecute(object sender, ToolBarButtonClickEventArgs e)
		{
			// The toolbar button itself is the lookup key, so only buttons given a command through
			// SetCommand do anything.
			ViewCommand command = GetCommand(e.Button);
			if (command != null)
			{
				command.HandlerExecute(e.Button, null);
			}
		}

		/// <summary>
		/// 内部方法: 执行工具栏中的Item. (<see cref="ToolStrip"/>)
		/// </summary>
		internal void DoToolStripExecute(object sender, ToolStripItemClickedEventArgs e)
		{
			ViewCommand command = GetCommand(e.ClickedItem);
			if (command != null)
			{
				command.HandlerExecute(e.ClickedItem, null);
			}
		}

		/// <summary>
		/// Clears the command from every component still pointing at the removed action, leaving
		/// the entries in place.
		/// </summary>
		internal void OnRemoveAction(ViewCommand viewCommand)
		{
			foreach (ComponentCommandExtendInfo info in componentExtendInfos.Values)
				if (info.ViewCommand == viewCommand)
					info.ViewCommand = null;
		}

		/// <summary>
		/// Hides Component.DesignMode so the gesture host's design state also counts; code reaching
		/// the member through a Component reference still sees only the base value.
		/// </summary>
		public new bool DesignMode
		{
			get
			{
				if (base.DesignMode)
					return true;
				if (gestureHost != null && gestureHost.IsDesignMode)
					return true;
				return false;

			}
		}

		#region OnAddCommand

		/// <summary>
		/// Gives the command its back-reference to this manager and tries to enable the key
		/// handler.
		/// </summary>
		public void OnAddCommand(ViewCommand viewCommand)
		{
			viewCommand.Manager = this;
			HookIdle();
			EnableGestureHandler();
		}

		#endregion

		#region Update Command Shortcut

		/// <summary>
		/// Walks both lists through AllCommands so shortcuts of component-less bindings are
		/// refreshed too.
		/// </summary>
		public void UpdateShortcuts()
		{
			foreach (ICommand command in AllCommands)
				if (command is ViewCommand)
					((ViewCommand)command).UpdateTargetShortcut();
		}

		#endregion
	}
}
