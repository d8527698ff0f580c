namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A settings object that knows the control it belongs to.
	/// </summary>
	public interface IOwnedComponent
	{
		object GetOwner();

		void SetOwner(object owner);
	}
}
