using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MIDERIX
{
    /// <summary>
    /// 标签页绘制风格
    /// </summary>
    public enum TabRenderStyle
    {
        OfficeStyle
    }

    /// <summary>
    /// Repaints the tabs of a native TabControl after the control has drawn itself: rounded tabs
    /// with a light gradient, the selected one joined to its page.
    /// </summary>
    public class cTabControl : NativeControlExtender
    {
        const int WM_PAINT = 0x000F;

        public TabRenderStyle TabDrawingStyle { get; set; }

        TabControl TabControl
        {
            get { return Control as TabControl; }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && TabControl != null && TabControl.TabCount > 0)
            {
                using (Graphics g = TabControl.CreateGraphics())
                {
                    PaintTabs(g);
                }
            }
        }

        void PaintTabs(Graphics g)
        {
            TabControl tabs = TabControl;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < tabs.TabCount; i++)
            {
                Rectangle r = tabs.GetTabRect(i);
                bool selected = i == tabs.SelectedIndex;
                if (!selected)
                    r.Inflate(0, -1);

                using (GraphicsPath path = new GraphicsPath())
                {
                    const int d = 6;
                    path.AddLine(r.Left, r.Bottom, r.Left, r.Top + d / 2);
                    path.AddArc(r.Left, r.Top, d, d, 180, 90);
                    path.AddArc(r.Right - d - 1, r.Top, d, d, 270, 90);
                    path.AddLine(r.Right - 1, r.Top + d / 2, r.Right - 1, r.Bottom);

                    Color top = selected ? Color.White : Color.FromArgb(245, 247, 250);
                    Color bottom = selected ? Color.FromArgb(236, 241, 248) : Color.FromArgb(220, 227, 238);
                    using (Brush brush = new LinearGradientBrush(r, top, bottom, LinearGradientMode.Vertical))
                        g.FillPath(brush, path);
                    using (Pen pen = new Pen(Color.FromArgb(132, 157, 189)))
                        g.DrawPath(pen, path);
                }

                TextRenderer.DrawText(g, tabs.TabPages[i].Text, tabs.Font, r, tabs.TabPages[i].Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }

    public static class Win32
    {
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
    }
}
