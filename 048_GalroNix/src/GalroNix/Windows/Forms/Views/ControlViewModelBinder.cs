/*
 * Ties a view model's lifecycle to a WinForms control. The model loads on Load for a UserControl
 * or on HandleCreated otherwise, closes when the handle is destroyed, and is disposed when the
 * control is disposed. Unbind detaches the same handlers, and Support tells callers which views
 * this binder handles.
 */
using System;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    public class ControlViewModelBinder : IViewModelViewBinder
    {
        public void Bind(ViewModelBase viewModel, Object viewObject)
        {
            var control = viewObject as Control;
            Check.RequireNotNull(control);

            // A UserControl raises Load, so that event is used in place of HandleCreated for its
            // load notification.
            if (control is UserControl)
            {
                ((UserControl)control).Load += viewModel.OnLoad;
            }
            else
            {
                control.HandleCreated += viewModel.OnLoad;
            }
            control.HandleDestroyed += view_HandleDestroyed;
            control.Disposed += viewModel.OnDisposed;
        }

        void view_HandleDestroyed(object sender, EventArgs e)
        {
            // The view model is looked up from the control that raised the event, so one handler
            // serves every bound control; a control with no view model is ignored.
            ViewModelBase viewModel = ViewModelBase.GetViewModelByView(sender);
            if (viewModel == null) { return; }

            viewModel.OnClosed();
        }
        /// <summary>
        /// Closes the form that hosts the view model's view, if the control sits on a form.
        /// </summary>
        void viewModel_RequestClose(object sender, EventArgs e)
        {
            ViewModelBase viewModel = sender as ViewModelBase;
            Check.RequireNotNull(viewModel);

            Control control = viewModel.View as Control;
            Check.RequireNotNull(control);

            Form form = control.FindForm();
            if (form != null)
            {
                form.Close();
            }
        }

        public void Unbind(ViewModelBase viewModel, Object viewObject)
        {
            Control control = viewObject as Control;
            // Unlike Bind, a view that is not a Control is simply ignored here.
            if (control == null) { return; }

            if (control is UserControl)
            {
                ((UserControl)control).Load -= viewModel.OnLoad;
            }
            else
            {
                control.HandleCreated -= viewModel.OnLoad;
            }
            control.HandleDestroyed -= view_HandleDestroyed;
            control.Disposed -= viewModel.OnDisposed;
        }

        public bool Support(Object view)
        {
            return view is Control;
        }
    }
}
