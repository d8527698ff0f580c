/*
 * Converts between bool and Windows Forms CheckState for data binding by casting the value and
 * delegating to WinFormCheckStateUtil; a value of another type makes the cast throw.
 */
using System;
using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms
{
	public class BoolCheckStateConverter: SimpleValueConverter
	{
		public override object Convert( object value )
		{
			return WinFormCheckStateUtil.Convert( (Boolean)value );
		}

		public override object ConvertBack( object value )
		{
			return WinFormCheckStateUtil.ConvertToBool( (System.Windows.Forms.CheckState)value );
		}
	} // class BoolCheckStateConverter
} // namespace GalroNix.Windows.Forms
