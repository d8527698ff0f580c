/*
 * Event data carrying the chain of controls an event was relayed through and, optionally, the
 * arguments of the original event.
 */
namespace GalroNix.Windows.Forms {
    using System;
    using System.Windows.Forms;

    public class RelayedEventArgs : EventArgs {
        private Control[] m_controls;
        public         EventArgs  OriginalArgs;

        public RelayedEventArgs(Control[] controls) {
            // The array is kept by reference, so later changes by the caller show up in
            // RelayChain; with this constructor, OriginalArgs stays null.
            m_controls = controls;
        }

        public RelayedEventArgs(Control[] controls, EventArgs e) {
            m_controls   = controls;
            OriginalArgs = e;
        }

        public Control[] RelayChain {
            get { return m_controls; }
        }
    }
}
