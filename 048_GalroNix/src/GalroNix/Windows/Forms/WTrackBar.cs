using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A track bar whose focus rectangle can be hidden.
    /// </summary>
    public class WTrackBar : TrackBar
    {
        private bool focusCuesVisible = true;

        [DefaultValue(true)]
        public bool FocusCuesVisible
        {
            get { return focusCuesVisible; }
            set
            {
                focusCuesVisible = value;
                Invalidate();
            }
        }

        protected override bool ShowFocusCues
        {
            get { return focusCuesVisible && base.ShowFocusCues; }
        }
    }
}
