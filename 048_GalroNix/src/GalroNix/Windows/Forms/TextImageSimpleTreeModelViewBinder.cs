/*
 * Turns each model node into a view item built from a display text and an image. Both values are
 * read from the node through the Text and Image entries of BindingPaths. CreateViewItem resolves
 * the two values and passes them to an overload that subclasses override; the base overload
 * returns null.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms
{
    public class TextImageSimpleTreeModelViewBinder : SimpleTreeModelViewBinder, IDataViewProviderHost
    {
        [DefaultValue(null)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(true)]
        [Category("Data")]
        public object DataViewProvider { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BindingPathInfo BindingPaths
        {
            get { return this.bindingPaths; }
        }

        /// <summary>
        /// Created once per binder and exposed read-only. The designer serializes its contents
        /// rather than replacing the object.
        /// </summary>
        private BindingPathInfo bindingPaths = new BindingPathInfo();
        public class BindingPathInfo : BindingComponentsInfo
        {
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
            [Category("Data")]
            public ItemBindingInfo Text { get { return this.text; } }
            private ItemBindingInfo text = new ItemBindingInfo();
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
            [Category("Data")]
            public ItemBindingInfo Image { get { return this.image; } }
            private ItemBindingInfo image = new ItemBindingInfo();
        }
        protected string GetText(object node)
        {
            return this.BindingPaths.Text.GetString(node,this);
        }
        protected Image GetImage(object node)
        {
            // A bound value that is not an Image yields null instead of throwing.
            return this.BindingPaths.Image.GetValue(node,this) as Image;
        }

        public override void Bind()
        {
            // base.Bind calls EnsureModel again; the second call adds nothing, because once the
            // binding exists only a DataChanged can set Model.
            this.EnsureModel();
            base.Bind();
        }
        protected override object CreateViewItem(object item)
        {
            var text = this.GetText(item);
            var image = this.GetImage(item);
            return this.CreateViewItem(item, text, image);
        }
        /// <summary>
        /// Base returns null, so with no override Bind adds null entries to any collection
        /// GetViewItems supplies.
        /// </summary>
        protected virtual object CreateViewItem(object item, string text, Image image)
        {
            return null;
        }
    }
}
