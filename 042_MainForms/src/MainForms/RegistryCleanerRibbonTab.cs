using GalroNix.Windows.Forms.Ribbons;
using Resources = GalroNix.PelvaRio.Presentation.Properties.Resources;

namespace MainForms
{
    /// <summary>
    /// The main window's registry cleaner tab: its button opens the suite's registry cleaner, 001's
    /// cleaner window, which lists the startup values whose program is missing and cleans the chosen
    /// ones.
    /// </summary>
    public class RegistryCleanerRibbonTab
    {
        private readonly RibbonButton cleanerButton = new RibbonButton();

        public RibbonTab Build()
        {
            var tab = new RibbonTab();
            tab.Text = "Registry Cleaner";
            var group = new RibbonGroup();
            group.Text = "Registry";
            cleanerButton.Text = "Registry Cleaner";
            cleanerButton.Image = Resources.Remove_Registry_32;
            cleanerButton.SmallImage = Resources.Remove_Registry_16;
            cleanerButton.MaxSizeMode = RibbonElementSizeMode.Large;
            group.Items.Add(cleanerButton);
            tab.Groups.Add(group);
            return tab;
        }

        /// <summary>
        /// Opens the cleaner over the window that holds the ribbon.
        /// </summary>
        public void InitializeFrom(Ribbon ribbon)
        {
            cleanerButton.Click += (sender, e) => new Main.MainForm().Show(ribbon.FindForm());
        }
    }
}
