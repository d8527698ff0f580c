/*
 * Provides the design-time behaviour of a ribbon tab: menu verbs that add blank or template-based
 * groups and give groups standard names, plus a glyph adorner registered when the designer starts.
 * Each verb handler looks up the designer host, opens a named transaction, brackets its change to
 * the tab's Groups property with component-changing and component-changed notifications, and
 * commits, or cancels on an exception. Template groups are cloned by the static helpers, which
 * create new host components, copy settings and recurse through child elements.
 * RibbonDesignerUtils walks elements recursively and sets each sited element's Name and Key from
 * its site name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using System.Drawing.Design;
using System.Reflection;
using System.Collections;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    public class RibbonTabDesigner : ComponentDesigner
    {
        Adorner groupAdorner;
        /// <summary>
        /// Builds a new collection on every read; the four verbs are the tab's designer commands,
        /// each wired to a handler below.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                DesignerVerb[] verbs = new DesignerVerb[]{
                    new DesignerVerb("Add Group", new EventHandler(AddGroup)),
                    new DesignerVerb("Add Template Group", new EventHandler(AddTemplateGroup)),
                    new DesignerVerb("Generate Standard Names", new EventHandler(GenerateStandardNames)),
                    new DesignerVerb("Regenerate Standard Names", new EventHandler(ReGenerateStandardNames))
                };
                return new DesignerVerbCollection(verbs);
            }
        }


        /// <summary>
        /// The designed component as a RibbonTab, or null when it is another type; every verb
        /// handler returns early on null.
        /// </summary>
        public RibbonTab Tab
        {
            get
            {
                return Component as RibbonTab;
            }
        }

        /// <summary>
        /// Creates a blank group through the host so it is sited and named by the designer,
        /// initialises it for design, and appends it to the tab. A failure is passed to
        /// ExceptionService.Swallow and the transaction is cancelled, so the partial change is
        /// rolled back.
        /// </summary>
        public void AddGroup(object sender, EventArgs e)
        {
            if (Tab == null)
            {
                return;
            }
            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host == null)
            {
                return;
            }

            // The transaction name ends with the tab's site name, so a tab sited as tab1 gives
            // AddGrouptab1.
            DesignerTransaction transaction = host.CreateTransaction("AddGroup" + this.Component.Site.Name);

            try
            {
                MemberDescriptor member = TypeDescriptor.GetProperties(this.Component)["Groups"];
                // Announcing the change to the Groups property before touching the collection lets
                // the change service record the old state; the matching RaiseComponentChanged
                // follows the edit.
                RaiseComponentChanging(member);

                RibbonGroup item = host.CreateComponent(typeof(RibbonGroup)) as RibbonGroup;
                if (item == null)
                {
                    throw new Exception("Failed to create group");
                }
                item.InitOnDesign();

                Tab.Groups.Add(item);
                // Runs after the group is added so the owner's region update includes it; a null
                // Owner throws here and cancels the whole transaction.
                Tab.Owner.OnRegionsChanged();

                RaiseComponentChanged(member, null, null);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                GalroNix.Framework.Services.ExceptionService.Swallow(ex);
                if (transaction != null)
                {
                    transaction.Cancel();
                }
            }
        }

        /// <summary>
        /// Renames the tab's groups and, for any group that is an IRibbonElementsOwner, its
        /// elements in turn, all in one transaction. A failure is shown in a message box before
        /// being swallowed and the transaction cancelled.
        /// </summary>
        public void GenerateStandardNames(object sender, EventArgs e)
        {
            if (Tab == null)
            {
                return;
            }
            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host == null)
            {
                return;
            }

            DesignerTransaction transaction = host.CreateTransaction("GenerateStandardNames" + this.Component.Site.Name);

            try
            {
                MemberDescriptor member = TypeDescriptor.GetProperties(this.Component)["Groups"];
                RaiseComponentChanging(member);


                RibbonDesignerUtils.GenerateStandardName(Tab.Groups);

                RaiseComponentChanged(member, null, null);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GalroNix.Framework.Services.ExceptionService.Swallow(ex);

                if (transaction != null)
                {
                    transaction.Cancel();
                }
            }
        }

        /// <summary>
        /// Runs the same steps as GenerateStandardNames, with the same default arguments, under its
        /// own transaction name.
        /// </summary>
        public void ReGenerateStandardNames(object sender, EventArgs e)
        {
            if (Tab == null)
            {
                return;
            }
            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host == null)
            {
                return;
            }

            DesignerTransaction transaction = host.CreateTransaction("ReGenerateStandardNames" + this.Component.Site.Name);

            try
            {
                MemberDescriptor member = TypeDescriptor.GetProperties(this.Component)["Groups"];
                RaiseComponentChanging(member);


                RibbonDesignerUtils.GenerateStandardName(Tab.Groups);

                RaiseComponentChanged(member, null, null);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GalroNix.Framework.Services.ExceptionService.Swallow(ex);

                if (transaction != null)
                {
                    transaction.Cancel();
                }
            }
        }


        /// <summary>
        /// Lets the user pick a template in a dialog, then clones it into a new group on the tab.
        /// </summary>
        public void AddTemplateGroup(object sender, EventArgs e)
        {
            if (Tab == null)
            {
                return;
            }
            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host == null)
            {
                return;
            }
            RibbonGroup template = null;

            // The selector is shown and disposed before any transaction exists, so cancelling the
            // dialog or picking something that is not a RibbonGroup leaves the designer untouched.
            using (RibbonTemplateSelector templateSelector = new RibbonTemplateSelector())
            {
                // Gives the selector's view model this designer's own service lookup.
                templateSelector.ViewModel.Init(GetService);
                if (templateSelector.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                template = templateSelector.ViewModel.SelectedTemplate as RibbonGroup;

            }

            if (template == null)
            {
                return;
            }

            {
                DesignerTransaction transaction = host.CreateTransaction("AddTemplateGroup" + this.Component.Site.Name);

                try
                {
                    MemberDescriptor member = TypeDescriptor.GetProperties(this.Component)["Groups"];
                    RaiseComponentChanging(member);

                    // Unlike AddGroup, the new group is a copy of the template built by
                    // CreateGroup, and InitOnDesign is not called for it.
                    RibbonGroup item = CreateGroup(host, template);
                    if (item == null)
                    {
                        throw new Exception("Failed to create group");
                    }

                    Tab.Groups.Add(item);
                    Tab.Owner.OnRegionsChanged();

                    RaiseComponentChanged(member, null, null);

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    GalroNix.Framework.Services.ExceptionService.Swallow(ex);
                    if (transaction != null)
                    {
                        transaction.Cancel();
                    }
                }
            }
        }


        /// <summary>
        /// Creates a component of the template's exact runtime type, trying readable names first.
        /// Candidates come from the template's Text through GenerateComponentName, or, when Text is
        /// empty, from its site name and then its Name. Each candidate is tried as is, then with
        /// suffixes 2 through 19; an exception for one candidate is ignored and the next is tried.
        /// With no candidates, or when all fail, the host picks the name.
        /// </summary>
        public static T CreateComponent<T>(IDesignerHost host, RibbonElement template) where T : RibbonElement
        {

            List<string> names = new List<string>();
            if (!string.IsNullOrEmpty(template.Text))
            {
                names.Add(GalroNix.ComponentModel.Design.ComponentDesignUtils.GenerateComponentName(template.GetType(), template.Text));
            }
            else 
            {
                if (template.Site != null && !string.IsNullOrEmpty(template.Site.Name))
                {
                    names.Add(template.Site.Name);
                }
                if (!string.IsNullOrEmpty(template.Name))
                {
                    names.Add(template.Name);
                }
            }

            T ret;
            ret = null;
            foreach (var name in names)
            {
                try
                {
                    // The as cast gives null when the created component is not a T, in which case
                    // the next candidate is tried.
                    ret = host.CreateComponent(template.GetType(), name) as T;
                    if (ret != null)
                    {
                        return ret;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Suffixes change in the outer loop, so for candidates groupA and groupB the order is
            // groupA2, groupB2, groupA3, groupB3 and so on up to groupB19.
            for (int i = 2;i<20;i++){        
                foreach (var name in names)
                {
                    var name2 = name + i;
                    try
                    {
                        ret = host.CreateComponent(template.GetType(), name2) as T;
                        if (ret != null)
                        {
                            return ret;
                        }
                    }
                    catch (Exception)
                    {
                    }

                }
            }
            // Called with no name, so the host chooses one; a null result here is turned into an
            // exception by CreateGroup and CreateItem.
            return host.CreateComponent(template.GetType()) as T;
        }


        /// <summary>
        /// Clones a group template: the new component takes the template's Text, Name and Key, and
        /// each template item is cloned recursively into the new group's Items. Name is copied from
        /// the template even when the new component's site got a suffixed name.
        /// </summary>
        public static RibbonGroup CreateGroup(IDesignerHost host, RibbonGroup template)
        {
            RibbonGroup item = CreateComponent<RibbonGroup>(host, template);

            if (item == null)
            {
                throw new Exception("Failed to create group");
            }
            item.Text = template.Text;
            item.Name = template.Name;
            item.Key = template.Key;

            CopyElements(host, template.Items, item.Items);

            return item;
        }

        /// <summary>
        /// Clones one item: public settable properties are copied by CopyProperties, then, if the
        /// template owns child elements, those are cloned into the new item's Elements. The new
        /// item has the template's runtime type, so it is an IRibbonElementsOwner whenever the
        /// template is.
        /// </summary>
        public static RibbonItem CreateItem(IDesignerHost host, RibbonItem template)
        {
            RibbonItem item = CreateComponent<RibbonItem>(host, template);

            if (item == null)
            {
                throw new Exception("Failed to create item");
            }
            CopyProperties(template, item);
            if (template is IRibbonElementsOwner)
            {
                IList templateChildren = (template as IRibbonElementsOwner).Elements;
                IList children = (item as IRibbonElementsOwner).Elements;
                CopyElements(host, templateChildren, children);
            }

            return item;
        }

        /// <summary>
        /// Appends a clone of each source element, made by CreateItem, to the target list in source
        /// order.
        /// </summary>
        public static void CopyElements(IDesignerHost host, IList srcElements, IList targetElements)
        {
            foreach (var template in srcElements)
            {
                RibbonItem item = CreateItem(host, template as RibbonItem);
                if (item != null)
                {
                    targetElements.Add(item);
                }
            }
        }

        /// <summary>
        /// Copies values by reflection using the source type's public properties. Properties
        /// declared in types whose full name starts with System., such as those inherited from
        /// Component or Control, are skipped, so site and framework state are not transferred. An
        /// exception on one property, including the null from GetSetMethod when the setter is not
        /// public, is ignored and copying goes on.
        /// </summary>
        public static void CopyProperties(object source, object target)
        {
            foreach (PropertyInfo p in source.GetType().GetProperties())
            {
                try
                {
                    if (p.CanRead && p.CanWrite && p.GetSetMethod().IsPublic)
                    {
                        if (p.DeclaringType.FullName.StartsWith("System."))
                        {
                            continue;
                        }
                        p.SetValue(target, p.GetValue(source, null), null);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Registers a glyph for the tab's groups on a new adorner in the behavior service of
        /// RibbonDesigner.Current. Without a current ribbon designer or behavior service the tab
        /// gets no glyph; in the latter case the adorner is created but never added.
        /// </summary>
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            if (RibbonDesigner.Current == null)
            {
                return;
            }

            groupAdorner = new Adorner();
            BehaviorService behaviorService = RibbonDesigner.Current.GetBehaviorService();
            if (behaviorService == null)
            {
                return;
            }
            behaviorService.Adorners.AddRange(new Adorner[] { groupAdorner });

            groupAdorner.Glyphs.Add(new RibbonGroupGlyph(behaviorService, this, Tab));
        }

        /// <summary>
        /// Reports the tab's groups as the components associated with this tab.
        /// </summary>
        public override System.Collections.ICollection AssociatedComponents
        {
            get
            {
                return Tab.Groups;
            }
        }
    }
    /// <summary>
    /// Gives sited ribbon elements standard names, recursing through elements that own children.
    /// </summary>
    public static class RibbonDesignerUtils
    {
        /// <summary>
        /// Unsited elements are skipped along with their children. When generateFieldName is set,
        /// StandardComponentName runs with the element's Text and the force flag; Name and Key are
        /// read from the site afterwards, so they match whatever site name exists after that call.
        /// </summary>
        public static void GenerateStandardName(RibbonElement element, bool generateFieldName = true, bool force = false)
        {
            if (element.Site == null)
            {
                return;
            }

            if(generateFieldName){
                GalroNix.ComponentModel.Design.ComponentDesignUtils.StandardComponentName(element, element.Text, force);
            }
            element.Name = element.Site.Name;
            element.Key = element.Site.Name;

            if (element is IRibbonElementsOwner)
            {
                GenerateStandardName(element as IRibbonElementsOwner, generateFieldName, force);
            }
        }


        public static void GenerateStandardName(IRibbonElementsOwner owner, bool generateFieldName = true, bool force = false)
        {
            GenerateStandardName(owner.Elements, generateFieldName, force);
        }

        /// <summary>
        /// Each entry is cast to RibbonElement before the element overload handles it.
        /// </summary>
        public static void GenerateStandardName(IEnumerable elements, bool generateFieldName = true, bool force = false)
        {
            foreach (var element in elements)
            {
                GenerateStandardName(element as RibbonElement, generateFieldName, force);
            }
        }

    }
}
