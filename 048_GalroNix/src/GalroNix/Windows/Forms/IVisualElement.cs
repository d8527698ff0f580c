using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// An element painted, hit-tested and fed input by its container instead of by a window of its own.
    /// </summary>
    public interface IVisualElement
    {
        IVisualElementContainer ElementContainer { get; set; }

        int Left { get; set; }
        int Top { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        int Right { get; }
        int Bottom { get; }
        Point Location { get; set; }
        Size Size { get; set; }
        Rectangle Bounds { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
        object Tag { get; set; }

        void Invalidate();
        void SuspendLayout();
        void ResumeLayout();
        void PerformLayout();
        DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects);
        void GiveFeedback(GiveFeedbackEventArgs gfbevent);

        void PaintElement(Graphics graphics);
        bool HitTest(int x, int y);

        void InvokeClick(EventArgs e);
        void InvokeMouseDown(MouseEventArgs e);
        void InvokeMouseEnter(EventArgs e);
        void InvokeMouseHover(EventArgs e);
        void InvokeMouseLeave(EventArgs e);
        void InvokeMouseMove(MouseEventArgs e);
        void InvokeMouseUp(MouseEventArgs e);
        void InvokeMouseWheel(MouseEventArgs e);
    }

    /// <summary>
    /// Hosts visual elements: repaints them and starts their drag operations.
    /// </summary>
    public interface IVisualElementContainer
    {
        void Invalidate(IVisualElement element);
        DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects, IVisualElement element);
    }
}
