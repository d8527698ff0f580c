using GalroNix.Framework.ComponentModel;
using lr;

namespace App.Events
{
    /// <summary>
    /// Vista menu item event arguments.
    /// </summary>
    /// <remarks>This object is typically used by events 
    /// that pass parameters on to an event handler.</remarks>
    public class ItemSelectedEventArgs : ItemEventArgs<IVistaMenuItem>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemSelectedEventArgs"/> class.
        /// </summary>
        /// <param name="vistaItem">Vista menu item, the event is about to.</param>
        public ItemSelectedEventArgs(IVistaMenuItem vistaItem) : base(vistaItem)
        {
        }
    }
}
