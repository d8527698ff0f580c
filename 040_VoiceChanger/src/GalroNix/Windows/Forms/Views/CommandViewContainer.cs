using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
	/// <summary>
	/// Shows a command view of the type ViewControlType for its Owner: the view is made here, works
	/// on the owner's view model, and its bars (ribbon, strips) move onto the owner, as a
	/// ViewModelCommandView's do. The container hides itself once nothing visible is left in it.
	/// </summary>
	public class CommandViewContainer : Panel
	{
		Type viewControlType;
		Control view;

		[DefaultValue(null)]
		public Control Owner { get; set; }

		[DefaultValue(null)]
		public Type ViewControlType
		{
			get { return viewControlType; }
			set
			{
				if (viewControlType == value)
					return;
				viewControlType = value;
				if (view != null)
				{
					Controls.Remove(view);
					view.Dispose();
					view = null;
				}
				if (value == null || DesignMode)
					return;

				view = (Control)Activator.CreateInstance(value);
				view.Dock = DockStyle.Fill;
				Controls.Add(view);
				// Given before the view loads, so that it never makes a view model of its own.
				if (Owner is IViewModelView && view is IViewModelView)
					((IViewModelView)view).ViewModel = ((IViewModelView)Owner).ViewModel;
				if (Owner != null)
				{
					ToolStripUtility.MoveControls<Control>(view, Owner, null);
					if (view.Controls.Count == 0)
						Visible = false;
				}
			}
		}
	}
}
