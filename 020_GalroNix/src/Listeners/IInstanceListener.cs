using System;
using GalroNix.AppFramework.InstanceManagement;

namespace Listeners
{
	/// <summary>
	/// When implemented by a class, handles a call instance manager.
	/// </summary>
	/// 
	public interface IInstanceListener
	{
		/// <summary>
		/// Invokes when a message received.
		/// </summary>
		/// 
		void OnMessageReceived(MessageEventArgs e);

		/// <summary>
		/// Invokes when an instance manager created.
		/// </summary>
		/// 
		void OnNewInstanceCreated(EventArgs e);
	}
}
