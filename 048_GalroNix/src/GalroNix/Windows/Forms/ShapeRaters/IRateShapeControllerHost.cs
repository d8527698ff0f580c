/*
 * Host contract for setting a cursor and refreshing, each call taking an opaque context.
 */
using System.Windows.Forms;
 
namespace GalroNix.Windows.Forms.ShapeRaters{
    /// <summary>
    /// 控制器宿主
    /// </summary>
    public interface IRateShapeControllerHost 
    {

        
        void SetCursor(object context, Cursor cursor);

        void Refresh(object context);
 
    }
}
