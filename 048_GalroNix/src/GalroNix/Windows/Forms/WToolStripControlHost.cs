/*
 * A tool strip control host that can take part in data binding. It implements IBindableComponent
 * by passing DataBindings and BindingContext through to a ToolStripItemBinder, which the
 * constructor creates for this item.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace GalroNix.Windows.Forms
{
  public class WToolStripControlHost : ToolStripControlHost, IBindableComponent
  {
    private ToolStripItemBinder binder;

    public WToolStripControlHost(Control control) : base(control)
    {
      binder = new ToolStripItemBinder(this);
    }

    [RefreshProperties(RefreshProperties.All)]
    [ParenthesizePropertyName(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public ControlBindingsCollection DataBindings
    {
      get { return binder.DataBindings; }
    }

    public BindingContext BindingContext
    {
      get { return binder.BindingContext; }
      set { binder.BindingContext = value; }
    }
  }
}
