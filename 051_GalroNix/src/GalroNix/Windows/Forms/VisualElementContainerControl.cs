using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A control that paints visual elements: it repaints an element's area and starts drags for it.
    /// </summary>
    public class VisualElementContainerControl : Control, IVisualElementContainer
    {
        public VisualElementContainerControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public void Invalidate(IVisualElement element)
        {
            Invalidate(Rectangle.Inflate(element.Bounds, 1, 1));
        }

        public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects, IVisualElement element)
        {
            return DoDragDrop(data, allowedEffects);
        }
    }
}
