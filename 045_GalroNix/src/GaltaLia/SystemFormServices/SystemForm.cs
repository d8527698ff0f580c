using System.Drawing;
using System.Windows.Forms;

namespace GaltaLia.SystemFormServices
{
    /// <summary>
    /// A form whose window state can be saved and put back later.
    /// </summary>
    public class SystemForm : Form
    {
        public SystemFormStateSession SaveStateSession()
        {
            return new SystemFormStateSession
            {
                Bounds = Bounds,
                WindowState = WindowState,
                TopMost = TopMost,
                Visible = Visible
            };
        }

        public void LoadStateSession(SystemFormStateSession session)
        {
            WindowState = session.WindowState;
            if (session.WindowState == FormWindowState.Normal)
                Bounds = session.Bounds;
            TopMost = session.TopMost;
            Visible = session.Visible;
        }
    }

    /// <summary>
    /// The state of a <see cref="SystemForm"/> as saved.
    /// </summary>
    public class SystemFormStateSession
    {
        public Rectangle Bounds { get; set; }
        public FormWindowState WindowState { get; set; }
        public bool TopMost { get; set; }
        public bool Visible { get; set; }
    }
}
