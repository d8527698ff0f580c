/*
 * Binds a command to a target object, with the command given as an ICommand or as CommandInfo. It
 * can unbind an ICommand and reports whether a target is supported.
 */
using System.Windows.Forms;
using GalroNix.Framework;

namespace GalroNix.Windows.Input
{
  public interface ICommandBinder
  {
    void BindTarget(object target, ICommand action);
    void BindTarget(object target, CommandInfo commandInfo);
    void UnBindTarget(object target, ICommand action);
    bool Support(object target);
  }
}
