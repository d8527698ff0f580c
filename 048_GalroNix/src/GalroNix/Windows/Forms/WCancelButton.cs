namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A dialog's Cancel button: a WButton that reads "Cancel". What it does comes from its command binding or DialogResult.
    /// </summary>
    public class WCancelButton : WButton
    {
        public WCancelButton()
        {
            this.Text = "Cancel";
        }
    }
}
