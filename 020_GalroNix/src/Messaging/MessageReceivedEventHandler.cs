using System;
using GalroNix.AppFramework.InstanceManagement;

namespace Messaging
{
	/// <summary>
	/// An event handler to attache to a message received event.
	/// </summary>
	/// 
	public delegate void MessageReceivedHandler (Object sender, MessageEventArgs e);
}
