/*
 * Base for skins: subclasses must set a form's region for a given size and paint its non-client
 * area.
 */
using System.Windows.Forms;
using System.Drawing;
using SkinFramework.Painting;

namespace SkinFramework
{
    public abstract class SkinBase
    {
        public virtual void OnLoad()
        {
        }

        public abstract void OnSetRegion(Form form, Size size);

        public abstract bool OnNcPaint(Form form, SkinningFormPaintData paintData);
    }
}
