using System;
using System.Runtime.Remoting.Messaging;
using Messaging;

namespace InstanceControl
{
    /// <summary>
	/// When implemented by a class, enables a class to handle activation.
	/// </summary>
	/// 
	public interface IInstanceManager : IDisposable
	{
		/// <summary>
		/// Indicates whether the instance is first instance.
		/// </summary>
		/// 
		bool IsFirstInstance { get; }

		/// <summary>
		/// Occurs when a new instance creatred.
		/// </summary>
		/// 
		event EventHandler InstanceCreated;

		/// <summary>
		/// Occurs when a message received.
		/// </summary>
		/// 
		event MessageReceivedHandler MessageReceived;

		/// <summary>
		/// Sends a message to the first instance of the application.
		/// </summary>
		/// 
		void SendMessageToFirstInstance(Object message);

	}
}
