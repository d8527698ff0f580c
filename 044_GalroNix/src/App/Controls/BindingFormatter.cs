using System.Windows.Forms;
using GalroNix.Windows.Data;

/// <summary>
/// Puts a value converter on a component's existing binding, both ways (e.g. a "disabled" setting
/// shown as an "enabled" check).
/// </summary>
public static class BindingFormatter
{
    public static void Apply(IValueConverter converter, IBindableComponent component, string propertyName)
    {
        Binding binding = component.DataBindings[propertyName];
        if (binding == null)
        {
            return;
        }
        binding.FormattingEnabled = true;
        binding.Format += (sender, e) => e.Value = ValueConverters.Convert(converter, e.Value);
        binding.Parse += (sender, e) => e.Value = ValueConverters.ConvertBack(converter, e.Value);
        binding.ReadValue();
    }
}
