using System;
using System.Windows.Forms;

namespace GaltaLia.SystemFormServices
{
    /// <summary>
    /// Services on top-level windows reached by handle.
    /// </summary>
    public class SystemFormService
    {
        public static SystemFormService Default = new SystemFormService();

        /// <summary>
        /// Brings the window back from the taskbar and to the front.
        /// </summary>
        public void ActivateForm(IntPtr handle)
        {
            Form form = Control.FromHandle(handle) as Form;
            if (form == null)
            {
                return;
            }
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            form.Activate();
        }

        /// <summary>
        /// The topmost visible SystemForm of this application whose bounds hold the screen point,
        /// or null.
        /// </summary>
        public SystemForm GetSystemForm(System.Drawing.Point screenPosition)
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                SystemForm form = Application.OpenForms[i] as SystemForm;
                if (form != null && form.Visible && form.Bounds.Contains(screenPosition))
                {
                    return form;
                }
            }
            return null;
        }
    }
}
