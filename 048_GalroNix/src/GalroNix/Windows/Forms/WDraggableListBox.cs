/*
 * List box that starts a copy-or-move drag of its selected item once the pointer, with the left
 * button held, has moved far enough from where the button was pressed.
 */
namespace GalroNix.Windows.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class WDraggableListBox : WListBox
    {
        Point downPosition;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Recorded only for left presses; the move handler measures drag distance from
                // this point.
                downPosition = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                if (SelectedItem == null)
                {
                    return;
                }

                var delta = new Size(Math.Abs(e.X - downPosition.X), Math.Abs(e.Y - downPosition.Y));
                // Both axes must exceed the system drag size, so a purely horizontal or purely
                // vertical move never starts a drag.
                if (delta.Width > SystemInformation.DragSize.Width)
                {
                    if (delta.Height > SystemInformation.DragSize.Height)
                    {
                        DoDragDrop(SelectedItem, DragDropEffects.Copy | DragDropEffects.Move);
                    }
                }
            }
        }
    }
}
