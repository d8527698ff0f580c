/*
 * Implements ISynchronizeInvoke by forwarding each call to a Control that GetSyncronizeControl
 * chooses again on every call. When that returns null, Invoke, BeginInvoke and EndInvoke return
 * null and InvokeRequired returns false, instead of throwing. ControlSyncronizer uses its own view
 * control once that control's window handle exists. Otherwise it falls back to the control from
 * MainFormSyncronizer.Default.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
    public abstract class ControlSyncronizerBase : ISynchronizeInvoke
    {
        public abstract Control GetSyncronizeControl();

        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            Control control = GetSyncronizeControl();
            if (control == null) return null;

            return control.BeginInvoke(method, args);
        }

        /// <summary>
        /// The control is looked up again here, not remembered from BeginInvoke, so the
        /// IAsyncResult is handed to whichever control is current now.
        /// </summary>
        public object EndInvoke(IAsyncResult result)
        {
            Control control = GetSyncronizeControl();
            if (control == null) return null;

            return control.EndInvoke(result);
        }

        public object Invoke(Delegate method, object[] args)
        {
            Control control = GetSyncronizeControl();
            if (control == null) return null;

            return control.Invoke(method, args);
        }

        public bool InvokeRequired
        {
            get
            {
                Control control = GetSyncronizeControl();
                if (control == null) return false;

                return control.InvokeRequired;
            }
        }

        /// <summary>
        /// True whenever some control is available, whether it is the view control or the fallback.
        /// </summary>
        public bool CanQuery { get { return GetSyncronizeControl() != null; } }

        /// <summary>
        /// A control counts as usable only if it is not null and its window handle has been
        /// created, since Control.Invoke and BeginInvoke need a handle.
        /// </summary>
        public static bool CanQueryOnControl(Control control)
        {
            if (control == null) return false;
            if (control.IsHandleCreated == false) return false;
            return true;
        }



    }

    public class ControlSyncronizer : ControlSyncronizerBase
    {
        Control viewControl;

        public ControlSyncronizer(Control viewControl)
        {
            this.viewControl = viewControl;
        }

        public override Control GetSyncronizeControl()
        {
            if (CanQueryOnControl(viewControl))
            {
                return viewControl;
            }

            // Used while the view control is null or has no handle yet, for example before it is
            // shown.
            return MainFormSyncronizer.Default.GetSyncronizeControl();
        }

        
    }
}
