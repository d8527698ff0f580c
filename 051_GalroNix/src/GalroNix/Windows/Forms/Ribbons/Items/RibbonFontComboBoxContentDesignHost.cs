namespace GalroNix.Windows.Forms.Ribbons.Items {
    public partial class RibbonFontComboBoxContentDesignHost : System.Windows.Forms.UserControl {
        /// <summary>
        /// Initialize a new instance of the RibbonFontComboBoxContentDesignHost class
        /// </summary>
        public RibbonFontComboBoxContentDesignHost() {
            // Builds the font gallery and its two section separators, in that order.
            InitializeComponent();
        }
    }
}
