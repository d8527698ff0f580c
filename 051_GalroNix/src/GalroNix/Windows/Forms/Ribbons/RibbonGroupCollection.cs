using System.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Groups of a tab. Each inserted group gets the tab's ribbon and the tab itself.
    /// </summary>
    public sealed class RibbonGroupCollection : RibbonElementCollectionBase<RibbonGroup>
    {
        private Ribbon _owner;
        private readonly RibbonTab _ownerTab;

        internal RibbonGroupCollection(Ribbon owner, RibbonTab ownerTab)
        {
            _owner = owner;
            _ownerTab = ownerTab;
        }

        internal RibbonGroupCollection(RibbonTab ownerTab)
            : this(null, ownerTab)
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Ribbon Owner
        {
            get { return _owner; }
        }

        public RibbonTab OwnerTab
        {
            get { return _ownerTab; }
        }

        internal void SetOwner(Ribbon owner)
        {
            _owner = owner;
            foreach (RibbonGroup group in this)
                group.SetOwner(owner);
        }

        /// <summary>
        /// Floating groups live in their own window and are not laid out on the tab.
        /// </summary>
        protected override bool IsVisible(RibbonGroup item)
        {
            return item.IsVisibleOnParent;
        }

        protected override void OnInsertComplete(RibbonGroup item)
        {
            base.OnInsertComplete(item);
            item.SetOwner(_owner);
            item.SetOwnerTab(_ownerTab);
        }
    }
}
