/*
 * Gives design-time support to a ribbon tab: verbs that add an empty or template-based group or
 * regenerate names, plus the add-group glyph on the behavior service's adorner layer. Each editing
 * verb wraps its work in a host transaction, raises change notifications around the tab's groups
 * and cancels the transaction on failure. Template groups are cloned through CreateGroup,
 * CreateItem, CopyElements and CopyProperties, which call each other so nested owners become new
 * components.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using GalroNix.Framework.Services;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class GraphicsUtils
    {
        /// <summary>
        /// Only a zero width or height makes bounds invalid; position plays no part.
        /// </summary>
        public static bool IsBoundsValid(Rectangle bounds)
        {
            if (bounds.Width == 0 || bounds.Height == 0)
            {
                return false;
            }

            return true;
        }
    }
    public class RibbonTabDesigner : System.ComponentModel.Design.ComponentDesigner
    {
        /// <summary>
        /// A new collection is built on each read, mapping four verbs to the handlers below.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                var collection = new DesignerVerbCollection(new DesignerVerb[] { 
                    new DesignerVerb(Resources.AddGroup, new EventHandler(AddGroup)), 
                                new DesignerVerb(Resources.AddTemplateGroup, new EventHandler(AddTemplateGroup)),
                                new DesignerVerb(Resources.GenerateStandardNames, new EventHandler(GenerateStandardNames)),
                    new DesignerVerb(Resources.RegenerateStandardNames, new EventHandler(ReGenerateStandardNames)), 
                });
                return collection;
            }
        }
        public RibbonTab Tab
        {
            get
            {
                // Null when the designed component is not a RibbonTab, which is why each handler
                // checks it first.
                return Component as RibbonTab;
            }
        }
        public void AddGroup(object sender, EventArgs e)
        {
            if (Tab != null)
            {
                IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
                if (host != null)
                {
                    // Created before the try so the catch can cancel it; committing makes the
                    // whole addition one undo unit named after the tab's site.
                    DesignerTransaction transaction = host.CreateTransaction(Resources.AddGroupForControl + Component.Site.Name);
                    try
                    {
                        // The changing notification must come before the groups are modified so
                        // change tracking sees the prior state; the property is looked up by the
                        // name in Resources.TabsText.
                        MemberDescriptor member = TypeDescriptor.GetProperties(Component)[Resources.TabsText];
                        base.RaiseComponentChanging(member);

                        RibbonGroup group = host.CreateComponent(typeof(RibbonGroup)) as RibbonGroup;

                        if (group == null)
                        {
                            throw new Exception(Resources.CreateComponentError);
                        }

                        group.InitOnDesign();

                        Tab.Groups.Add(group);

                        // The owning ribbon recalculates its layout with the new group before
                        // change listeners are notified.
                        Tab.Owner.RefreshLayout();

                        base.RaiseComponentChanged(member, null, null);

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Unlike the naming verbs, this path shows no message box before passing
                        // the exception on and cancelling.
                        ExceptionService.Swallow(ex);

                        if (transaction != null)
                        {
                            transaction.Cancel();
                        }
                    }
                }
            }
        }

        public void GenerateStandardNames(object sender, EventArgs e)
        {
            if (Tab != null)
            {
                IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
                if (host != null)
                {
                    DesignerTransaction transaction = host.CreateTransaction(Resources.GenerateStandardNamesForControl + Component.Site.Name);
                    try
                    {
                        MemberDescriptor member = TypeDescriptor.GetProperties(Component)[Resources.TabsText];
                        base.RaiseComponentChanging(member);

                        // Passing true derives site names from each group's Text before Name and
                        // Key are copied, recursing into the groups' items.
                        RibbonDesignerUtils.GenerateStandardName(Tab.Groups, true);

                        base.RaiseComponentChanged(member, null, null);

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // The error text is shown to the user before the exception is passed on
                        // and the transaction cancelled.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        ExceptionService.Swallow(ex);

                        if (transaction != null)
                        {
                            transaction.Cancel();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as GenerateStandardNames, differing only in the transaction description.
        /// </summary>
        public void ReGenerateStandardNames(object sender, EventArgs e)
        {
            if (Tab != null)
            {
                IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
                if (host != null)
                {
                    DesignerTransaction transaction = host.CreateTransaction(Resources.ReGenerateStandardNamesForControl + Component.Site.Name);
                    try
                    {
                        MemberDescriptor member = TypeDescriptor.GetProperties(Component)[Resources.TabsText];
                        base.RaiseComponentChanging(member);

                        RibbonDesignerUtils.GenerateStandardName(Tab.Groups, true);

                        base.RaiseComponentChanged(member, null, null);

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        ExceptionService.Swallow(ex);

                        if (transaction != null)
                        {
                            transaction.Cancel();
                        }
                    }
                }
            }
        }

        public void AddTemplateGroup(object sender, EventArgs e)
        {
            if (Tab != null)
            {
                IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
                if (host != null)
                {
                    RibbonGroup selectedGroup = null;

                    // The template picker runs before any transaction opens, so closing it without
                    // OK, or picking something other than a RibbonGroup, returns without touching
                    // the designer.
                    using (var selector = new Design.RibbonTemplateSelector())
                    {
                        selector.ViewModel.Init(this.GetService);

                        if (selector.ShowDialog() != DialogResult.OK) return;

                        selectedGroup = selector.ViewModel.SelectedTemplate as RibbonGroup;
                    }

                    if (selectedGroup == null) return;

                    DesignerTransaction transaction = host.CreateTransaction(Resources.CreateComponentFromTemplate + Component.Site.Name);
                    try
                    {
                        MemberDescriptor member = TypeDescriptor.GetProperties(Component)[Resources.TabsText];
                        base.RaiseComponentChanging(member);

                        // The template itself is not added; CreateGroup builds new host components
                        // and copies values into them.
                        RibbonGroup group = CreateGroup(host, selectedGroup);

                        if (group == null)
                        {
                            throw new Exception(Resources.CreateComponentError);
                        }

                        Tab.Groups.Add(group);

                        Tab.Owner.RefreshLayout();

                        base.RaiseComponentChanged(member, null, null);

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        ExceptionService.Swallow(ex);

                        if (transaction != null)
                        {
                            transaction.Cancel();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a component of the template's exact type so the result can be cast and given the
        /// template's children. With non-empty Text the only candidate name is generated from type
        /// and Text; otherwise the site name and Name are candidates. Each candidate is tried
        /// plain, then with suffixes 2 to 19, e.g. "save", "save2" through "save19"; a name the
        /// host rejects throws and is skipped.
        /// </summary>
        public static T CreateComponent<T>(IDesignerHost host, RibbonElement template) where T : RibbonElement
        {
            var names = new List<string>();

            if (!string.IsNullOrEmpty(template.Text))
            {
                names.Add(GalroNix.ComponentModel.Design.ComponentDesignUtils.GenerateComponentName(template.GetType(), template.Text));
            }
            else
            {
                if (template.Site != null && !string.IsNullOrEmpty(template.Site.Name)) names.Add(template.Site.Name);

                if (!string.IsNullOrEmpty(template.Name)) names.Add(template.Name);
            }

            T result = null;

            foreach (var name in names)
            {
                try
                {
                    result = host.CreateComponent(template.GetType(), name) as T;
                    if (result != null) return result;
                }
                catch (Exception ex) { }
            }

            for (int i = 2; i < 20; i++)
            {
                foreach (var name in names)
                {
                    var name2 = string.Concat(name, i);
                    try
                    {
                        result = host.CreateComponent(template.GetType(), name2) as T;
                        if (result != null) return result;
                    }
                    catch (Exception ex) { }
                }
            }

            // When no candidate succeeds, or there were none, the host chooses the name; an
            // exception here is not caught.
            return host.CreateComponent(template.GetType()) as T;
        }

        /// <summary>
        /// Adorner created in Initialize that holds the add-group glyph.
        /// </summary>
        private Adorner adorner;
        /// <summary>
        /// Text, Name and Key are copied after creation, so Name can differ from the site name
        /// CreateComponent chose; the template's items are then cloned into the new group.
        /// </summary>
        public static RibbonGroup CreateGroup(IDesignerHost host, RibbonGroup template)
        {
            var result = CreateComponent<RibbonGroup>(host, template);

            if (result == null) throw new Exception(Resources.CreateComponentError);

            result.Text = template.Text;
            result.Name = template.Name;
            result.Key = template.Key;

            CopyElements(host, template.Items, result.Items);

            return result;
        }

        /// <summary>
        /// The result has the template's type, so the IRibbonElementsOwner cast succeeds whenever
        /// the template is an owner, and its children are cloned the same way.
        /// </summary>
        public static RibbonItem CreateItem(IDesignerHost host, RibbonItem template)
        {
            var result = CreateComponent<RibbonItem>(host, template);

            if (result == null)
                throw new Exception(Resources.CreateComponentError2);

            CopyProperties(template, result);


            if (template is IRibbonElementsOwner)
            {
                var srcElements = (template as IRibbonElementsOwner).Elements;
                var targetElements = (result as IRibbonElementsOwner).Elements;

                CopyElements(host, srcElements, targetElements);
            }

            return result;
        }

        public static void CopyElements(IDesignerHost host, IList srcElements, IList targetElements)
        {
            // Each source element becomes a new component, so nesting is copied to any depth
            // through CreateItem and CopyElements calling each other.
            foreach (var srcObj in srcElements)
            {
                var targetItem = CreateItem(host, srcObj as RibbonItem);

                if (targetItem != null) targetElements.Add(targetItem);
            }
        }

        /// <summary>
        /// Copies readable properties that have a public setter, using reflection. Properties
        /// declared by types whose full name starts with the GalroNix.Windows.Forms.Ribbons prefix
        /// are skipped. A property whose get or set throws is skipped silently.
        /// </summary>
        public static void CopyProperties(object source, object target)
        {
            foreach (PropertyInfo info in source.GetType().GetProperties())
            {
                try
                {
                    // GetProperties returns public instance properties, inherited ones included;
                    // only those declared outside the ribbon namespace get copied.
                    if (info.CanRead && info.CanWrite && info.GetSetMethod().IsPublic)
                    {
                        if (info.DeclaringType.FullName.StartsWith("GalroNix.Windows.Forms.Ribbons"))
                        {
                            continue;
                        }
                        info.SetValue(target, info.GetValue(source, null), null);
                    }
                }
                catch (Exception ex) { }
            }
        }


        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            adorner = new Adorner();

            // Without a behavior service from the current ribbon designer, the adorner stays
            // unregistered and no add-group glyph appears.
            BehaviorService behaviorService = RibbonDesigner.Current.GetBehaviorService();

            if (behaviorService == null) return;

            behaviorService.Adorners.AddRange(new Adorner[] { adorner });
            // The glyph holds this designer, so clicking it calls AddGroup on this tab.
            adorner.Glyphs.Add(new RibbonGroupGlyph(behaviorService, this, Tab));
        }

        public override System.Collections.ICollection AssociatedComponents
        {
            get
            {
                // Exposes the tab's groups to the designer environment as components that belong
                // to the tab.
                return Tab.Groups;
            }
        }
    }


}
