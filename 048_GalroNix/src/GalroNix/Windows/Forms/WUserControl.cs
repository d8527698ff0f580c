/*
 * Re-exposes UserControl's Text in the designer and for binding; the override only passes reads
 * and writes to the base, changing attributes, not behavior.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
    public class WUserControl : UserControl
    {
        [Browsable(true),
        Localizable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        Bindable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
    }
}
