/*
 * Resolves view objects, which are either controls or IViewProvider wrappers whose View may itself
 * be another provider, into WinForms controls and windows. It can also dispose of them or briefly
 * raise their form. FindView and GetViewControl follow the View chain recursively until a value of
 * the wanted type turns up. GetViewControl also rejects disposed controls and can ask a
 * ViewModelBase to build its view again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    public static class ViewUtility
    {
        // -----------------------------------------------------------------------------------------------

        public static IWin32Window GetWin32Window(this Object view)
        {
            // [0] view
            if (view is IViewProvider)
                view = ((IViewProvider)view).View;

            // [1] return
            return view as IWin32Window;
        }

        public static Control GetViewControl(Object view)
        {
            // [0] view
            if (view is IViewProvider)
                return GetViewControl(view as IViewProvider);

            // [1] return
            return view as Control;
        }

        public static Control FindViewControl(Object view)
        {
            // Unlike GetViewControl, this does not check for disposal, does not rebuild the view,
            // and returns null instead of throwing.
            return FindView<Control>(view);
        }

        /// <summary>
        /// Returns default(T), which is null for reference types, when neither the object nor any
        /// View in its provider chain is a T.
        /// </summary>
        public static T FindView<T>(Object view)
        {
            // [0] view
            if (view is T)
                return (T)view;

            // [1] IViewProvider???
            if (view is IViewProvider)
                return FindView<T>(view as IViewProvider);

            // [2] return
            return default(T);
        }

        public static T FindView<T>(IViewProvider viewProvider)
        {
            // [0] View
            Object view = viewProvider.View;

            // [1] view
            if (view is T)
                return (T)view;

            // [2] IViewProvider???
            if (view is IViewProvider)
                return FindView<T>(view as IViewProvider);

            // [3] return
            return default(T);
        }

        public static Control GetViewControl(IViewProvider viewProvider)
        {
            // [0]
            Control control = viewProvider.View as Control;
            // A disposed or disposing control is skipped here, so it can still be replaced by a
            // rebuilt view below.
            if (control != null && IsValid(control))
                return control;

            // [1]
            if (viewProvider.View is IViewProvider
                && !object.ReferenceEquals(viewProvider.View, viewProvider)) // 防止无限递归
                return GetViewControl(viewProvider.View as IViewProvider);

            // [2]
            if (viewProvider is ViewModelBase)
            {
                ((ViewModelBase)viewProvider).View = null;
                // View is cleared before GetView is called; if the result is not a Control, the
                // code falls through to the exception.
                control = ((ViewModelBase)viewProvider).GetView() as Control;
            }

            // [3]
            if (control != null)
                return control;

            // [4] raise exception
            throw new NotImplementedException("failed to get view control from viewprovider:" + viewProvider.GetType());
        }

        public static void RemoveViewControl(Control parentControl, IViewProvider viewProvider)
        {
            // The provider's View must be a Control; anything else makes this throw.
            Control childControl = viewProvider.View as Control;
            if (childControl != null)
                parentControl.Controls.Remove(childControl);
            else
                throw new Exception();
        }

        public static bool Dispose(Object view)
        {
            // A Form is closed first and then disposed by the Control branch below.
            if (view is System.Windows.Forms.Form)
                ((System.Windows.Forms.Form)view).Close();

            if (view is Control)
            {
                ((Control)view).Dispose();
                // True means a Control was disposed; false means nothing was done.
                return true;
            }

            return false;
        }

        public static bool IsValid(Control control)
        {
            if (control != null
                && (!control.Disposing)
                && (!control.IsDisposed))
                return true;

            return false;
        }

        /// <summary>
        /// 确保Form中的内容显示出来。通常用于窗体close/open动作之间临时提升窗体。
        /// </summary>
        public static void EnsureVisible(Form form)
        {
            // [0] TopMost -> true
            bool topMostSave = form.TopMost;
            // Raising TopMost while DoEvents runs the pending messages lets the form repaint on
            // top, and the saved value is then restored.
            form.TopMost = true;

            // [1] DoEvents
            Application.DoEvents();

            // [2] top -> topMostSave
            form.TopMost = topMostSave;
        }

        /// <summary>
        /// 对Control所在Form，调用 Form.EnsureVisible
        /// </summary>
        public static void EnsureVisible(Control control)
        {
            // The control's top-level control must be a Form.
            EnsureVisible(control.TopLevelControl as Form);
        }

        // -----------------------------------------------------------------------------------------------
    }
}
