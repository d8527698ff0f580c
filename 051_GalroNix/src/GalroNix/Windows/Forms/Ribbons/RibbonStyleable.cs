/*
 * A style adapter for a Ribbon: each update runs the base update, then has the ribbon reset its
 * style.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonStyleable : ControlStyleable<Ribbon>
    {
        public RibbonStyleable(Ribbon ribbon) : base(ribbon)
        {
            
        }

        protected override void DoUpdate()
        {
            base.DoUpdate();
            this.Target.ResetStyle();
        }
    }
}
