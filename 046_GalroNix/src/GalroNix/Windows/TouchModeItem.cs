/*
 * Bundles reactions to a touch-mode change. PerformAction runs them in order: the Action, then the
 * EventHandler with the shared TouchModeManager as sender, then copying that manager's IsTouchMode
 * onto Component. Members that are null are skipped.
 */
using System;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
namespace GalroNix.Windows
{
	public class TouchModeItem
	{
		public Action ActionHandler;
        public EventHandler EventHandler;
        public object Owner;
        public ISupportTouchMode Component;

        public void PerformAction()
        {
            if (ActionHandler != null)
            {
                ActionHandler.Invoke();
            }
            if (EventHandler != null)
            {
                EventHandler.Invoke(DefaultObject<TouchModeManager>.Default,EventArgs.Empty);
            }
            if (Component != null)
            {
                Component.TouchMode = DefaultObject<TouchModeManager>.Default.IsTouchMode;
            }
        }

	}
}
