using System;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace GalroNix.Windows.Forms.VisualStyles
{
  /// <summary>
  /// Narrows the clip to its intersection with the given shape and restores the earlier clip on
  /// Dispose.
  /// </summary>
  public class UseClipping : IDisposable
  {
    Graphics _g;
    Region _old;

    public UseClipping(Graphics g, GraphicsPath path)
    {
      _g = g;
      // Graphics.Clip returns a copy, so the saved region is not changed by the intersection that
      // follows.
      _old = g.Clip;
      Region newClip = _old.Clone();
      newClip.Intersect(path);
      _g.Clip = newClip;
    }

    public UseClipping(Graphics g, Region region)
    {
      _g = g;
      _old = g.Clip;
      Region newClip = _old.Clone();
      newClip.Intersect(region);
      _g.Clip = newClip;
    }

    #region IDisposable Members

    public void Dispose()
    {
      _g.Clip = _old;
    }

    #endregion
  }
}
