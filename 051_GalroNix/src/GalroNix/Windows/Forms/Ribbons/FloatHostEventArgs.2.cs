/*
 * Declares the handler delegate for events that pass FloatHostEventArgs.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
	 public delegate void FloatHostEventHandler(object sender, FloatHostEventArgs e);
}
