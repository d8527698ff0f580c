/*
 * Relays single-instance notifications to delegates: OnNewInstanceCreated and OnMessageReceived
 * invoke InstanceCreated and MessageReceived with this object as sender, and do nothing when they
 * are unset.
 */
using System;

namespace GalroNix.AppFramework.InstanceManagement
{
    public class SingleInstanceDelegateRecevier : ISingleInstanceEnforcer
    {
        public EventHandler InstanceCreated;
        public MessageEventHandler MessageReceived;

        public void OnMessageReceived(MessageEventArgs e)
        {
            if (this.MessageReceived != null)
            {
                this.MessageReceived(this, e);
            }
        }

        public void OnNewInstanceCreated(EventArgs e)
        {
            if (this.InstanceCreated != null)
            {
                this.InstanceCreated(this, e);
            }
        }
    }
}
