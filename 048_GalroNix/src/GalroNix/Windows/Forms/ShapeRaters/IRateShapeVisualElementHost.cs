/*
 * Host contract returning content bounds for a context object, plus Invalidate to request
 * repainting.
 */
using System.Drawing;
using System.Windows.Forms;
 
namespace GalroNix.Windows.Forms.ShapeRaters{
    /// <summary>
    /// 可视元素的宿主
    /// </summary>
    public interface IRateShapeVisualElementHost 
    {
        Rectangle GetContainerContentBounds(object context);

        void Invalidate();
        
    }
}
