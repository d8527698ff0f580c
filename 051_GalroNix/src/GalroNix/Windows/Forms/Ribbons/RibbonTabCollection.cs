namespace GalroNix.Windows.Forms.Ribbons {
  using System;
  using System.ComponentModel;

  /// <summary> Tabs collection. </summary>
  public sealed class RibbonTabCollection : RibbonElementCollectionBase<RibbonTab> {

    //=====================================================//

    /// <summary> Tabs collection. </summary>
    internal RibbonTabCollection(Ribbon owner) {
      if (owner == null) {
        throw new ArgumentNullException("null");
      }
      this._owner = owner;
    }

    /// <summary> Ribbon this collection belongs to. </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public override Ribbon Owner {
      get { return _owner; }
    }
    Ribbon _owner;

    /// <summary> Check if item is visible. </summary>
    protected override bool IsVisible(RibbonTab item) {
      // Owned tabs report visibility through IsVisibleOnParent rather than the base rule.
      if (IsItemsOwned) {
        return item.IsVisibleOnParent;
      }

      return base.IsVisible(item);
    }

    /// <summary> Coller after element inserted. </summary>
    protected override void OnInsertComplete(RibbonTab item) {
      base.OnInsertComplete(item);
      // A newly inserted tab always starts inactive before it is linked to the owner.
      item.SetActive(false);
      item.SetOwner(this.Owner);
    }

    /// <summary> Called after element removed at index. </summary>
    protected override void OnRemoveComplete(Int32 index, RibbonTab item) {
      base.OnRemoveComplete(index, item);

      // Removal is already done, so the nearest visible tab is picked from the removed tab's
      // index.
      if (this.Owner.ActiveTab == item) {
        this.Owner.ActiveTab = base.GetNearestVisible(index);
      }
    }

    /// <summary>
    /// Only the collection's owner changes. Tabs inserted earlier keep their owner.
    /// </summary>
    internal void SetOwner(Ribbon owner) {
      this._owner = owner;
    }

  }

}
