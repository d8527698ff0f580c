/*
 * A ribbon popup whose paint override only calls the base popup painting.
 */
using System.Windows.Forms;
using GalroNix.Windows;
using System.Diagnostics.CodeAnalysis;

namespace GalroNix.Windows.Forms.Ribbons
{
  public class RibbonToolTip : RibbonPopup
  {
    public RibbonToolTip()
    {
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
    }
  }
}
