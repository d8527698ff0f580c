using GalroNix.Windows.Forms.Data;

namespace GalroNix.Windows.Forms.Ribbons.Commands
{
    /// <summary>
    /// A command binding as a view's designer code writes it: the view model's command that the
    /// component runs, named by its member on the binding source (ComponentCommandManager.SetCommand).
    /// </summary>
    public class CommandBinding : ObjectBinding
    {
        public CommandBinding(object dataSource, string dataMember)
            : base(dataSource, dataMember)
        {
        }
    }
}
