/*
 * A label of fixed width whose height follows its wrapped text. Auto sizing is turned off, and
 * every resize or text change asks for the preferred size at the current width and takes that
 * height.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing;

#endregion

namespace GalroNix.Windows.Forms
{
  public class WWrapLabel : WLabel
  {
    public WWrapLabel()
    {
      AutoSize = false;
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);

      FitToContents();
    }

    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);

      FitToContents();
    }

    protected virtual void FitToContents()
    {
      // A height of 0 in the constraint leaves the height open, so only the width limits the
      // layout.
      Size p = GetPreferredSize(new Size(Width, 0));
      Height = p.Height;
    }


    [DefaultValue(false)]
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override bool AutoSize
    {
      get
      {
        return base.AutoSize;
      }
      set
      {
        base.AutoSize = value;
      }
    }
  }
}
