/*
 * Shows a menu strip when its menu is activated and hides it on deactivation, but only if
 * activation made it visible. With IsEnabled set to false, both events are ignored.
 */
using ControlVisibleTrigger=GalroNix.Windows.Forms.ControlVisibleTrigger;

namespace GalroNix.Windows.Forms
	{
	public class MenuStripVisibleTrigger : ControlVisibleTrigger
		{
		public MenuStripVisibleTrigger (System.Windows.Forms.MenuStrip menuStrip) : base (menuStrip)
			{
			// Handlers are attached once here; IsEnabled gates them instead of detaching them.
			menuStrip.MenuActivate += menuStrip_MenuActivate;
			menuStrip.MenuDeactivate += menuStrip_MenuDeactivate;
			}
		private void menuStrip_MenuDeactivate (object sender, System.EventArgs e)
			{
			if (!IsEnabled)
				return;
			Hide ();
			}
		private void menuStrip_MenuActivate (object sender, System.EventArgs e)
			{
			if (!IsEnabled)
				return;
			Show ();
			}
		private bool m_IsEnabled = true;
		[System.ComponentModel.DefaultValue (true)]
		public bool IsEnabled
			{
			get {return m_IsEnabled;}
			set {m_IsEnabled = value;}
			}
		}
	}
