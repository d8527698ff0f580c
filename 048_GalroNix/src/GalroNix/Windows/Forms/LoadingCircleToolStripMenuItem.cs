/*
 * Hosts a LoadingCircle control as a tool strip item, and the designer may place it in any kind of
 * tool strip. The item reports its preferred size by asking the hosted circle.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
  [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
  public class LoadingCircleToolStripMenuItem : WToolStripControlHost
  {
    public LoadingCircleToolStripMenuItem() : base(new LoadingCircle())
    {
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [RefreshProperties(RefreshProperties.All)]
    public LoadingCircle LoadingCircleControl
    {
      // Casts the control that the constructor handed to the base host.
      get { return Control as LoadingCircle; }
    }

    public override System.Drawing.Size GetPreferredSize(System.Drawing.Size constrainingSize)
    {
      return LoadingCircleControl.GetPreferredSize(constrainingSize);
    }

    protected override void OnSubscribeControlEvents(Control control)
    {
      base.OnSubscribeControlEvents(control);
    }

    protected override void OnUnsubscribeControlEvents(Control control)
    {
      base.OnUnsubscribeControlEvents(control);
    }
  }
}
