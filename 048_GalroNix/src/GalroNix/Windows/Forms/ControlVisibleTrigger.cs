/*
 * Shows a control on request and, on Hide, hides it only if this object's own Show made it
 * visible.
 */
namespace GalroNix.Windows.Forms
	{
	public class ControlVisibleTrigger
		{
		public ControlVisibleTrigger (System.Windows.Forms.Control control)
			{
			this.control = control;
			}
		public void ClearState ()
			{
			shownOnTrigger = false;
			}
		protected System.Windows.Forms.Control control;
		protected bool shownOnTrigger;
		public void Show ()
			{
			if (control == null)
				return;
			if (control.Visible)
				return;
			control.Visible = true;
			// Records that Show made the control visible; Hide and ClearState both reset this.
			shownOnTrigger = true;
			}
		public void Hide ()
			{
			if (control == null)
				return;
			if (shownOnTrigger)
				{
				ClearState ();
				control.Visible = false;
				}
			}
		}
	}
