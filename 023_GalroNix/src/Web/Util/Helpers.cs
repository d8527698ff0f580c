/*
 * Holds a shared reference to the invariant culture for culture-independent formatting.
 */
using System.Globalization;

namespace GalroNix.Web.Util
{
    class Helpers
    {        
        public static readonly CultureInfo InvariantCulture = System.Globalization.CultureInfo.InvariantCulture;
    }
}
