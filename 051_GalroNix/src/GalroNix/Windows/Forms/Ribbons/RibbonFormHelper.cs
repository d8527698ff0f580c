using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Window handling a ribbon form shares: the form takes the skin's background, and where the
    /// ribbon draws the caption itself, its caption bar moves the window like a title bar.
    /// </summary>
    public class RibbonFormHelper
    {
        private const int WM_NCHITTEST = 0x0084;
        private const int HTCAPTION = 2;

        private readonly Form _form;

        public RibbonFormHelper(Form form)
        {
            _form = form;
        }

        public Form Form
        {
            get { return _form; }
        }

        /// <summary>
        /// The first ribbon directly on the form.
        /// </summary>
        public Ribbon Ribbon
        {
            get
            {
                foreach (Control control in _form.Controls)
                    if (control is Ribbon)
                        return (Ribbon)control;
                return null;
            }
        }

        /// <summary>
        /// Handles a message for the form; false leaves it to the form.
        /// </summary>
        public bool WndProc(ref Message m)
        {
            if (m.Msg != WM_NCHITTEST)
                return false;
            Ribbon ribbon = Ribbon;
            if (ribbon == null || ribbon.ActualBorderMode != RibbonWindowMode.NonClientAreaCustomDrawn || !ribbon.CaptionBarVisible)
                return false;
            int lParam = m.LParam.ToInt32();
            Point screen = new Point((short)(lParam & 0xFFFF), (short)((lParam >> 16) & 0xFFFF));
            Point p = ribbon.PointToClient(screen);
            if (!ribbon.CaptionBarBounds.Contains(p) || ribbon.QuickAccessToolbar.Bounds.Contains(p)
                || (ribbon.ApplicationMenu.Visible && ribbon.ApplicationMenu.Bounds.Contains(p)))
                return false;
            m.Result = new IntPtr(HTCAPTION);
            return true;
        }

        /// <summary>
        /// Paints the form's background in the skin's colours.
        /// </summary>
        public void PaintBackground(PaintEventArgs e)
        {
            RibbonLayoutManager.RenderSimpleFormBack(e.Graphics, _form.ClientRectangle);
        }

        /// <summary>
        /// Frames a borderless form whose ribbon draws the caption.
        /// </summary>
        public void Paint(PaintEventArgs e)
        {
            Ribbon ribbon = Ribbon;
            if (ribbon == null || _form.FormBorderStyle != FormBorderStyle.None || ribbon.ActualBorderMode != RibbonWindowMode.NonClientAreaCustomDrawn)
                return;
            RibbonProfessionalRenderer renderer = ribbon.Renderer as RibbonProfessionalRenderer;
            Color border = renderer != null ? renderer.ColorTable.TabActive.Border : SystemColors.ControlDark;
            using (Pen pen = new Pen(border))
                e.Graphics.DrawRectangle(pen, 0, 0, _form.ClientSize.Width - 1, _form.ClientSize.Height - 1);
        }
    }
}
