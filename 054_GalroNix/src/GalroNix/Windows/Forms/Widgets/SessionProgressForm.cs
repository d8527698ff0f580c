/*
 * Progress form that runs the base handling first and then forwards cancel, pause and resume
 * requests to its attached process session.
 */
namespace GalroNix.Windows.Forms.Widgets
{
    public class SessionProgressForm : MetroProgressForm
    {
        /// <summary>
        /// This may be null, in which case each handler only runs the base behaviour.
        /// </summary>
        protected GalroNix.Windows.IProcessSession session;

        public GalroNix.Windows.IProcessSession Session
        {
            get {
                return session;
            }
            set {
                session = value;
            }
        }

        protected override void OnCancel()
        {
            // The base handling runs before the session is told to cancel.
            base.OnCancel();
            if (session != null) {
                session.Cancel();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            if (session != null) {
                session.Pause();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (session != null) {
                session.Resume();
            }
        }
    }
}
