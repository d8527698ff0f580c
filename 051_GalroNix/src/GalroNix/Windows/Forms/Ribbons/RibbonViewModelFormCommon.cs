/*
 * Extends ViewModelFormCommon only by ORing extra bits into the window style and the window class
 * style that the base class requests when the native handle is created.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    using System.Windows.Forms;
    using GalroNix.Windows.Forms.Views;

    public class RibbonViewModelFormCommon : ViewModelFormCommon
    {
        private CustomBorderFormAspect aspect;

        public RibbonViewModelFormCommon()
            : base()
        {
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x80000;
                cp.ClassStyle |= 0x20000;
                return cp;
            }
        }
    }
}
