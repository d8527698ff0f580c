using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A side pane of a main window for navigation views; collapsed, it keeps only a narrow
    /// strip.
    /// </summary>
    public class WNaviBar : Panel
    {
        private const int CollapsedWidth = 8;
        private int expandedWidth = 200;
        private bool collapsed;

        public bool Collapsed
        {
            get { return this.collapsed; }
            set
            {
                if (this.collapsed == value)
                {
                    return;
                }
                if (value)
                {
                    this.expandedWidth = Width;
                }
                this.collapsed = value;
                Width = value ? CollapsedWidth : this.expandedWidth;
            }
        }
    }
}
