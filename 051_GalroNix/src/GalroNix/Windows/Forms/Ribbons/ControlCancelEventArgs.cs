/*
 * Cancelable event data that carries the Control the event concerns.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons {
	public class ControlCancelEventArgs: System.ComponentModel.CancelEventArgs {

		public Control Control;
	}

}
