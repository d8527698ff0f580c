/*
 * Picks an adapter for a view by asking each registered provider in list order; the first non-null
 * result wins, otherwise the shared DefaultViewAdapter is returned.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalroNix.Windows.Views
{
    public static class ViewAdapterFactory
    {
        public static IViewAdapter DefaultViewAdapter = new NullViewAdapter();
        public static List<IViewAdapterProvider> Providers = new List<IViewAdapterProvider>();

        public static IViewAdapter CreateAdapter(object view) {
            foreach (var provider in Providers) {
                IViewAdapter adapter = provider.CreateAdapter(view);
                if (adapter != null)
                    return adapter;
            }
            return DefaultViewAdapter;
        }
    }
}
