using GalroNix.Framework;

namespace GalroNix.Windows.Input
{
	/// <summary>
	/// Represents the supporting command binder class name.
	/// </summary>
	public class CommandBinderSupportAttribute: TypeAttribute
	{
		/// <summary>
		/// Intializes a new instance of the <see cref="CommandBinderSupportAttribute"/> class.
		/// </summary>
		public CommandBinderSupportAttribute()
		{
		}

		/// <summary>
		/// Intializes a new instance of the <see cref="CommandBinderSupportAttribute"/> class.
		/// </summary>
		/// <param name="type">Supporting command target class.</param>
		public CommandBinderSupportAttribute(System.Type type) : base(type)
		{
		}
	} // class CommandBinderSupportAttribute
}
