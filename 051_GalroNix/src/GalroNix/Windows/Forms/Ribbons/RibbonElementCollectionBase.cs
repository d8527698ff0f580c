/*
 * Holds an ordered list of ribbon elements and tells the owning Ribbon to recompute its regions
 * whenever elements are inserted or removed. Range operations run inside an Updater scope: while
 * the Transactor is active, Update returns early, and Update runs again when the Transactor raises
 * Leaving. Visibility queries all go through the overridable IsVisible predicate, passed to
 * ListUtils helpers. When IsItemsOwned is true, inserted elements get this collection as their
 * OwnerCollection, and removed ones have it cleared.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Animations;

namespace GalroNix.Windows.Forms.Ribbons {
    public abstract class RibbonElementCollectionBase<T> : CollectionBase<T> where T: RibbonElement {
        /// <summary>
        /// The parameterless constructor makes the collection own its items.
        /// </summary>
        public RibbonElementCollectionBase() : this(true) {
        }

        public RibbonElementCollectionBase(bool isItemsOwned) {
            IsItemsOwned = isItemsOwned;
        }

        public bool IsItemsOwned { get; set; }

        /// <summary>
        /// Does nothing while a batch is active or no Ribbon is attached.
        /// </summary>
        protected void Update() {
            if (updater != null && updater.IsActive) return;
            if (Owner != null) Owner.OnRegionsChanged();
        }

        private Transactor updater;
        /// <summary>
        /// Created lazily on first access, with Update hooked to Leaving once, so batched changes
        /// still produce a region refresh when the Transactor raises Leaving.
        /// </summary>
        public Transactor Updater {
            get {
                if (updater == null) {
                    updater = new Transactor();
                    updater.Leaving += Update;
                }
                return updater;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public abstract Ribbon Owner { get; }

        /// <summary>
        /// Returns the first element whose Name matches, or null if none does.
        /// </summary>
        public T this[string name] {
            get {
                foreach (var item in this) {
                    if (item.Name == name) return item;
                }
                return default(T);
            }
        }

        public IEnumerable<T> VisibleElements {
            get {
                // In design mode every element is returned, whatever its Visible flag.
                if (Owner != null && Owner.IsDesignMode) return this;
                else return EnumerableUtility.Select<T>(this, p => IsVisible(p));
            }
        }

        /// <summary>
        /// The single visibility rule behind VisibleElements, FirstVisible, LastVisible, the offset
        /// helpers and the nearest-visible helpers.
        /// </summary>
        protected virtual bool IsVisible(T item) { return item.Visible; }

        public T FirstVisible {
            get { return ListUtils.FirstOrDefault<T>(this, p => IsVisible(p)); }
        }

        public T LastVisible {
            get { return ListUtils.LastOrDefault<T>(this, p => IsVisible(p)); }
        }

        public T OffsetVisible(int index, int offset) {
            return ListUtils.OffsetOrCurrent<T>(this, p => IsVisible(p), index, offset);
        }

        public T OffsetVisible(T item, int offset) {
            return ListUtils.OffsetOrCurrent<T>(this, p => IsVisible(p), IndexOf(item), offset);
        }

        public T NextVisible(T item) {
            // A null item on a non-empty list yields FirstVisible, and an empty list yields null.
            if (item == null || Count == 0) return Count == 0 ? null : FirstVisible;
            else return OffsetVisible(item, 1);
        }

        public T PreviousVisible(T item) {
            // Same as NextVisible: a null item yields FirstVisible, not the last one.
            if (item == null || Count == 0) return Count == 0 ? null : FirstVisible;
            else return OffsetVisible(item, -1);
        }

        public T GetNearestVisible(T item) {
            var index = IndexOf(item);
            return GetNearestVisible(index);
        }

        public T GetNearestVisible(int index) {
            return ListUtils.GetNearestItem<T>(this, p => IsVisible(p), index);
        }

        public override void AddRange(IEnumerable<T> items) {
            using (Updater.Begin()) {
                base.AddRange(items);
            }
        }

        public override void InsertRange(int index, IEnumerable<T> items) {
            using (Updater.Begin()) {
                base.InsertRange(index, items);
            }
        }

        public override void RemoveRange(int index, int count) {
            using (Updater.Begin()) {
                base.RemoveRange(index, count);
            }
        }

        /// <summary>
        /// Removes only the elements strictly between the two. For example, with start at 2 and end
        /// at 5, count is 2 and indices 3 and 4 are removed. Adjacent items give a count of 0 and
        /// return early.
        /// </summary>
        public virtual void RemoveBetween(T start, T end) {
            var startIndex = IndexOf(start);
            var endIndex = IndexOf(end);
            var count = endIndex - startIndex - 1;
            if (count == 0) return;
            RemoveRange(startIndex + 1, count);
        }

        public virtual void RemoveFrom(T start, bool includeStart = true) {
            var index = IndexOf(start);
            RemoveFrom(index, includeStart);
        }

        /// <summary>
        /// A negative index, such as IndexOf of an absent item, removes nothing. For example, with
        /// Count 6, index 2 and includeStart false, index becomes 3 and elements 3 to 5 are
        /// removed.
        /// </summary>
        public virtual void RemoveFrom(int index, bool includeStart = true) {
            if (index < 0) return;
            if (!includeStart) index++;
            var count = Count - index;
            RemoveRange(index, count);
        }

        /// <summary>
        /// Runs the typed hook, which clears ownership, before Update, so the ribbon refreshes
        /// after the item is detached.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value) {
            base.OnRemoveComplete(index, value);
            var item = value as T;
            OnRemoveComplete(index, item);
            Update();
        }

        protected virtual void OnRemoveComplete(int index, T item) {
            if (IsItemsOwned) item.OwnerCollection = null;
        }

        protected override void OnInsertComplete(int index, object value) {
            base.OnInsertComplete(index, value);
            var item = value as T;
            OnInsertComplete(item);
            Update();
        }

        protected virtual void OnInsertComplete(T item) {
            if (IsItemsOwned) item.OwnerCollection = this;
        }
    }
}
