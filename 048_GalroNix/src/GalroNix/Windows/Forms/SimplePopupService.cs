using System;
using System.Windows.Forms;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms
{	
	/// <summary>
    /// Provide a service to show a <see cref="Popup"/>
	/// </summary>
	public static class SimplePopupService
	{
		/// <summary>
		/// Gets the popups.
		/// </summary>
		public static ExDictionary<Control, Popup> popups = new ExDictionary<Control, Popup>();

		/// <summary>
		/// Gets the popup.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <returns></returns>
		public static Popup GetPopup(Control control)
		{
			// At most one popup is kept per control. It is created and cached on the first
			// request.
			Popup popup = popups.TryGetValue(control);

			if(popup == null)
			{
				popup = new Popup(control);
				popups[control] = popup;
				// Subscribed only when a popup is created, so each control gets the Disposed
				// handler once.
				control.Disposed += control_Disposed;
			}
			return popup;
		}
		/// <summary>
		/// Shows the specified control.
		/// </summary>
		/// <param name="control">The control.</param>
		public static void Show(Control control, Control owner)
		{			
			GetPopup(control).Show(owner);
		}        
		/// <summary>
		/// Handles the Disposed event of the control control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		static void control_Disposed(object sender, EventArgs e)
		{
			// Drops the cache entry when its control is disposed.
			popups.Remove(sender as Control);
		}
	}
}
