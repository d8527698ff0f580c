/*
 * A dialog that also raises Closed and can run the application through RunApp.
 */
using System;

namespace GalroNix.Windows.Views
{
  public interface IWindow : IDialog
  {
    event EventHandler Closed;    
    void RunApp();
  }

}
