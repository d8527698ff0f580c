using System.Windows.Forms;

namespace GalroNix.Windows.Forms.DataBindingServices
{
    public static class DataBindingConverter
    {
        /// <summary>
        /// Hooks the formatter and parser onto the control's binding of propertyName; nothing
        /// happens when that property is not bound.
        /// </summary>
        public static void Set(Control control, string propertyName, ConvertEventHandler formatter, ConvertEventHandler parser)
        {
            Binding binding = control.DataBindings[propertyName];
            if (binding == null)
                return;
            if (formatter != null)
                binding.Format += formatter;
            if (parser != null)
                binding.Parse += parser;
        }
    }
}
