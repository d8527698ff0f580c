/*
 * Dictionary of hot keys keyed by any object, keeping its owning HotKeyManager for subclasses.
 */
using System.Collections.Generic;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
    public class HotKeyCollection : Dictionary<object, HotKey>
    {
        protected HotKeyManager host;

        public HotKeyCollection(HotKeyManager host)
        {
            this.host = host;
        }
    }
}
