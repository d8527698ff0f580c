using System.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A button used as a menu entry, whose tooltip is a single text.
    /// </summary>
    public class RibbonMenuItem : RibbonButton
    {
        public RibbonMenuItem()
        {
        }

        [DefaultValue(null)]
        [Localizable(true)]
        public string ToolTipText
        {
            get { return ToolTipDescription; }
            set { ToolTipDescription = value; }
        }
    }
}
