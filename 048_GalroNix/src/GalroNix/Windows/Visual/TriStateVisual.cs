using System.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// Three looks of one thing by a three-valued state: Null normal, True pressed, False hot.
    /// </summary>
    public class TriStateVisual
    {
        public IVisual Null { get; set; }

        public IVisual True { get; set; }

        public IVisual False { get; set; }

        public IVisual GetVisual(bool? state)
        {
            if (state == true)
                return True ?? Null;
            if (state == false)
                return False ?? Null;
            return Null;
        }

        public void Paint(Graphics graphics, Rectangle bounds, bool? state)
        {
            IVisual visual = GetVisual(state);
            if (visual != null)
                visual.Paint(graphics, bounds);
        }
    }
}
