using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Data
{
    /// <summary>
    /// Binds a control's property to a property of a plain object (settings, a view model).
    /// </summary>
    public class ObjectPropertyBinding : Binding
    {
        public ObjectPropertyBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
            : base(propertyName, dataSource, dataMember, formattingEnabled, updateMode)
        {
        }
    }
}
