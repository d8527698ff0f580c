using System;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// Tells when an image is opened or closed in the program.
    /// </summary>
    public class SessionEvents
    {
        private EventHandler opened;
        private EventHandler closed;

        public void AddOpenedHandler(EventHandler handler)
        {
            this.opened += handler;
        }

        public void AddClosedHandler(EventHandler handler)
        {
            this.closed += handler;
        }

        public void OnOpened(object sender)
        {
            if (this.opened != null)
            {
                this.opened(sender, EventArgs.Empty);
            }
        }

        public void OnClosed(object sender)
        {
            if (this.closed != null)
            {
                this.closed(sender, EventArgs.Empty);
            }
        }
    }
}
