using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Text;

namespace GalroNix.Windows.Forms.VisualStyles
{
  /// <summary>
  /// Switches the text hint to ClearTypeGridFit until Dispose puts the previous hint back.
  /// </summary>
  public class UseClearTypeGridFit : IDisposable
  {
    Graphics _g;
    TextRenderingHint _old;

    public UseClearTypeGridFit(Graphics g)
    {
      _g = g;
      _old = _g.TextRenderingHint;
      _g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    }

    #region IDisposable Members

    public void Dispose()
    {
      _g.TextRenderingHint = _old;
    }

    #endregion
  }
}
