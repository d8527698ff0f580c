using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    /// <summary>
    /// Designer of an element with an item collection: verbs that add items of each kind to it.
    /// </summary>
    public abstract class RibbonElementWithItemCollectionDesigner : ComponentDesigner
    {
        public virtual Ribbon Ribbon
        {
            get { return null; }
        }

        public abstract RibbonItemCollection Collection { get; }

        public override DesignerVerbCollection Verbs
        {
            get { return OnGetVerbs(); }
        }

        protected virtual DesignerVerbCollection OnGetVerbs()
        {
            return new DesignerVerbCollection(new DesignerVerb[]
            {
                new DesignerVerb("Add Button", new EventHandler(AddButton)),
                new DesignerVerb("Add ComboBox", new EventHandler(AddComboBox)),
                new DesignerVerb("Add Separator", new EventHandler(AddSeparator)),
                new DesignerVerb("Add TextBox", new EventHandler(AddTextBox)),
                new DesignerVerb("Add CheckBox", new EventHandler(AddCheckBox)),
                new DesignerVerb("Add Gallery", new EventHandler(AddGallery)),
                new DesignerVerb("Add ItemGroup", new EventHandler(AddItemGroup))
            });
        }

        /// <summary>
        /// Creates an item of the type on the design surface and adds it to the collection, as one
        /// undoable change.
        /// </summary>
        protected virtual void CreateItem(Type type)
        {
            RibbonDesigner.CreateItem(GetService(typeof(IDesignerHost)) as IDesignerHost,
                GetService(typeof(IComponentChangeService)) as IComponentChangeService, Component, Ribbon, Collection, type);
        }

        protected virtual void AddButton(object sender, EventArgs e)
        {
            CreateItem(typeof(RibbonButton));
        }

        protected virtual void AddComboBox(object sender, EventArgs e)
        {
            CreateItem(typeof(RibbonComboBox));
        }

        protected virtual void AddSeparator(object sender, EventArgs e)
        {
            CreateItem(typeof(RibbonSeparator));
        }

        protected virtual void AddTextBox(object sender, EventArgs e)
        {
            CreateItem(typeof(RibbonTextBox));
        }

        protected virtual void AddCheckBox(object sender, EventArgs e)
        {
            CreateItem(typeof(RibbonCheckBox));
        }

        protected virtual void AddGallery(object sender, EventArgs e)
        {
            CreateItem(typeof(RibbonGallery));
        }

        protected virtual void AddItemGroup(object sender, EventArgs e)
        {
            CreateItem(typeof(RibbonItemGroup));
        }

        protected virtual void AddDescriptionMenuItem(object sender, EventArgs e)
        {
            CreateItem(typeof(RibbonDescriptionMenuItem));
        }
    }
}
