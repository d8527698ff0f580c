/*
 * Converts between a nullable bool and a WinForms CheckState by handing both directions to
 * WinFormCheckStateUtil; ConvertBack expects a boxed CheckState and fails the cast otherwise.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class CheckStateConverter : GalroNix.Windows.Data.SimpleValueConverter
    {
        public override object Convert(object value)
        {
            return WinFormCheckStateUtil.Convert(
               (bool?)value
            );
        }

        public override object ConvertBack(object value)
        {
            return WinFormCheckStateUtil.Convert(
                  (CheckState)value
            );
        }
    }
}
