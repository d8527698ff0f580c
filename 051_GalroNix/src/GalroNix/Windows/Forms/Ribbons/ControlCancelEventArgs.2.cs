/*
 * Declares the handler delegate for events that pass ControlCancelEventArgs.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
	 public delegate void ControlCancelEventHandler(object sender, ControlCancelEventArgs e);
}
