using Listeners;

namespace Factories
{
	/// <summary>
	/// A delegate initializer to instal a IInstanceListener
	/// </summary>
	public delegate IInstanceListener InstanceListenerFactory();
}
