/*
 * Binds a control property one way: formatting is on and DataSourceUpdateMode is Never, so edits
 * in the control never write back. Every shown value first passes through the converter in the
 * Format handler.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class BindingEx : GalroNix.Windows.Forms.DataBindingServices.AppBinding
    {
        public BindingEx(String propertyName, object dataSource, String sourceName, Func<Object, Object> converter)
                  : base(propertyName, dataSource, sourceName, true, DataSourceUpdateMode.Never)
        {
            this.converter = converter;
            this.Format += new ConvertEventHandler(BindingEx_Format);
        }

        void BindingEx_Format(object sender, ConvertEventArgs e)
        {
            e.Value = converter(e.Value);
        }

        private Func<object, object> converter;
    }
}
