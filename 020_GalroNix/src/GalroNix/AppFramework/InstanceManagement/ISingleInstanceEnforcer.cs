 /*
  * Receives forwarded messages and new-instance notices; the delegate supplies such a receiver.
  */
 using System;
namespace GalroNix.AppFramework.InstanceManagement
{
    public interface ISingleInstanceEnforcer
    {
        void OnMessageReceived(MessageEventArgs e);

        void OnNewInstanceCreated(EventArgs e);
    }

    public delegate ISingleInstanceEnforcer SingleInstanceEnforcerRetriever();
}
