/*
 * A GroupBox subclass whose empty constructor adds no behavior.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// WinForms
    /// </summary>
    public class WGroupBox : GroupBox
    {
        public WGroupBox()
        {
        }
    }
}
