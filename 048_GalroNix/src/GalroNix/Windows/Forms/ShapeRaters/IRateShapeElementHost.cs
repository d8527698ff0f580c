/*
 * Host contract exposing a settable cursor, Invalidate and Refresh for repainting, and the
 * element's content bounds.
 */
using System.Drawing;
using System.Windows.Forms;
 
namespace GalroNix.Windows.Forms.ShapeRaters{
    /// <summary>
    /// 元素宿主
    /// </summary>
    public interface IRateShapeElementHost 
    {

        Cursor Cursor{ get; set; }
        
        void Invalidate();

        void Refresh();

        Rectangle ElementContentBounds { get; }
    }
}
