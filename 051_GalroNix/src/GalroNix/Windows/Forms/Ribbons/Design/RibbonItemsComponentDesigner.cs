/*
 * Design-time designer for RibbonItemsComponent that exposes the component's Items as the
 * collection the base designer edits. On initialization it subscribes to the host's
 * component-change notifications and passes each one to RibbonDesigner.ProcessComponentChanged.
 */
using System.ComponentModel;
using System.ComponentModel.Design;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    internal class RibbonItemsComponentDesigner : RibbonElementWithItemCollectionDesigner
    {
        public override RibbonItemCollection Collection
        {
            get { return Target.Items; }
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            IComponentChangeService changeService = GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            changeService.ComponentChanged += new ComponentChangedEventHandler(changeService_ComponentChanged);
        }

        void changeService_ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            RibbonDesigner.ProcessComponentChanged(e);
        }

        public RibbonItemsComponent Target
        {
            // The as cast yields null when the designed component is not a RibbonItemsComponent.
            get { return Component as RibbonItemsComponent; }
        }
    }
}
