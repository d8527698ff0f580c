/*
 * Connects a view model to a WinForms Form. Bind subscribes the model's handlers to the form's
 * FormClosing, Load, Disposed, Shown and FormClosed events, and closes the form when the model
 * raises RequestClose. Unbind removes the same handlers. Support accepts only Form instances.
 */
using GalroNix.Framework;
using System.Windows.Forms;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// 窗体的数据真实关联器。
    /// </summary>
    public class FormViewModelBinder : IViewModelViewBinder
    {
        #region IViewModelViewBinder 成员

        public bool Support(object view)
        {
            return view is Form;
        }

        public void Bind(ViewModelBase viewModel, object viewObject)
        {
            Form view = viewObject as Form;
            // A view that is not a Form becomes null through the 'as' cast and is rejected here.
            Check.RequireNotNull(view);
            viewModel.RequestClose += new System.EventHandler(viewModel_RequestClose);
            view.FormClosing += new FormClosingEventHandler(viewModel.OnClosing);
            view.Load += new System.EventHandler(viewModel.OnLoad);
            view.Disposed += new System.EventHandler(viewModel.OnDisposed);
            view.FormClosed += new FormClosedEventHandler(view_FormClosed);
            view.Shown +=new System.EventHandler(viewModel.OnShown);
        }

        /// <summary>
        /// Looks the model up from the sending form. A form with no model is ignored.
        /// </summary>
        void view_FormClosed(object sender, FormClosedEventArgs e)
        {
            ViewModelBase model = ViewModelBase.GetViewModelByView(sender);
            if (model == null) return;
            model.OnClosed();
        }

        /// <summary>
        /// The sender must be the model and its View a Form. That form is closed, which then raises
        /// FormClosing and FormClosed through the handlers bound above.
        /// </summary>
        void viewModel_RequestClose(object sender, System.EventArgs e)
        {
            ViewModelBase model = sender as ViewModelBase;
            Check.RequireNotNull(model);
            Form view = model.View as Form;
           Check.RequireNotNull(view);
            view.Close();
        }

        public void Unbind(ViewModelBase viewModel, object viewObject)
        {
            Form view = viewObject as Form;
            Check.RequireNotNull(view);
            // New delegate instances still remove the handlers, because delegates compare by
            // target and method. Each -= matches a += in Bind.
            viewModel.RequestClose -= new System.EventHandler(viewModel_RequestClose);
            view.FormClosing -= new FormClosingEventHandler(viewModel.OnClosing);
            view.Load -= new System.EventHandler(viewModel.OnLoad);
            view.Disposed -= new System.EventHandler(viewModel.OnDisposed);
            view.FormClosed -= new FormClosedEventHandler(view_FormClosed);
            view.Shown -= new System.EventHandler(viewModel.OnShown);
        }

        #endregion
    }

}
