namespace GalroNix.Windows.DataBinding
{
	/// <summary>
	/// Markers of property expressions.
	/// </summary>
	public static class PropertyExpressionPart
	{
		/// <summary>
		/// The value of a path that cannot be followed to its end.
		/// </summary>
		public static readonly object Unresolved = new object();
	}
}
