/*
 * Exposes a Windows Forms BindingSource that serves as the command source.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
  public interface ICommandSourceProvider
  {
    BindingSource CommandSource { get; }
  }
}
