using System;
using System.Windows.Forms;

using GalroNix.Windows;
using GalroNix.Windows.Forms.Views;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// Ext.<see cref="System.Windows.Forms.Form"/> based implementation of <see cref="IUIDispatchService"/> service.
	/// </summary>
	public class FormDispatchService : IUIDispatchService
	{
        /// <summary>
        /// Default form to substitute the control when <see cref="M:System.Windows.Forms.Control.Invoke"/> is required.
        /// </summary>
		public static Form DefaultForm;
		#region Implement IUIDispatchService
        /// <summary>
        /// View objects are resolved to a control by ViewUtility, and then the static helpers below
        /// are used.
        /// </summary>
        bool IUIDispatchService.IsInvokeRequired(object view)
        {
            return IsInvokeRequired(GetControlFromView(view));
        }
        object IUIDispatchService.Invoke(Delegate executeDelegate, object view, params object[] parameters)
        {
            return Invoke(GetControlFromView(view), executeDelegate, parameters);
        }
        void IUIDispatchService.BeginInvoke(Delegate invokeDelegate, object view, params object[] parameters)
        {
            BeginInvoke(GetControlFromView(view), invokeDelegate, parameters);
        }
        private Control GetControlFromView(object viewObject)
        {            
            return ViewUtility.FindViewControl(viewObject);
        } 
		#endregion
		#region Implement IDispatchServiceShortForm

        
        bool IUIDispatchService.InvokeRequired
        {
            get
            {
                return InvokeRequired;
            }
        }

        object IUIDispatchService.DefaultView
        {
            get
            {
                return DefaultForm;
            }
            // A value that is not a Form sets DefaultForm to null.
            set
            {
                DefaultForm = value as Form;
            }
        }
		#endregion
        /// <summary>
        /// Display Dialog.
        /// </summary>
        /// <param name="dialogForm">The dialog form.</param>
        /// <param name="ownerControl">The owner control.</param>
        /// <returns></returns>
        public static DialogResult ShowDialog(Form dialogForm, Control ownerControl)
        {
            // If the control is on no form, FindForm gives null and the dialog is shown without an
            // owner.
            return ShowDialog(dialogForm, ownerControl.FindForm());
        }
        /// <summary>
        /// Return a default form object.
        /// </summary>
        /// <returns></returns>
        public static Form GetDefaultForm()
        {
            if (IsInvokable(DefaultForm))
            {
                return DefaultForm;
            }
            if (IsInvokable(Form.ActiveForm))
            {
                return Form.ActiveForm;
            }
            if (Application.OpenForms.Count > 0)
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (IsInvokable(form))
                    {
                        return form;
                    }
                }
                return null;
            }
            return null;
        }
        /// <summary>
        /// Return a control properly for the invoking IO operations.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns></returns>
        public static Control GetSyncronizeControl(Control control)
        {
            if (IsInvokable(control))
            {
                return control;
            }            
            return GetDefaultForm();
        }
        /// <summary>
        /// Determines whether control is invokable.
        /// </summary>
        /// <param name="syncronizeControl">The syncronize control.</param>
        /// <returns><c>true</c> if is invokable; otherwise, <c>false</c>.</returns>
        public static bool IsInvokable(Control syncronizeControl)
        {
            return  syncronizeControl != null &&
                    !syncronizeControl.IsDisposed &&
                    !syncronizeControl.Disposing &&
                    syncronizeControl.IsHandleCreated;
        }
        /// <summary>
        /// Returns whether current thread is access the specific control properly. 
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>Returns whether current thread is access the control properly. </returns>
        public static bool IsInvokeRequired(Control control)
        {
            // A null result means no usable form exists, so callers run the work directly on the
            // current thread.
            var invokeControl = GetSyncronizeControl(control);
            if (invokeControl == null)
            {
                return false;
            }
            return invokeControl.InvokeRequired;
        }
        /// <summary>
        /// Returns whether current thread is access the specific control properly.
        /// </summary>        
        /// <returns>Returns whether current thread is access the control properly. </returns>
        public static bool InvokeRequired
        {
            // Checks against the fallback form, since no control is given.
            get
            {
                return IsInvokeRequired(null);
            }
        }
        /// <summary>
        /// Invokes the specified control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="invokeDelegate">The invoke delegate.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public static object Invoke(Control control, Delegate invokeDelegate, params object[] parameters)
        {
            var sycronize = GetSyncronizeControl(control);
            if (sycronize == null)
            {
                return invokeDelegate.DynamicInvoke(parameters);
            }
            return sycronize.Invoke(invokeDelegate, parameters);
        }
        /// <summary>
        /// Begins the invoke.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="invokeDelegate">The invoke delegate.</param>
        /// <param name="parameters">The parameters.</param>
        public static void BeginInvoke(Control control, Delegate invokeDelegate, params object[] parameters)
        {
            var sycronize = GetSyncronizeControl(control);
            if (sycronize == null)
            {
                // With no window to post through, the call runs on a pool thread. Any delegate type
                // is accepted (callers pass Action as well as MethodInvoker), and, as with a
                // delegate's BeginInvoke that is never ended, its failure goes no further.
                Action run = () => invokeDelegate.DynamicInvoke(parameters);
                run.BeginInvoke(null, null);
            }
            else
            {
                sycronize.BeginInvoke(invokeDelegate, parameters);
            }
        }
        /// <summary>
        /// Invokes the specified invoke delegate.
        /// </summary>
        /// <param name="invokeDelegate">The invoke delegate.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public static object Invoke(Delegate invokeDelegate, params object[] parameters)
        {
            // The cast selects the overload taking a Control. Without it, the call could resolve
            // back to this method.
            return Invoke((Control)null, invokeDelegate, parameters);
        }
        /// <summary>
        /// Begins the invoke.
        /// </summary>
        /// <param name="invokeDelegate">The invoke delegate.</param>
        /// <param name="parameters">The parameters.</param>
        public static void BeginInvoke(Delegate invokeDelegate, params object[] parameters)
        {
            BeginInvoke(null, invokeDelegate, parameters);
        }
        #region ShowDialog
        /// <summary>
        /// Display Dialog.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="owner">The owner.</param>
        /// <returns></returns>
        public static DialogResult ShowDialog(Form form, Form owner = null)
        {
            DialogResult result = DialogResult.None;
            // With a null owner, the check uses the fallback form. Invoke is synchronous, so
            // result is set before it returns. The nested call then finds no invoke required and
            // shows the dialog.
            if(IsInvokeRequired(owner))
            {
                Invoke(owner, (MethodInvoker)(() =>
                {
                    result = ShowDialog(form, owner);
                }));
                return result;
            }            
            result = form.ShowDialog(owner);
            return result; 
        }                 
        #endregion
    }
}
