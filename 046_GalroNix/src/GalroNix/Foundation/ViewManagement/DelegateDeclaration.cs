/*
 * Declares four event delegate signatures. Each passes the sender plus one payload: key arguments,
 * a message with an error flag, a view update struct, or a wait flag.
 */
using System.Windows.Forms;

namespace GalroNix.Foundation.ViewManagement
{
  public delegate void KeyPressCommandHandler(object sender, KeyEventArgs e);
  public delegate void MessageHandler(object sender, string Message, bool Error);
  public delegate void ViewUpdatedHandler(object sender, ViewUpdateStruct UpdateStruct);
  public delegate void WaitCursorHandler(object sender, bool Wait);
}
