#region

using System;
using System.Windows.Forms;

#endregion

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// Shortcuts for adding Windows Forms bindings with a Format handler attached in one call.
	/// </summary>
	public static class DataBindingExtensions
	{
		/// <summary>
		/// Add a binding to an element, that can be displayed but not modified, for example a label.
		/// </summary>
		public static Binding AddViewBinding( this IBindableComponent control, String propertyName, object dataSource, String dataName, ConvertEventHandler formatter )
		{
			// do not update object binding for label
			Binding binding = new Binding( propertyName, dataSource, dataName, true, DataSourceUpdateMode.Never );
			binding.FormattingEnabled = true;
			// when object is read from binding, convert it somehow
			binding.Format += formatter;

			// The collection rejects a second binding to the same control property with an
			// ArgumentException.
			control.DataBindings.Add( binding );
			return binding;
		} // method AddViewBinding

		/// <summary>
		/// Add a binding to an element, that can be displayed but not modified, for example a label.
		/// </summary>
		public static Binding AddViewBinding<T>( this IBindableComponent control, String propertyName, object dataSource, String dataName, Func<T,object> converter ) where T: class
		{
			// Values that are not a T, including null, pass through unformatted, so the converter
			// only ever sees non-null T instances.
			ConvertEventHandler handler = ( s, e ) =>{
				T data = e.Value as T;
				if ( data == null )
				{
					return;
				}
				e.Value = converter( data );
			};
			return control.AddViewBinding( propertyName, dataSource, dataName, handler );
		} // method AddViewBinding

		/// <summary>
		/// Attach binding object stored in the fields properties.
		/// </summary>
		/// <param name="component">Control raising the data changed event.</param>
		/// <param name="binding">Binding object storing the control-data correspondances.</param>
		/// <param name="handler">Event handler to process the reflection from object to control.</param>
		/// <returns>The binding object <c>binding</c>.</returns>
		public static Binding Add( this IBindableComponent component, Binding binding, ConvertEventHandler handler = null )
		{
			// Forwards to the collection overload below, which turns formatting on.
			return component.DataBindings.Add(binding, handler);
		} // method Add

		/// <summary>
		/// Attach binding object stored in the fields properties.
		/// </summary>
		/// <param name="bindings">Control raising the data changed event.</param>
		/// <param name="binding">Binding object storing the control-data correspondances.</param>
		/// <param name="handler">Event handler to process the reflection from object to control.</param>
		/// <returns>The binding object <c>binding</c>.</returns>
		public static Binding Add( this ControlBindingsCollection bindings, Binding binding, ConvertEventHandler handler = null )
		{
			binding.FormattingEnabled = true;
			// A null handler is allowed, because adding null to an event leaves it unchanged.
			binding.Format += handler;
			bindings.Add( binding );
			return binding;
		} // method Add
	} // class DataBindingExtensions
} // namespace GalroNix.Windows.Forms
