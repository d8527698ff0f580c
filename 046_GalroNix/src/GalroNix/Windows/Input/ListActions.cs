/*
 * List box commands that select every item, move the selected items to a destination list, or copy
 * them there. Move and copy need a non-empty selection and an enabled DestList, plus whatever
 * IsEnabled requires.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalroNix.Windows.Input
{
    public class ListSelectAllAction : ListAction
    {
        protected override void ExecuteTarget() {
            // Each index is selected in turn; the mode check in DoCanExecute limits this to
            // multi-select lists, where all items end up selected.
            for (int i = 0; i < this.SourceList.Items.Count; i++) {
                this.SourceList.SetSelected(i, true);
            }
        }

        public override bool DoCanExecute() {
            return this.IsEnabled() && (
                this.SourceList.SelectionMode == SelectionMode.MultiSimple ||
                this.SourceList.SelectionMode == SelectionMode.MultiExtended);
        }
    }

    public class ListMoveSelectionAction : ListAction
    {
        ListBox _DestList;
        protected override void ExecuteTarget() {
            // Items are appended in selection order before any removal, so the destination keeps
            // the source order.
            for (int i = 0; i < this.SourceList.SelectedItems.Count; i++) {
                this.DestList.Items.Add(this.SourceList.SelectedItems[i]);
            }
            // Removing an item shrinks SelectedItems, so walking from the end keeps each remaining
            // index valid; with 3 selected items, indexes 2, 1 and 0 are removed in that order.
            for (int i = this.SourceList.SelectedItems.Count - 1; i >= 0; i--) {
                this.SourceList.Items.Remove(this.SourceList.SelectedItems[i]);
            }
        }

        public override bool DoCanExecute() {
            return this.IsEnabled()
                && (this.SourceList.SelectedItems.Count > 0)
                && this.DestList != null
                && this.DestList.Enabled;
        }

        [DefaultValue((string)null)]
        [Category("ListBox")]
        public ListBox DestList {
            get { return this._DestList; }
            set { this._DestList = value; }
        }

    }

    public class ListCopySelectionAction : ListAction
    {
        ListBox _DestList;
        protected override void ExecuteTarget() {
            for (int i = 0; i < this.SourceList.SelectedItems.Count; i++) {
                this.DestList.Items.Add(this.SourceList.SelectedItems[i]);
            }
        }

        public override bool DoCanExecute() {
            return this.IsEnabled()
                && (this.SourceList.SelectedItems.Count > 0)
                && this.DestList != null
                && this.DestList.Enabled;
        }

        [Category("ListBox")]
        [DefaultValue((string)null)]
        public ListBox DestList {
            get { return this._DestList; }
            set { this._DestList = value; }
        }
    }
}
