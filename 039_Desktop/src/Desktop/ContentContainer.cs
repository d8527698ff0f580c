using System.Windows.Forms;

namespace Desktop
{
    /// <summary>
    /// The container of the drop target and its label.
    /// </summary>
    public class ContentContainer : Panel
    {
    }
}
