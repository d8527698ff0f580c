// Stand-in for Guifreaks Navisuite (an Outlook-style navigation bar, not served): only the members
// the startup manager window calls. A bar shows its active band under a caption with the band's
// text; a band holds its controls in its client area; a splitter beside the bar resizes it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Guifreaks.Navisuite
{
    public enum NaviLayoutStyle
    {
        None,
        Office2007Blue,
        Office2007Black,
        Office2007Silver,
        Office2010Blue,
        Office2010Black,
        Office2010Silver
    }

    public enum BorderPart
    {
        Left,
        Top,
        Right,
        Bottom
    }

    /// <summary>
    /// A bar that shows one band, the active one, below a caption with its text.
    /// </summary>
    public class NaviBar : Panel
    {
        const int CaptionHeight = 26;
        NaviBand activeBand;

        public NaviBar(IContainer container)
        {
            container.Add(this);
            Padding = new Padding(1, CaptionHeight, 1, 1);
        }

        public NaviBand ActiveBand
        {
            get { return activeBand; }
            set
            {
                activeBand = value;
                foreach (Control control in Controls)
                    control.Visible = control == value;
                if (value != null)
                    value.Dock = DockStyle.Fill;
                Invalidate();
            }
        }

        public bool HideSmallButtonsWhenSingle { get; set; }

        public NaviLayoutStyle LayoutStyle { get; set; }

        public double PopupOpacity { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, caption);
            if (activeBand != null)
                TextRenderer.DrawText(e.Graphics, activeBand.Text, new Font(Font, FontStyle.Bold), caption, Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>
    /// One page of a bar: its controls sit in its client area.
    /// </summary>
    public class NaviBand : Panel
    {
        public NaviBand(IContainer container)
        {
            container.Add(this);
            ClientArea = new NaviBandClientArea();
            ClientArea.Dock = DockStyle.Fill;
        }

        public NaviBandClientArea ClientArea { get; private set; }

        public int LargeImageIndex { get; set; }

        public int SmallImageIndex { get; set; }

        public NaviLayoutStyle LayoutStyle { get; set; }
    }

    public class NaviBandClientArea : Panel
    {
        public NaviLayoutStyle LayoutStyle { get; set; }
    }

    /// <summary>
    /// A splitter that resizes the bar docked beside it, with a border on one side.
    /// </summary>
    public class NaviSplitter : Splitter
    {
        public NaviSplitter()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public BorderPart BorderPart { get; set; }

        public int BorderWidth { get; set; }

        public Color BorderColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderWidth <= 0)
                return;
            using (var pen = new Pen(BorderColor, BorderWidth))
            {
                int x = BorderPart == BorderPart.Left ? 0 : Width - BorderWidth;
                e.Graphics.DrawLine(pen, x, 0, x, Height);
            }
        }

        public NaviBar NaviBar { get; set; }
    }
}
