using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Binds a control's property to a property of the view model behind a view's binding source.
    /// </summary>
    public class ViewModelPropertyBinding : Binding
    {
        public ViewModelPropertyBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
            : base(propertyName, dataSource, dataMember, formattingEnabled, updateMode)
        {
        }
    }
}
