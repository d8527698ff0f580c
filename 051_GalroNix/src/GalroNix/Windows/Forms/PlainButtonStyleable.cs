/*
 * Applies the current ribbon skin to a plain button when the styleable updates: the base update
 * runs first, then the text color, content-only click handling and the shared ribbon button
 * background renderer are set.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms
{
    public class PlainButtonStyleable : Ribbons.ControlStyleable<PlainButton>
    {
        public PlainButtonStyleable(PlainButton target):base(target)
        {}

        protected override void DoUpdate()
        {
            base.DoUpdate();
            var button = this.Target;
            button.ForeColor = Ribbons.RibbonLayoutManager.ColorTable.Text;
            button.ContentClickOnly = true;
            button.BackgroundRenderer = Framework.DefaultObject<Ribbons.RibbonButtonBackRenderer>.Default;
        }
    }
}
