/*
 * A component command bound to several UI objects (targets) whose caption, tooltip, enabled,
 * visible, checked, image index and shortcut it keeps in step by handing each change to the binder
 * CommandBinderManager returns for that target. Setters reach only targets bound at that moment,
 * and targets without a binder are skipped. Execute first checks CanExecute, then runs DoExecute
 * on the thread chosen by DispatchMode. Both DoExecute and CanExecute prefer a relay ICommand,
 * then a delegate, then the overridable ExecuteTarget or DoCanExecute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Threading;
using GalroNix.Windows.Forms.Data;
using GalroNix.Drawing;
using GalroNix.Framework;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.Input
{
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class ViewCommand : Component, IViewCommand, ICommand
    {
        public ViewCommand()
        {
            // While this is false, HasShortcut reports no shortcut and TryMatch never matches.
            EnabledShortcut = true;
        }
        /// <summary>
        /// Lets each bound target's binder finish its setup against this command.
        /// </summary>
        internal void EndInit()
        {
            IViewCommandBinder binder;

            foreach (object obj in Targets)
            {
                binder = CommandBinderManager.GetActionBinder(obj);

                if (binder != null)
                    binder.EndInit(obj, this);
            }
        }
        private ComponentCommandManager manager;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComponentCommandManager Manager
        {
            get { return manager; }
            set { manager = value; }
        }
        private string _Tooltip;
        /// <summary>
        /// A null tooltip counts as unset; the setter stores it but does not push it to targets.
        /// </summary>
        public bool TooltipEnabled
        {
            get { return _Tooltip != null; }
        }
        [DefaultValue("")]
        public string Tooltip
        {
            get
            {
                return _Tooltip;
            }
            set
            {
                // Equal values return early so targets are not updated again.
                if (_Tooltip == value)
                    return;

                _Tooltip = value;

                if (!TooltipEnabled)
                    return;

                IViewCommandBinder binder;
                foreach (object item in Targets)
                {
                    binder = CommandBinderManager.GetActionBinder(item);

                    if (binder != null)
                    {
                        binder.SetTooltip(item, value);
                    }
                }
            }
        }
        private string _Caption;
        /// <summary>
        /// A null caption counts as unset and is stored without being pushed to targets.
        /// </summary>
        public bool CaptionEnabled
        {
            get
            {
                return _Caption != null;
            }
        }
        [Category("Common"), DefaultValue(null)]
        public string Caption
        {
            get { return _Caption; }
            set
            {
                if (_Caption == value) return;

                _Caption = value;

                if (CaptionEnabled)
                {
                    IViewCommandBinder binder;

                    foreach (object item in Targets)
                    {
                        binder = CommandBinderManager.GetActionBinder(item);

                        if (binder != null)
                            binder.SetCaption(item, value);
                    }
                }
            }
        }
        private bool enabled = true;
        [Category("Common"), DefaultValue(true)]
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                // Unchanged values return early; otherwise CanExecuteChanged listeners are told
                // before the targets' binders get the new state.
                if (enabled == value) return;
                enabled = value;

                RaiseCanExecuteChanged();

                IViewCommandBinder binder;

                foreach (object item in Targets)
                {
                    binder = CommandBinderManager.GetActionBinder(item);

                    if (binder != null)
                        binder.SetEnabled(item, value);
                }
            }
        }
        private bool _Visible = true;
        [Category("Common"), DefaultValue(true)]
        public bool Visible
        {
            get { return _Visible; }
            set
            {
                // No equality check here: every assignment is pushed to all targets, even an
                // unchanged value.
                _Visible = value;

                IViewCommandBinder binder;

                foreach (object item in Targets)
                {
                    binder = CommandBinderManager.GetActionBinder(item);

                    if (binder != null)
                        binder.SetVisible(item, value);
                }
            }
        }
        private bool _Checked;
        [DefaultValue(false)]
        public bool Checked
        {
            get
            {
                return _Checked;
            }
            set
            {
                // As with Visible, every assignment is pushed to all targets.
                _Checked = value;
                IViewCommandBinder binder;

                foreach (object item in Targets)
                {
                    binder = CommandBinderManager.GetActionBinder(item);

                    if (binder != null)
                        binder.SetChecked(item, value);
                }
            }
        }
        /// <summary>
        /// -1 means no image; that value is stored but not sent to targets.
        /// </summary>
        private int _ImageIndex = -1;
        public bool ImageIndexEnabled
        {
            get { return _ImageIndex != -1; }
        }
        [DefaultValue(-1), Category("Common")]
        public int ImageIndex
        {
            get { return _ImageIndex; }
            set
            {
                _ImageIndex = value;
                if (!ImageIndexEnabled)
                    return;

                IViewCommandBinder binder;

                foreach (object item in Targets)
                {
                    binder = CommandBinderManager.GetActionBinder(item);

                    if (binder != null)
                        binder.SetImageIndex(item, value);
                }
            }
        }
        private bool _ShowToolBarButtonCaption;
        [DefaultValue(false)]
        public bool ShowToolBarButtonCaption
        {
            get { return _ShowToolBarButtonCaption; }
            set { _ShowToolBarButtonCaption = value; }
        }
        /// <summary>
        /// Stored shortcut; DefaultShortcut exposes it without the ShortcutGetter override.
        /// </summary>
        private Keys? _ShortCut;
        /// <summary>
        /// When set, TryMatch also requires this to return true.
        /// </summary>
        public Func<bool> ShortcutAvailablePredicate;
        public string Id;

        public Keys? DefaultShortcut
        {
            get { return _ShortCut; }
        }

        /// <summary>
        /// Static override consulted by every command's ShortCut getter; a null result falls back
        /// to the stored shortcut.
        /// </summary>
        public static Func<ViewCommand, Keys?> ShortcutGetter;
        [DefaultValue(null)]
        public Keys? ShortCut
        {
            get
            {
                if (ShortcutGetter != null)
                {
                    Keys? key = ShortcutGetter(this);

                    if (key != null)
                        return key;
                }

                return _ShortCut;
            }
            set
            {
                _ShortCut = value;
                // The value pushed is ShortCut as read back, so an override from ShortcutGetter
                // wins over the value just stored.
                UpdateTargetShortcut();
            }
        }

        public void UpdateTargetShortcut()
        {
            SetTargetShortcut(this.ShortCut);
        }

        public void SetTargetShortcut(Keys? value)
        {
            // A null shortcut is not pushed, so targets keep whatever shortcut they had.
            if (value.HasValue)
            {
                IViewCommandBinder binder;

                foreach (object item in Targets)
                {
                    binder = CommandBinderManager.GetActionBinder(item);

                    if (binder != null)
                        binder.SetShortcut(item, value.Value);
                }
            }
        }



        [DefaultValue(true)]
        public bool EnabledShortcut { get; set; }

        /// <summary>
        /// True only when shortcuts are enabled and ShortCut is neither null nor Keys.None.
        /// </summary>
        public bool HasShortcut
        {
            get
            {
                if (!EnabledShortcut) return false;
                if (ShortCut == null) return false;
                return ShortCut.Value != Keys.None;
            }
        }

        internal bool TryMatch(Keys key)
        {
            if (!HasShortcut) return false;

            if (ShortcutAvailablePredicate != null)
                if (!ShortcutAvailablePredicate())
                    return false;

            // Exact equality including modifiers: with Keys.Z | Keys.Control set, a plain Keys.Z
            // press does not match.
            return key == this.ShortCut.Value;
        }

        private bool? _ShowShortcut;
        [DefaultValue(true)]
        public bool? ShowShortcut
        {
            get { return _ShowShortcut; }
            set
            {
                _ShowShortcut = value;

                // A null value is stored but leaves the targets' current display unchanged.
                if (value.HasValue)
                {
                    IViewCommandBinder binder;

                    foreach (object item in Targets)
                    {
                        binder = CommandBinderManager.GetActionBinder(item);

                        if (binder != null)
                            binder.SetShowShortcut(item, value.Value);
                    }
                }
            }
        }

        [Category("Common")]
        [Editor("GalroNix.Windows.Input.Design.CategoryEditor, GalroNix.Windows",
            typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }


        private string _Category = "";

        [DefaultValue(null)]
        [Browsable(false)]
        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        private object _Tag;

        /// <summary>
        /// Bound UI objects; OnBindTarget ignores duplicates, and removing an absent target does
        /// nothing.
        /// </summary>
        private ArrayList Targets = new ArrayList(5);

        public void OnBindTarget(object target)
        {
            if (!Targets.Contains(target))
                Targets.Add(target);
        }

        public void OnUnbindTarget(object target)
        {
            Targets.Remove(target);
        }

        public CommandStateUpdateMode UpdateMode { get; set; }

        public void UpdateState()
        {
            this.DoUpdate(this, EventArgs.Empty);
        }

        internal void DoUpdate(object sender, EventArgs e)
        {
            // A subscribed UpdateAction handler replaces the default refresh entirely.
            if (UpdateAction != null)
            {
                UpdateAction(sender, e);
            }
            else
            {
                // In the base class this re-applies the current Enabled value; overrides of
                // DoCanExecute, such as DataSourceMovePreviousAction at position 0, make it track
                // real state.
                Enabled = CanExecute(sender);
            }
        }

        public event EventHandler UpdateAction;

        public bool Execute(object param)
        {
            // Nothing runs if CanExecute refuses, and false is returned.
            if (!this.CanExecute(param))
                return false;

            switch (DispatchMode)
            {
                case CommandDispatchMode.Default:

                    DoExecute(param);

                    break;

                case CommandDispatchMode.UI:

                    // Runs inline on the UI thread, otherwise hands the call to
                    // UIDispatchService.Invoke.
                    if (ApplicationService.IsUIThread)
                    {
                        DoExecute(param);
                    }
                    else
                    {
                        UIDispatchService.Invoke(new Action(() => DoExecute(param)), (object)null);
                    }

                    break;

                case CommandDispatchMode.AsyncUI:

                    // Always queued to the UI dispatcher, even when already on the UI thread.
                    UIDispatchService.BeginInvoke(new Action(() => DoExecute(param)), (object)null);

                    break;

                case CommandDispatchMode.NonUI:

                    // The inverse of UI mode: inline off the UI thread, otherwise handed to
                    // DelegateUtility.BeginInvoke.
                    if (!ApplicationService.IsUIThread)
                    {
                        DoExecute(param);
                    }
                    else
                    {
                        DelegateUtility.BeginInvoke(new Action(() => DoExecute(param)));
                    }

                    break;

                case CommandDispatchMode.Async:

                    DelegateUtility.BeginInvoke(new Action(() => DoExecute(param)));

                    break;

                case CommandDispatchMode.Cancelable:

                    // The task is created on first use and reused afterwards, so CancelAsync and
                    // IsBusy refer to the same task.
                    if (task == null)
                    {
                        task = new CancellableTask(new WorkCallback(DoExecuteCancelable));
                    }

                    task.BeginInvoke(param, null, null);

                    break;
            }

            // True means CanExecute passed and the work was run or handed off; it does not report
            // whether DoExecute ran or was cancelled by Executing.
            return true;
        }

        private GalroNix.Threading.CancellableTask task;

        /// <summary>
        /// Adapts DoExecute to the WorkCallback shape the cancellable task calls.
        /// </summary>
        protected object DoExecuteCancelable(object param)
        {
            return DoExecute(param);
        }

        public void CancelAsync()
        {
            // Without a Cancelable run there is no task, so this does nothing.
            if (task == null) return;

            task.CancelAsync();
        }

        public bool IsBusy
        {
            get
            {
                // Only Cancelable dispatch creates a task; other modes always report false.
                if (task == null)
                    return false;

                return task.IsBusy;
            }
        }

        protected bool DoExecute(object param)
        {
            // A handler that set Cancel stops the run, and Executed is not raised.
            if (this.RaiseExecuting())
                return false;

            // Order of precedence: relay command, then ExecuteDelegate, then the subclass's
            // ExecuteTarget.
            if (relayCommand != null)
            {
                relayCommand.Execute(param);
            }
            else if (ExecuteDelegate != null)
            {
                ExecuteDelegate(param);
            }
            else
            {
                ExecuteTarget();
            }

            if (Executed != null)
            {
                Executed(this, EventArgs.Empty);
            }

            return true;
        }

        public Action<object> ExecuteDelegate;

        protected virtual void ExecuteTarget()
        {

        }

        public event EventHandler Executed;

        public event CancelEventHandler Executing;

        protected bool RaiseExecuting()
        {
            // Cancel starts false, so it is true only if some handler sets it.
            var e = new CancelEventArgs();
            e.Cancel = false;
            this.OnExecuting(e);
            return e.Cancel;
        }

        protected virtual void OnExecuting(CancelEventArgs e)
        {
            if (this.Executing != null)
            {
                this.Executing(this, e);
            }
        }

        /// <summary>
        /// The interface forms discard the bool result of Execute.
        /// </summary>
        void ICommand.Execute(object parameter)
        {
            Execute(parameter);
        }

        void IViewCommand.Execute()
        {
            Execute();
        }

        public bool Execute()
        {
            return Execute(null);
        }

        /// <summary>
        /// Fits the EventHandler signature so it can be attached to a control event; sender and e
        /// are ignored.
        /// </summary>
        public void HandlerExecute(object sender, EventArgs e)
        {
            this.Execute();
        }

        public virtual bool CanExecute(object parameter)
        {
            // A relay command, when present, decides alone; CanExecuteDelegate and DoCanExecute
            // are not consulted.
            if (relayCommand != null)
                return relayCommand.CanExecute(parameter);

            if (CanExecuteDelegate != null)
                return CanExecuteDelegate(parameter);
            
            return DoCanExecute();
        }

        public bool CanExecute()
        {
            return CanExecute(null);
        }

        public Predicate<object> CanExecuteDelegate;

        public virtual bool DoCanExecute()
        {
            // The overrides in DataSourceAction, EditUndoAction and WindowAction replace this
            // check and do not look at Enabled.
            return enabled;
        }

        protected void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler CanExecuteChanged;

        [Category("RelayCommands"), DefaultValue(null)]
        [Editor("GalroNix.Windows.Input.Design.CommandBindingEditor, GalroNix.Windows",
                typeof(System.Drawing.Design.UITypeEditor))]
        public ObjectBinding RelayCommandBinding
        {
            get
            {

                return relayCommandBinding;
            }
            set
            {
                // The handler moves from the old binding to the new one, and Activate is called so
                // the new binding starts reporting data.
                if (relayCommandBinding == value)
                    return;
                if (relayCommandBinding != null)
                    relayCommandBinding.DataChanged -= new EventHandler(relayCommandBinding_DataChanged);
                relayCommandBinding = value;

                if (relayCommandBinding != null)
                {
                    relayCommandBinding.DataChanged += new EventHandler(relayCommandBinding_DataChanged);
                    relayCommandBinding.Activate();
                }
            }
        }

        private void relayCommandBinding_DataChanged(object sender, EventArgs e)
        {
            // Data that is not an ICommand sets relayCommand to null.
            relayCommand = relayCommandBinding.Data as ICommand;
        }

        private ObjectBinding relayCommandBinding;

        public ICommand RelayCommand
        {
            get { return relayCommand; }
            set { relayCommand = value; }
        }

        private ICommand relayCommand;

        public CommandDispatchMode DispatchMode { get; set; }
    }

}
