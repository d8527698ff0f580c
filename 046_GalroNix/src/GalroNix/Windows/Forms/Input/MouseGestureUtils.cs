/*
 * Turns a WinForms mouse event into a MouseGesture paired with the modifier keys held at that
 * moment.
 */
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Input
{
    public static class MouseGestureUtils
    {
        public static MouseGesture ToGesture(this System.Windows.Forms.MouseEventArgs e) {
            MouseAction action = GetMouseAction(e);
            return new MouseGesture(action, System.Windows.Forms.Control.ModifierKeys);

        }

        public static MouseAction GetMouseAction (System.Windows.Forms.MouseEventArgs e) {
            // Any wheel movement wins over buttons, so a scroll with a button held still reads as
            // WheelClick.
            if (e.Delta != 0) {
                return MouseAction.WheelClick;
            }
            MouseAction action = MouseAction.None;
            switch (e.Button) {
                case System.Windows.Forms.MouseButtons.Left:
                    action = MouseAction.LeftClick;
                    break;
                case System.Windows.Forms.MouseButtons.Middle:
                    action = MouseAction.MiddleClick;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    action = MouseAction.RightClick;
                    break;
                case System.Windows.Forms.MouseButtons.None:
                    break;
                case System.Windows.Forms.MouseButtons.XButton1:
                    break;
                case System.Windows.Forms.MouseButtons.XButton2:
                    break;
            }

            // X buttons and no button yield None and skip the double-click offset.
            if (action == MouseAction.None) { return action; }
            // Exactly two clicks offset the action by four enum steps; three or more clicks keep
            // the single-click value.
            if (e.Clicks == 2) {
                action = action + 4;
            }
            return action;
        }
    }
}
