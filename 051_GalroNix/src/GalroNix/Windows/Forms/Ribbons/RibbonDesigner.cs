using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The designer of the ribbon: adds tabs and items through the design surface, and relays the
    /// changes of ribbon elements to the ribbon so it lays itself out again.
    /// </summary>
    public class RibbonDesigner : ControlDesigner
    {
        /// <summary>
        /// The designer of the ribbon being designed.
        /// </summary>
        public static RibbonDesigner Current;

        public Ribbon Ribbon
        {
            get { return Control as Ribbon; }
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            Current = this;
            IComponentChangeService changeService = GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            if (changeService != null)
                changeService.ComponentChanged += changeService_ComponentChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IComponentChangeService changeService = GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (changeService != null)
                    changeService.ComponentChanged -= changeService_ComponentChanged;
                if (Current == this)
                    Current = null;
            }
            base.Dispose(disposing);
        }

        private void changeService_ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            ProcessComponentChanged(e);
        }

        /// <summary>
        /// A ribbon element changed on the design surface: its ribbon lays out again.
        /// </summary>
        public static void ProcessComponentChanged(ComponentChangedEventArgs e)
        {
            RibbonElement element = e.Component as RibbonElement;
            if (element != null && element.Owner != null)
                element.Owner.RefreshLayout();
            else if (e.Component is Ribbon)
                ((Ribbon)e.Component).RefreshLayout();
        }

        public BehaviorService GetBehaviorService()
        {
            return BehaviorService;
        }

        public override DesignerVerbCollection Verbs
        {
            get { return new DesignerVerbCollection(new[] { new DesignerVerb("Add Tab", AddTabVerb) }); }
        }

        public void AddTabVerb(object sender, EventArgs e)
        {
            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host == null || Ribbon == null)
                return;
            using (DesignerTransaction transaction = host.CreateTransaction("Add Tab"))
            {
                IComponentChangeService changeService = GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                MemberDescriptor member = TypeDescriptor.GetProperties(Ribbon)["Tabs"];
                if (changeService != null)
                    changeService.OnComponentChanging(Ribbon, member);
                RibbonTab tab = (RibbonTab)host.CreateComponent(typeof(RibbonTab));
                tab.Text = tab.Site.Name;
                Ribbon.Tabs.Add(tab);
                if (changeService != null)
                    changeService.OnComponentChanged(Ribbon, member, null, null);
                transaction.Commit();
            }
            Ribbon.RefreshLayout();
        }

        public void CreateItem(Ribbon ribbon, RibbonItemCollection collection, Type type)
        {
            CreateItem(GetService(typeof(IDesignerHost)) as IDesignerHost, GetService(typeof(IComponentChangeService)) as IComponentChangeService,
                ribbon, ribbon, collection, type);
        }

        internal static void CreateItem(IDesignerHost host, IComponentChangeService changeService, object owner, Ribbon ribbon, RibbonItemCollection collection, Type type)
        {
            if (host == null || collection == null)
                return;
            using (DesignerTransaction transaction = host.CreateTransaction("Add " + type.Name))
            {
                if (changeService != null && owner != null)
                    changeService.OnComponentChanging(owner, null);
                RibbonItem item = (RibbonItem)host.CreateComponent(type);
                item.InitOnDesign();
                collection.Add(item);
                if (changeService != null && owner != null)
                    changeService.OnComponentChanged(owner, null, null, null);
                transaction.Commit();
            }
            if (ribbon != null)
                ribbon.RefreshLayout();
        }
    }
}
