using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A grid column whose cell values are read through a binding path.
    /// </summary>
    public interface IWGridViewColumn
    {
        ItemBindingInfo BindingInfo { get; }
    }
}
