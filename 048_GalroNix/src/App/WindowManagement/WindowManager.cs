using System.Windows.Forms;
using App.ViewWindows;
using Dialogs;
using System;

namespace App.WindowManagement
{
	/// <summary>
	/// Desktop windows service.
	/// </summary>
	public class WindowManager : __n39be70bf3e17435f3b2002e0.IWindowService
	{
		private Type viewEditType;

		public WindowManager()
		{
			// The edit view type is created by reflection, so it needs a public parameterless
			// constructor.
			viewEditType = typeof(EditDialog);
		}

		/// <summary>
		/// Creates window.
		/// </summary>
		/// <param name="view">View for window.</param>
		/// <returns>Window object.</returns>
		public __ne29486ee54f2209a0bab6d82.IWindow CreateWindowByView(__n38fdc4dc4936fc3b9f0e7044.IViewItem view)
		{
			// A control already placed in a form is wrapped together with that top-level form
			// instead of being moved into a new host form.
			if (view is System.Windows.Forms.Control)
			{
                Form topLevelForm = (view as System.Windows.Forms.Control).TopLevelControl as System.Windows.Forms.Form;
				if (topLevelForm != null)
					return new wd.TopLevelWindow(topLevelForm);
			}
			// Views that are not controls, or are not yet inside a form, get a new host form.
			return new ViewHostForm(view);
		}

		/// <summary>
		/// Closes specified window with result value.
		/// </summary>
		/// <param name="view">View to get associated window.</param>
		/// <param name="result">Window result.</param>
		public bool Close(object view, bool? result)
		{
			Form form = im.ViewHelper.QueryFormByView(view);
			if (form != null)
			{
                // The result is assigned first, because for a modal form setting DialogResult to a
                // value other than None closes it.
                form.DialogResult = im.ViewHelper.MapResultToWinForms(result);
				// Close is called only when the form is not modal or the result is None, since a
				// modal form with any other result is already closing.
				if (!form.Modal || form.DialogResult == System.Windows.Forms.DialogResult.None)
					form.Close();
				return true;
			}
			// False means no form was found for the view, so nothing was closed.
			return false;
		}

		/// <summary>
		/// Creates a view which provides default windows in the application.
		/// </summary>
		public object CreateDefaultView()
		{
			return new t.ViewPanel();
		}

		/// <summary>
		/// Creates a default view for editing.
		/// </summary>
		public __n38fdc4dc4936fc3b9f0e7044.IViewItem CreateDefaultEditView()
		{
			return Activator.CreateInstance(viewEditType) as __n38fdc4dc4936fc3b9f0e7044.IViewItem;
		}

        /// <summary>
        /// Disposes resources associated with view.
        /// </summary>
        /// <param name="view">View to dispose.</param>
		public bool DisposeView(object view)
		{
			return dd.ViewUtilities.Dispose(view);
		}

		/// <summary>
		/// Ensures the window with view is visible.
		/// </summary>
		/// <param name="view">Window view.</param>
		public bool EnsureVisible(__n38fdc4dc4936fc3b9f0e7044.IViewItem view)
		{
			// Only a view that is itself a Form can be activated here; any other view returns
			// false.
			if (view is System.Windows.Forms.Form)
			{
				dd.ViewUtilities.Activate(view as System.Windows.Forms.Form);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gets owner window object.
		/// </summary>
		/// <param name="view">View to get owner for.</param>
		/// <returns>Owner, if any; otherwise, null.</returns>
		public object GetWindowOwner(object view)
		{
			return dd.ViewUtilities.GetWindowOwner(view);
		}
	}
}
