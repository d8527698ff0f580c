using System.Collections.Generic;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// Bindings of one control property (such as Visible) read a wrong value back while the form is
    /// not shown yet. The fixer collects them when the binding context is set, keeps them from
    /// writing to the data source, and reads their values again once the form is loaded.
    /// </summary>
    public class ControlBindingFixer
    {
        readonly string propertyName;
        readonly List<Binding> bindings = new List<Binding>();

        public ControlBindingFixer(string propertyName)
        {
            this.propertyName = propertyName;
            this.Enabled = true;
        }

        public bool Enabled { get; set; }

        public void TryPrepare(Control root)
        {
            if (!Enabled)
                return;

            bindings.Clear();
            Collect(root);
        }

        void Collect(Control control)
        {
            foreach (Binding binding in control.DataBindings)
            {
                if (binding.PropertyName == propertyName)
                {
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    bindings.Add(binding);
                }
            }

            foreach (Control child in control.Controls)
            {
                Collect(child);
            }
        }

        public void Fix()
        {
            if (!Enabled)
                return;

            foreach (Binding binding in bindings)
            {
                binding.ReadValue();
            }
        }
    }
}
