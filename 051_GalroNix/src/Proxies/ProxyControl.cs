/*
 * Button control built from a k.ButtonData, copying its display values and calling back into it
 * when notified.
 */
namespace Proxies
{
    public partial class ProxyControl
        : fc.ImageButtonBase
    {
        public ProxyControl(k.ButtonData data)
        {
            // The data object is kept so OnNotified can call back into it later.
            source = data;
            Text = data.Text;
            ｰ = data.ｰ;
            Image = data.Image;
        }

        protected override void OnNotified(System.EventArgs e)
        {
            base.OnNotified(e);
            // Base handling runs first; the callback is skipped while source is null.
            if (source != null)
            {
                source.xb();
            }
        }
    }
}
