namespace GalroNix.Windows.DockUtilities
{
	/// <summary>
	/// A dockable gadget view, created by type id through <see cref="GalroNix.Foundation.GadgetServices.GadgetViewInfo"/>.
	/// </summary>
	public interface IGadgetView
	{
	}
}
