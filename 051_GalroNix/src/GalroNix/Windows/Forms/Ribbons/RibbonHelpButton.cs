using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The help button of the tab strip toolbar: the help glyph, pressed also with F1.
    /// </summary>
    public class RibbonHelpButton : RibbonButton
    {
        public RibbonHelpButton()
        {
            Shortcut = Keys.F1;
            MinSizeMode = RibbonElementSizeMode.Compact;
            MaxSizeMode = RibbonElementSizeMode.Compact;
        }

        public override string ToolTipTitle
        {
            get
            {
                string title = base.ToolTipTitle;
                if (string.IsNullOrEmpty(title) && !IsInDesignMode)
                    title = Application.ProductName + " Help";
                return title;
            }
            set { base.ToolTipTitle = value; }
        }

        public override string GetToolTipDescription()
        {
            string description = base.GetToolTipDescription();
            if (string.IsNullOrEmpty(description))
                description = Properties.Resources.PressF1ForMoreHelp;
            return description;
        }

        protected override System.Drawing.Image GetDefaultSmallImage()
        {
            return Properties.Resources.HelpSmall;
        }
    }
}
