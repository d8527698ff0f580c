namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A dialog's OK button: a WButton that reads "OK". What it does comes from its command binding or DialogResult.
    /// </summary>
    public class WOKButton : WButton
    {
        public WOKButton()
        {
            this.Text = "OK";
        }
    }
}
