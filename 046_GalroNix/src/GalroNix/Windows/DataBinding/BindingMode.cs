namespace GalroNix.Windows.DataBinding
{
	/// <summary>
	/// Direction in which a binding passes values between source and target.
	/// </summary>
	public enum BindingMode
	{
		TwoWay,
		OneWay,
		OneWayToSource
	}
}
