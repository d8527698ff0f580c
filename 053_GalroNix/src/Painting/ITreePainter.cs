/*
 * Contract for drawing tree view parts on a Graphics: lines, selection, column headers and
 * hot-tracked rows. It also exposes header height, border style and header text color. Four paint
 * methods return a bool whose meaning the contract leaves to implementers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Painting
{
    public interface ITreePainter
    {
        bool PaintHorizontalLine(Graphics graphics, int x1, int x2, int y, int color);
        bool PaintSelection(Graphics graphics, Rectangle bounds, bool isFocused);
        bool PaintColumnHeader(Graphics graphics, Rectangle bounds, bool isPressed, bool isHot);
        bool PaintColumnHeaders(Graphics graphics, Rectangle bounds);
        int ColumnHeaderHeight { get; }
        BorderStyle BorderStyle { get; }
        Color ColumnHeaderForeColor { get; }
        void RenderHotTrackRow(Graphics graphics, Rectangle bounds);
    }
}
