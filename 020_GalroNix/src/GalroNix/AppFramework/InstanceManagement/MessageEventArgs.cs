using System;

namespace GalroNix.AppFramework.InstanceManagement
{
    /// <summary>
    /// The message a later instance sent to the first one (its command-line arguments).
    /// </summary>
    [Serializable]
    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(object message)
        {
            Message = message;
        }

        public object Message { get; private set; }
    }
}
