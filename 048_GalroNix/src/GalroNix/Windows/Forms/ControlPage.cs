using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// One page of a ControlPageContainer; its text and image are what a page switcher shows for it.
    /// </summary>
    [ToolboxItem(false)]
    public class ControlPage : ContentGlowPanel
    {
        [DefaultValue(null)]
        [Localizable(true)]
        public string PageText { get; set; }

        [DefaultValue(null)]
        public Image PageImage { get; set; }

        /// <summary>
        /// Makes this the page its container shows.
        /// </summary>
        public void Activate()
        {
            ControlPageContainer container = Parent as ControlPageContainer;
            if (container != null)
                container.SelectedPage = this;
        }
    }
}
