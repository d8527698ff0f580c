using au;

namespace Handlers
{
    /// <summary>
    /// Signature for value-change notifications.
    /// </summary>
    public delegate void ValueChangedHandler(object sender, ValueChangeEventArgs e);
}
