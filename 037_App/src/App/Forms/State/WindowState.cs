/*
 * Captures a form's window state, border style, top-most flag and bounds so they can be reapplied
 * later. Save does nothing for a null form. Restore applies the border style first and the bounds
 * last.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.WePaint;

namespace App.Forms.State {
    public class WindowState {
        public FormWindowState windowState;

        public FormBorderStyle borderStyle;

        public bool topMost;

        public Rectangle Bounds;

        public virtual void Save(Form form) {
            if (form == null) {
                return;
            }
            windowState = form.WindowState;
            borderStyle = form.FormBorderStyle;
            topMost = form.TopMost;
            Bounds = form.Bounds;
        }

        public virtual void Restore(Form form) {
            form.FormBorderStyle = borderStyle;
            form.WindowState = windowState;
            form.TopMost = topMost;
            form.Bounds = Bounds;
        }
    }
}
