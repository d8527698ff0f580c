using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

/// <summary>
/// A ribbon item that shows a Windows Forms control (the purchase link) in its group, sized at least
/// ControlMinimumSize; the control is moved onto the ribbon while the item is laid out on it.
/// </summary>
public class RibbonLabelGroup : RibbonItemControlHostBase
{
    private Control hostedControl;

    public Control HostedControl
    {
        get { return hostedControl; }
        set { hostedControl = value; NotifyOwnerRegionsChanged(); }
    }

    public Size ControlMinimumSize { get; set; }

    protected override Control control
    {
        get { return hostedControl; }
    }

    public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
    {
        Size size = hostedControl == null ? ControlMinimumSize : hostedControl.GetPreferredSize(ControlMinimumSize);
        size = new Size(System.Math.Max(size.Width, ControlMinimumSize.Width), System.Math.Max(size.Height, ControlMinimumSize.Height));
        if (Owner != null && OwnerGroup != null)
        {
            size.Height = System.Math.Max(size.Height, OwnerGroup.ContentBounds.Height);
        }
        SetLastMeasuredSize(size);
        return size;
    }

    public override void SetBounds(Rectangle bounds)
    {
        base.SetBounds(bounds);
        if (hostedControl == null || Owner == null)
        {
            return;
        }
        if (hostedControl.Parent != Owner)
        {
            Owner.Controls.Add(hostedControl);
        }
        hostedControl.Bounds = bounds;
        hostedControl.Visible = OwnerTab == null || OwnerTab.Active;
    }

    public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
    {
        if (hostedControl != null && Owner != null)
        {
            hostedControl.Visible = OwnerTab == null || OwnerTab.Active;
        }
    }
}
