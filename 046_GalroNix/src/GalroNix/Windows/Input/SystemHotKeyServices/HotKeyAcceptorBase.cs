/*
 * Base for windows that receive system hot key messages and forward them to a HotKeyManager.
 * Subclasses supply the window handle and feed incoming messages into ProcessMessage. Exit
 * disables all hot keys on the manager.
 */
using System;
using System.Windows.Forms;


namespace GalroNix.Windows.Input.SystemHotKeyServices
{
    public abstract class HotKeyAcceptorBase : IHotKeyAcceptor
    {
        public const int WM_HOTKEY = 0x0312;
        protected HotKeyManager host;
        public HotKeyAcceptorBase(HotKeyManager host)
        {
            this.host = host;
        }

        public abstract IntPtr FormHandle { get; }
        
        protected virtual void Exit()
        {
            if (host == null) { return; }
            host.DisableAllHotKeys();
        }
        /// <summary>
        /// Returns true only for a WM_HOTKEY message with a host present, after passing its WParam
        /// (the hot key identifier) to the host. Any other message, or a missing host, returns
        /// false.
        /// </summary>
        protected virtual bool ProcessMessage(Message msg)
        {
            if (msg.Msg != WM_HOTKEY)
            {
                return false;
            }
            if (host == null) { return false; }
            host.RaiseHotKeyEvent(msg.WParam);
            return true;
        }
    }
}
