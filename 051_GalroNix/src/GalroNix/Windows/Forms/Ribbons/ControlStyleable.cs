using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A control restyled on every ribbon style change; it drops out once the control is disposed.
    /// </summary>
    public class ControlStyleable : ITargetStyleable
    {
        public Control Target { get; set; }

        object ITargetStyleable.Target
        {
            get { return Target; }
        }

        public virtual bool IsDisposed
        {
            get { return Target == null || Target.IsDisposed; }
        }

        public void Update()
        {
            if (!IsDisposed)
                DoUpdate();
        }

        /// <summary>
        /// Applies the current style to the control.
        /// </summary>
        protected virtual void DoUpdate()
        {
        }
    }

    public class ControlStyleable<T> : ControlStyleable where T : Control
    {
        public ControlStyleable(T target)
        {
            Target = target;
        }

        public new T Target
        {
            get { return (T)base.Target; }
            set { base.Target = value; }
        }
    }

    /// <summary>
    /// Runs an action for a control on every style change.
    /// </summary>
    public class ControlActionStyleable : ControlStyleable
    {
        private readonly Action action;

        public ControlActionStyleable(Control control, Action action)
        {
            Target = control;
            this.action = action;
        }

        protected override void DoUpdate()
        {
            base.DoUpdate();
            if (action != null)
                action();
        }
    }
}
