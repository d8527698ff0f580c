/*
 * Extends the glass frame into a form's client area by a top margin through
 * NcRenderer.GlassExtender. After each change it notifies the window that its frame changed.
 * Enabled is true while the extender has a target form. The parameterless Enable reads targetForm
 * and topMargin, which must be set beforehand.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    class GlassFormDecorator:IFormDecorator
    {
        System.Windows.Forms.Form form;
        NcRenderer.GlassExtender glassExtender = new NcRenderer.GlassExtender();

        internal Form targetForm;
        internal int topMargin;

        public void Enable(Form form, int topMargin)
        {
            glassExtender.TargetForm = form;
            glassExtender.ExtendMargins(0, topMargin, 0, 0, false, true);
            Win32FormUtils.NotifyFrameChanged(form);

            // Remembered so that Disable can notify the same window after the extender is
            // detached.
            this.form = form;
        }

        public bool Enabled
        {
            get { return glassExtender.TargetForm != null; }
            set
            {
                if (Enabled == value)
                    return;
                if (value)
                    Enable();
                else
                    Disable();
            }
        }

        public void Enable()
        {
            // targetForm is cleared after use, so each parameterless Enable needs it set again
            // first.
            Enable(targetForm, topMargin);
            targetForm = null;
        }

        public void Disable()
        {
            // Margins are reset to zero before the form is detached, while the extender still
            // targets it.
            glassExtender.ExtendMargins(0, 0, 0, 0, false, false);
            glassExtender.TargetForm = null;
            Win32FormUtils.NotifyFrameChanged(form);

            form = null;
        }
    }
}
