/*
 * Pushes a view command's caption, enabled, visible, tooltip, shortcut, checked and image state
 * onto a target object. It binds or unbinds a ViewCommand to targets for which Support returns
 * true.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
  public interface IViewCommandBinder
  {
    void SetCaption(object extendee, string value);
    void SetEnabled(object extendee, bool value);
    void SetVisible(object extendee, bool value);
    void SetTooltip(object extendee, string value);
    /// <summary>
    /// The shortcut uses the Windows Forms Keys enumeration, which can combine a key code with
    /// modifier flags in one value.
    /// </summary>
    void SetShortcut(object extendee, Keys value);
    void SetShowShortcut(object extendee, bool value);
    void SetChecked(object extendee, bool value);
    void SetImageIndex(object extendee, int imageIndex);
    void BindViewCommand(object target, ViewCommand viewCommand);
    void UnBindViewCommand(object target, ViewCommand viewCommand);
    /// <summary>
    /// Takes the same target and ViewCommand pair that binding uses.
    /// </summary>
    void EndInit(object target, ViewCommand viewCommand);
    bool Support(object target);
  }
}
