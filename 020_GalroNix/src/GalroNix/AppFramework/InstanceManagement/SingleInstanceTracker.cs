using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace GalroNix.AppFramework.InstanceManagement
{
    /// <summary>
    /// Single instance through an IPC remoting channel named after the application: the instance
    /// that registers the channel first is the first instance; a later one finds the name taken and
    /// sends its message to the receiver the first instance published on it.
    /// </summary>
    public class SingleInstanceTracker : ISingleInstanceService
    {
        const string ReceiverUri = "SingleInstanceTracker";

        readonly string name;
        IpcServerChannel channel;
        Receiver receiver;

        public event EventHandler InstanceCreated;

        public event MessageEventHandler MessageReceived;

        public SingleInstanceTracker(string name, bool enableMessage)
        {
            this.name = name;
            try
            {
                channel = new IpcServerChannel(name, name);
                ChannelServices.RegisterChannel(channel, false);
            }
            catch (RemotingException)
            {
                channel = null;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                channel = null;
            }

            if (channel != null && enableMessage)
            {
                receiver = new Receiver(this);
                RemotingServices.Marshal(receiver, ReceiverUri);
            }
        }

        public bool IsFirstInstance
        {
            get { return channel != null; }
        }

        public void SendMessageToFirstInstance(object message)
        {
            if (ChannelServices.GetChannel("ipc client") == null)
            {
                ChannelServices.RegisterChannel(new IpcClientChannel(), false);
            }
            var first = (Receiver)Activator.GetObject(typeof(Receiver), "ipc://" + name + "/" + ReceiverUri);
            first.Receive(message);
        }

        public void Dispose()
        {
            if (receiver != null)
            {
                RemotingServices.Disconnect(receiver);
                receiver = null;
            }
            if (channel != null)
            {
                ChannelServices.UnregisterChannel(channel);
                channel = null;
            }
        }

        void OnMessage(object message)
        {
            if (InstanceCreated != null)
            {
                InstanceCreated(this, EventArgs.Empty);
            }
            if (MessageReceived != null)
            {
                MessageReceived(this, new MessageEventArgs(message));
            }
        }

        /// <summary>
        /// Published by the first instance; later instances call it across the channel.
        /// </summary>
        class Receiver : MarshalByRefObject
        {
            readonly SingleInstanceTracker tracker;

            public Receiver(SingleInstanceTracker tracker)
            {
                this.tracker = tracker;
            }

            public void Receive(object message)
            {
                tracker.OnMessage(message);
            }

            public override object InitializeLifetimeService()
            {
                return null;
            }
        }
    }
}
