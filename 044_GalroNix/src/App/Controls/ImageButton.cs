using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A large clickable area with an image and a caption (the main window's drop zones, the source
/// chooser's buttons); with HighlightOnHover it lights up under the mouse.
/// </summary>
public class ImageButton : Label
{
    public ImageButton()
    {
        ImageAlign = ContentAlignment.MiddleLeft;
        TextAlign = ContentAlignment.MiddleCenter;
        Cursor = Cursors.Hand;
    }

    public bool HighlightOnHover { get; set; }

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        if (HighlightOnHover)
        {
            BackColor = Color.FromArgb(40, 66, 130, 196);
        }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        if (HighlightOnHover)
        {
            BackColor = Color.Transparent;
        }
    }
}
