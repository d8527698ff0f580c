/*
 * Walks a tree model and builds a matching tree of view items through overridable hooks
 * (GetViewItems, CreateViewItem, IsViewBinded, SelectViewItem); in this class the hooks return
 * null or false, or do nothing. The model is either assigned directly or built from DataSource and
 * DataMember. An ObjectBinding's DataChanged event replaces Model with
 * TreeModelUtility.CreateSimpleModel of the bound data. Bind recurses from the null root, and the
 * selection methods find view items by TreePath or by searching the view tree with IsViewBinded.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Forms.DataBindingServices;

using GalroNix.Data;
using System.Drawing.Design;

namespace GalroNix.Windows.Forms
{
    public class SimpleTreeModelViewBinder : Component, IBindableComponent, ISupportInitialize
    {
        [DefaultValue(null)]
        [Category("Data")]
        public ISimpleTreeModel Model
        {
            get { return this.model; }
            set
            {
                // A non-null Model makes EnsureModel return early, so no ObjectBinding is created.
                // Assigning Model does not rebuild views already bound.
                this.model = value;
            }
        }
        protected ISimpleTreeModel model;
        private string dataMember;
        private object dataSource;
        private bool isInitializing;
        protected ObjectBinding objectBinding;

        [DefaultValue(null)]
        [Category("Data")]
        [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", typeof(UITypeEditor))]
        public string DataMember
        {
            get
            {
                return this.dataMember;
            }
            set
            {
                if (this.dataMember == value)
                {
                    return;
                }
                // DataMember is read only when the ObjectBinding is created, so it must be set
                // before that happens to have any effect.
                this.dataMember = value;
            }
        }

        [Category("Data")]
        [DefaultValue((string)null)]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Bindable(BindableSupport.Yes)]
        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                // The value is normalized before the equality check, so both the comparison and
                // the stored field use the normalized value.
                value = DataBindingUtility.NormalizeNull(value);
                // This is reference equality, so assigning the same instance again does not re-run
                // OnDataSourceChanged.
                if (this.dataSource == value)
                {
                    return;
                }
                this.dataSource = value;
                this.OnDataSourceChanged();
            }
        }

        /// <summary>
        /// Designer-facing alias that forwards to DataSource. It is hidden from serialization, so
        /// the value is written out only through DataSource.
        /// </summary>
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSourceDesignTime
        {
            get { return this.DataSource; }
            set { this.DataSource = value; }
        }

        protected virtual void OnDataSourceChanged()
        {
            // EndInit does not call EnsureModel, so a DataSource assigned between BeginInit and
            // EndInit gets its model on the next Bind.
            if (this.isInitializing)
            {
                return;
            }
            this.EnsureModel();
        }

        public void BeginInit()
        {
            this.isInitializing = true;
        }
        public virtual void EndInit()
        {
            this.isInitializing = false;
        }
        protected virtual void EnsureModel()
        {
            if (this.Model != null)
            {
                return;
            }
            if (this.DataSource == null)
            {
                return;
            }
            // The binding is created only once. A later DataSource change leaves the existing
            // binding and its DataMember in place.
            if (this.objectBinding == null)
            {
                this.objectBinding = new ObjectBinding(this.DataSource, this.DataMember);
                this.objectBinding.DataChanged += new EventHandler(this.objectBinding_DataChanged);
                // The handler is attached before Activate, so a DataChanged raised during
                // activation is not missed.
                this.objectBinding.Activate();
            }
        }
        private void objectBinding_DataChanged(object sender, EventArgs e)
        {
            // Each data change swaps in a new model, but view items already built stay as they are
            // until Bind runs again.
            this.Model = TreeModelUtility.CreateSimpleModel(this.objectBinding.Data);
        }

        public virtual void Bind()
        {
            this.EnsureModel();
            // A null parent means the model's top-level children and the root view collection.
            // With the base GetViewItems returning null, this call returns at once.
            this.Bind(null, this.GetViewItems(null));
        }
        public virtual void Bind(object parent, IList viewItems)
        {
            // A null collection ends the recursion for that branch. Model must be non-null past
            // this point.
            if (viewItems == null)
            {
                return;
            }
            foreach (var child in  this.Model.GetChildren(parent))
            {
                var viewItem = CreateViewItem(child);
                viewItems.Add(viewItem);
                // Depth-first: each child is added before its own children are bound into the
                // collection GetViewItems returns for it.
                this.Bind(child, GetViewItems(viewItem));
            }
        }

        protected virtual IList GetViewItems(object viewItem)
        {
            return null;
        }
        protected virtual object CreateViewItem(object item)
        {
            return null;
        }

        #region 选择项

        public void SelectItem(TreePath itemPath)
        {
            object viewItem = this.GetViewItem(itemPath);
            this.SelectViewItem(viewItem);
        }
        public object GetViewItem(TreePath itemPath)
        {
            if (itemPath == null)
            {
                return null;
            }
            object viewItem = null;
            // Each path step is looked up only among the view children of the previous match,
            // starting at the root collection. A missing step throws, and an empty path returns
            // null.
            foreach (var child in itemPath.FullPath)
            {
                viewItem = this.GetViewItem(child, viewItem);
                if (viewItem == null)
                {
                    throw new Exception();
                }
            }
            return viewItem;
        }
        public void SelectItem(object item)
        {
            var viewItem = this.GetViewItemFromDescendants(item);
            this.SelectViewItem(viewItem);
        }
        public object GetViewItemFromDescendants(object item)
        {
            if (item == null)
            {
                return null;
            }
            return this.GetViewItemFromDescendants(item, null);
        }
        public object GetViewItemFromDescendants(object item, object parentViewItem)
        {
            // Direct children are checked before any subtree. For example, if item is both a child
            // of parentViewItem and a grandchild, the direct child is returned.
            var result = this.GetViewItem(item, parentViewItem);
            if (result != null)
            {
                return result;
            }
            foreach (var viewItem in this.GetViewItems(parentViewItem))
            {
                result = this.GetViewItemFromDescendants(item, viewItem);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }
        protected object GetViewItem(object item, object parentViewItem)
        {
            var children = this.GetViewItems(parentViewItem);
            foreach (var child in children)
            {
                // Matching is left entirely to IsViewBinded; the base version returns false, so
                // the base class never finds a view item.
                if (this.IsViewBinded(item, child))
                {
                    return child;
                }
            }
            return null;
        }
        public virtual void SelectViewItem(object viewItem)
        {
        }

        #endregion

        #region 绑定
        public virtual bool IsViewBinded(object item, object viewItem)
        {
            return false;
        }
        #endregion

        #region IBindableComponent Members

        private ControlBindingsCollection dataBindings;
        private BindingContext bindingContext;
        /// <summary>
        /// Gets the collection of data-binding objects for this control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        [ParenthesizePropertyName(true)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                if (this.dataBindings == null)
                {
                    // Created lazily on first read, so HasDataBinding turns true once DataBindings
                    // is accessed, even if no binding is added.
                    this.dataBindings = new ControlBindingsCollection(this);
                }
                return this.dataBindings;
            }
        }
        /// <summary>
        /// Gets or sets the collection of currency managed objects for this control.
        /// </summary>
        public BindingContext BindingContext
        {
            get
            {
                if (this.bindingContext == null)
                {
                    // Without an assigned context, the component creates and keeps its own
                    // BindingContext.
                    this.bindingContext = new BindingContext();
                }
                return this.bindingContext;
            }
            set
            {
                this.bindingContext = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the component has data-binding information.
        /// </summary>
        public bool HasDataBinding
        {
            get
            {
                return this.dataBindings != null;
            }
        }
        #endregion

        #region Component Members
        protected override void Dispose(bool disposing)
        {
            // The ObjectBinding is disposed whatever the disposing flag is, after the base
            // cleanup.
            base.Dispose(disposing);
            if (this.objectBinding != null)
            {
                this.objectBinding.Dispose();
                this.objectBinding = null;
            }
        }
        #endregion

    }
}
