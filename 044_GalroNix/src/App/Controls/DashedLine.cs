using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// A dashed separator line across the control, starting StartOffset pixels in; Angle 90 draws it
/// across the width (the default), 0 down the height.
/// </summary>
public class DashedLine : Control
{
    private DashStyle dashStyle = DashStyle.Dash;
    private Color lineColor = Color.Gray;
    private float angle = 90F;
    private int startOffset;

    public DashedLine()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
    }

    public DashStyle DashStyle
    {
        get { return dashStyle; }
        set { dashStyle = value; Invalidate(); }
    }

    public Color LineColor
    {
        get { return lineColor; }
        set { lineColor = value; Invalidate(); }
    }

    public float Angle
    {
        get { return angle; }
        set { angle = value; Invalidate(); }
    }

    public int StartOffset
    {
        get { return startOffset; }
        set { startOffset = value; Invalidate(); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        using (var pen = new Pen(lineColor) { DashStyle = dashStyle })
        {
            if (angle == 0F)
            {
                e.Graphics.DrawLine(pen, Width / 2, startOffset, Width / 2, Height);
            }
            else
            {
                e.Graphics.DrawLine(pen, startOffset, Height / 2, Width, Height / 2);
            }
        }
    }
}
