/*
 * Host contract with a single Invalidate call for requesting a repaint.
 */
using System.Windows.Forms;
 
namespace GalroNix.Windows.Forms.ShapeRaters{
    /// <summary>
    /// 信息宿主
    /// </summary>
    public interface IRateShapeInfoHost 
    {
        void Invalidate();
 
    }
}
