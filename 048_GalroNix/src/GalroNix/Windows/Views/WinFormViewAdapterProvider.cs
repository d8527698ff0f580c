/*
 * Picks a WinForms view adapter: a Form adapter for forms, a Control adapter for other controls,
 * and null otherwise; Form is tested first because every Form is also a Control.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Views
{
    public class WinFormViewAdapterProvider : IViewAdapterProvider
    {
        public IViewAdapter CreateAdapter(object view)
        {
            if (view is Form)
            {
                return new WinFormFormViewAdapter(view as Form);
            }
            if (view is Control)
            {
                return new WinFormControlViewAdapter(view as Control);
            }
            return null;
        }
    }
}
