using System;
using System.IO;
using System.IO.Pipes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace GalroNix.AppFramework.InstanceManagement
{
    /// <summary>
    /// Single instance through a named pipe named after the application: when a pipe of that name
    /// answers, another instance runs and this one is a later instance; otherwise this instance
    /// serves the pipe and reads the messages later instances write to it.
    /// </summary>
    public class SingleInstanceNamedPipeTracker : ISingleInstanceService
    {
        const int ConnectTimeout = 200;

        readonly string name;
        readonly bool isFirstInstance;
        readonly bool enableMessage;
        volatile bool disposed;

        public event EventHandler InstanceCreated;

        public event MessageEventHandler MessageReceived;

        public SingleInstanceNamedPipeTracker(string name, bool enableMessage)
        {
            this.name = name;
            this.enableMessage = enableMessage;
            using (var client = new NamedPipeClientStream(".", name, PipeDirection.Out))
            {
                try
                {
                    client.Connect(ConnectTimeout);
                }
                catch (TimeoutException)
                {
                    isFirstInstance = true;
                }
            }

            if (isFirstInstance)
            {
                var thread = new Thread(Listen);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public bool IsFirstInstance
        {
            get { return isFirstInstance; }
        }

        public void SendMessageToFirstInstance(object message)
        {
            using (var client = new NamedPipeClientStream(".", name, PipeDirection.Out))
            {
                client.Connect(ConnectTimeout);
                new BinaryFormatter().Serialize(client, message);
            }
        }

        public void Dispose()
        {
            disposed = true;
        }

        void Listen()
        {
            while (!disposed)
            {
                using (var server = new NamedPipeServerStream(name, PipeDirection.In, 1))
                {
                    server.WaitForConnection();
                    if (disposed)
                    {
                        return;
                    }
                    // A connection that writes nothing only asked whether the first instance runs.
                    object message;
                    try
                    {
                        message = new BinaryFormatter().Deserialize(server);
                    }
                    catch (SerializationException)
                    {
                        continue;
                    }

                    if (InstanceCreated != null)
                    {
                        InstanceCreated(this, EventArgs.Empty);
                    }
                    if (enableMessage && MessageReceived != null)
                    {
                        MessageReceived(this, new MessageEventArgs(message));
                    }
                }
            }
        }
    }
}
