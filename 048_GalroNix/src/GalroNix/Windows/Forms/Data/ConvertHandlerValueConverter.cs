/*
 * Adapts a pair of WinForms ConvertEventHandler delegates to the SimpleValueConverter
 * Convert/ConvertBack shape, and can also attach them to a control property's binding through
 * DataBindingConverter.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms.DataBindingServices;

namespace GalroNix.Windows.Forms.Data
{
	public class ConvertHandlerValueConverter : GalroNix.Windows.Data.SimpleValueConverter
	{
		public ConvertEventHandler Formatter;
		public ConvertEventHandler Parser;
		
		/// <summary>
		/// One handler serves both directions; assign Formatter or Parser afterwards to split them.
		/// </summary>
		public ConvertHandlerValueConverter( ConvertEventHandler handler )
		{
			this.Formatter = handler;
			this.Parser = handler;
		}
		
		public virtual void Set( Control control, string propertyName )
		{
			DataBindingConverter.Set( control, propertyName, Formatter, Parser );
		}
		
		public override object Convert( object value )
		{
			var e = new ConvertEventArgs( value, null );
			Formatter( this, e );
			return e.Value;
		}
		
		public override object ConvertBack( object value )
		{
			var e = new ConvertEventArgs( value, null );
			Parser( this, e );
			return e.Value;
		}
	}
}
