/*
 * Implements IViewModelService for WinForms. It wraps views in windows, closes a view by setting
 * its form's DialogResult, and creates the default property-grid views. Disposal, visibility and
 * owner lookup are forwarded to ViewUtility.
 */
namespace GalroNix.Windows.Views
{
	using System;

	using GalroNix.Drawing;
	using GalroNix.Windows.Forms.Views;
	using System.Windows.Forms;
	using GalroNix;

	public class WinFormViewModelService : IViewModelService
	{
		public IWindow CreateWindowByView(IViewModelView view)
		{
			Control ctl = view as Control;
			if (ctl != null)
			{
				// A control already hosted in a form is wrapped through its top-level Form. A
				// non-control, or a control with no form above it, gets a new
				// ViewControlFormContainer.
				Form form = ctl.TopLevelControl as Form;
				if (form != null)
					return new FormViewModelWindowWrapper(form);
			}
			return new ViewControlFormContainer(view);
		}
		public bool Close(object view, bool? result)
		{
			Form frm = WinFormViewModelUtils.GetForm(view);
			if (frm != null)
			{
				frm.DialogResult = WinFormViewModelUtils.GetWinFormDialogResult(result);
				// Setting DialogResult on a modal form ends its ShowDialog, so Close is called
				// only for modeless forms or when the result is None. True is returned whenever a
				// form was found.
				if (!frm.Modal||frm.DialogResult==System.Windows.Forms.DialogResult.None)
					frm.Close();
				return true;
			}
			return false;
		}

		/// <summary>
		/// This is a public field, so callers can change the type that CreateDefaultEditView
		/// builds. Activator needs a public parameterless constructor, and a type that does not
		/// implement IViewModelView yields null.
		/// </summary>
		public Type DefaultEditorViewType = typeof(GalroNix.Windows.Forms.Views.PropertyGridEditorForm);

		public object CreateDefaultView()
		{
			return new GalroNix.Windows.Forms.PropertyGridContentView();
		}

		public IViewModelView  CreateDefaultEditView()
		{
			return Activator.CreateInstance(DefaultEditorViewType) as IViewModelView;
		}


		public bool DisposeView(object view)
		{
			return ViewUtility.Dispose(view);
		}


		public bool EnsureVisible(IViewModelView view)
		{
			// Only Form views are handled; any other view returns false and is left unchanged.
			if (view is Form)
			{
				ViewUtility.EnsureVisible(view as Form);
				return true;
			}
			return false;
		}


		public object GetWindowOwner(object owner)
		{
			return ViewUtility.GetWin32Window(owner);
		}
	}
}
