/*
 * Collects ribbon groups for a template picker from types that implement IRibbonTemplateProvider,
 * and shows a preview image of the group the user selects. Types come from one of two sources:
 * Init asks a designer ITypeDiscoveryService for them, and the LoadAssembly command takes them
 * from an assembly file the user picks. Both sources pass through GetVisibleTypes and then
 * AddToTemplate. AddToTemplate creates each provider and appends every group of every tab of its
 * TemplateRibbon to Templates. Setting SelectedTemplate renders the chosen group into a new
 * bitmap, exposed as CurrentImage, and raises change notifications for both properties.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Views;
using GalroNix.Windows.Input;
using GalroNix.Framework.ComponentModel;
using System.Reflection;
using GalroNix.Framework;
using System.Drawing.Design;
using GalroNix.Framework.Collections;
using GalroNix.Framework.Reflection;
using System.ComponentModel.Design;
using GalroNix.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    public class RibbonTemplateSelectorViewModel : AssemblyViewModelBase
    {
        public RibbonTemplateSelectorViewModel()
        {
        }

        private IViewCommand m_CommandLoadAssembly;
        /// <summary>
        /// Created on first access and cached, so every binding gets the same command instance.
        /// </summary>
        public IViewCommand CommandLoadAssembly
        {
            get
            {
                if (m_CommandLoadAssembly == null)
                {
                    m_CommandLoadAssembly = this.CreateViewCommand(
                        "LoadAssembly",
                        new Action(this.LoadAssembly));
                }

                return m_CommandLoadAssembly;
            }
        }

        /// <summary>
        /// Runs when the LoadAssembly command executes; if the user cancels the file dialog,
        /// nothing changes.
        /// </summary>
        private void LoadAssembly()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string path = dlg.FileName;
                    Assembly template = Assembly.LoadFrom(path);
                    if (template != null)
                    {
                        // Asks AssemblyUtility for the assembly's types in relation to
                        // IRibbonTemplateProvider, then filters them the same way as types found
                        // by the discovery service.
                        List<Type> list = AssemblyUtility.GetTypes(template, typeof(IRibbonTemplateProvider));
                        List<Type> lh = GetVisibleTypes(list);
                        this.AddToTemplate(lh);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when no discovery service is given, whereas the IEnumerable overload always
        /// returns a list, empty when nothing qualifies.
        /// </summary>
        public static List<Type> GetVisibleTypes(Type type, ITypeDiscoveryService discoveryService)
        {
            if (discoveryService == null)
            {
                return null;
            }

            // The second argument is excludeGlobalTypes, so passing false also includes types from
            // globally registered assemblies.
            ICollection types = discoveryService.GetTypes(type, false);
            return GetVisibleTypes(types);
        }

        /// <summary>
        /// Keeps each type that is not abstract and either has no DesignTimeVisibleAttribute or has
        /// one with Visible true; for example, an abstract base class and a class marked
        /// DesignTimeVisible(false) are both dropped. The foreach casts each element to Type, so
        /// any element that is not a Type throws.
        /// </summary>
        public static List<Type> GetVisibleTypes(IEnumerable types)
        {
            var list = new List<Type>();
            foreach (Type type2 in types)
            {
                if (!type2.IsAbstract)
                {
                    var att = AttributeUtility.GetCustomAttribute<DesignTimeVisibleAttribute>(type2, false);
                    if ((att == null) || att.Visible)
                    {
                        list.Add(type2);
                    }
                }
            }

            return list;
        }

        public void Init(Func<Type, object> serviceProvider)
        {
            // The delegate returns a plain object; "as" turns a missing service, or one of the
            // wrong type, into null, and Init then adds nothing.
            var designerTypeServices = serviceProvider(typeof(ITypeDiscoveryService)) as ITypeDiscoveryService;
            if (designerTypeServices == null) { return; }

            List<Type> list = GetVisibleTypes(typeof(IRibbonTemplateProvider), designerTypeServices);
            this.AddToTemplate(list);
        }

        /// <summary>
        /// Appends to the existing Templates list without clearing it, so calling Init and then
        /// loading an assembly, or loading the same assembly twice, adds groups again.
        /// </summary>
        protected void AddToTemplate(List<Type> types)
        {
            if (!types.HasItem())
            {
                return;
            }

            foreach (Type type in types)
            {
                // Activator.CreateInstance requires a public parameterless constructor and throws
                // without one.
                var provider = Activator.CreateInstance(type) as IRibbonTemplateProvider;
                // A type that does not yield a provider, or a provider with no TemplateRibbon,
                // ends the whole method, so the types after it in the list are not processed.
                if (provider == null)
                {
                    return;
                }

                Ribbon template = provider.TemplateRibbon;
                if (template == null)
                {
                    return;
                }

                foreach (RibbonTab tab in template.Tabs)
                {
                    // Groups are appended tab by tab in the ribbon's tab order, so Templates keeps
                    // that order.
                    this.Templates.AddRange(tab.Groups);
                }
            }
        }

        private Image m_CurrentImage;
        public Image CurrentImage
        {
            get { return m_CurrentImage; }
            set
            {
                if (m_CurrentImage == value)
                {
                    return;
                }

                m_CurrentImage = value;
                RaisePropertyChanged("CurrentImage");
            }
        }

        private object m_SelectedTemplate = null;
        /// <summary>
        /// Compares by reference; selecting the same object again neither raises a notification nor
        /// re-renders.
        /// </summary>
        public object SelectedTemplate
        {
            get { return m_SelectedTemplate; }
            set
            {
                if (m_SelectedTemplate == value)
                {
                    return;
                }

                m_SelectedTemplate = value;
                this.RaisePropertyChanged("SelectedTemplate");
                // The preview is computed after the SelectedTemplate notification, and
                // CurrentImage raises its own notification when the image reference changes.
                this.CurrentImage = GenerateImage(this.SelectedTemplate);
            }
        }

        /// <summary>
        /// Only a RibbonGroup produces an image; null or any other object yields null, which clears
        /// the preview.
        /// </summary>
        private Image GenerateImage(object template)
        {
            if (template == null)
            {
                return null;
            }

            if (template is RibbonGroup)
            {
                var rg = template as RibbonGroup;
                return RenderToImage(rg);
            }

            return null;
        }

        /// <summary>
        /// Creates a bitmap the size of the group and draws the popup background first, then the
        /// group's own content, then the popup border, so the border ends up on top. The caller
        /// owns the returned bitmap.
        /// </summary>
        protected Image RenderToImage(RibbonGroup Group)
        {
            Ribbon Owner = Group.Owner;
            Size size = Group.Size;
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // Shifts the origin by the group's negative location, so drawing done at the
                // group's ribbon position lands at the bitmap's top-left; for a group at (120,
                // 30), the point (120, 30) maps to (0, 0).
                graphics.TranslateTransform(-Group.Location.X, -Group.Location.Y);
                Rectangle rectangle = new Rectangle(Point.Empty, size);
                // Null when the view is not a Control; that null is then passed on to the
                // renderer.
                Control canvas = this.View as Control;

                Group.Renderer.OnRenderGroupPopupBackground(
                    new RibbonCanvasEventArgs(Owner, graphics, rectangle, canvas, Group));

                Group.OnPaint(
                    this,
                    new RibbonElementPaintEventArgs(
                        new Rectangle(Point.Empty, Group.Bounds.Size), graphics, Group.SizeMode));

                Group.Renderer.OnRenderGroupPopupBorder(
                    new RibbonCanvasEventArgs(Owner, graphics, rectangle, canvas, Group));
            }
            return bitmap;
        }

        protected ItemList<RibbonGroup> m_Templates = new ItemList<RibbonGroup>();
        public ItemList<RibbonGroup> Templates
        {
            get { return m_Templates; }
            // Raises Templates only when a different list instance is assigned; adding to the
            // current list does not go through this setter.
            set { if (m_Templates == value) { return; } m_Templates = value; this.RaisePropertyChanged("Templates"); }
        }
    }
}
