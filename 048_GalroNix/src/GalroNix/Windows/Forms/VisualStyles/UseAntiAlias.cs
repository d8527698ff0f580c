using System;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace GalroNix.Windows.Forms.VisualStyles
{
  /// <summary>
  /// Switches smoothing to antialias for the lifetime of a using block and restores the previous
  /// mode on Dispose.
  /// </summary>
  public class UseAntiAlias : IDisposable
  {
    Graphics _g;
    SmoothingMode _old;

    public UseAntiAlias(Graphics g)
    {
      _g = g;
      _old = _g.SmoothingMode;
      _g.SmoothingMode = SmoothingMode.AntiAlias;
    }

    #region IDisposable Members

    public void Dispose()
    {
      _g.SmoothingMode = _old;
    }

    #endregion
  }
}
