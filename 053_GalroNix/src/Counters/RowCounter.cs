/*
 * Keeps a text summary of a TreeViewAdv's current row index, row total and, when asked, its
 * checked-node count. Assigning Target hands target_Changed to Target.aiv, and each call of that
 * handler copies Target.bsu and Target.bui.Count into the counts and marks the checked count
 * stale. Every setter that changes a shown value calls UpdateText, which does nothing until the
 * first paint outside the designer sets isLoaded. The checked count is recounted only in OnPaint,
 * over the Target.bsw nodes that the first CheckBoxColumn reports as checked.
 */
using System;
using System.Linq;
using al;
using d;
using i;
using GalroNix.Windows.Forms.Tree;
using GalroNix.Windows.Forms.Tree.NodeControls;

namespace Counters
{
    public partial class RowCounter: __n1cea5bfff0c1ccddc44adebe.__n1cea5bfff0c1ccddc44adebe
    {
        [System.ComponentModel.DefaultValue(true)]
        public TreeViewAdv Target
        {
            get { return targetControl; }
            set
            {
                // An equal assignment returns early, so assigning the same control again does not
                // hand target_Changed to aiv a second time.
                if (targetControl == value)
                    return;
                targetControl = value;
                // The test comes after the store, so assigning null registers nothing.
                if (Target != null)
                    Target.aiv(target_Changed);
            }
        }

        void target_Changed(object sender, EventArgs e)
        {
            // Skipped at design time, so there the counts are never read from Target.
            if (!DesignMode)
                UpdateCounts();
        }

        /// <summary>
        /// This can rebuild the text up to two times, once for each value that changed. The checked
        /// count is only flagged, so its recount waits for the next OnPaint.
        /// </summary>
        void UpdateCounts()
        {
            CurrentRowIndex = Target.bsu;
            SetTotalRowCount(Target.bui.Count);
            checkedCountDirty = true;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            if (ShowCheckedCount)
            {
                // The flag is set before the search, so the search runs at most once, even when it
                // finds no CheckBoxColumn or Target is null.
                if (!checkColumnSearched && !DesignMode)
                {
                    checkColumnSearched = true;
                    FindCheckColumn();
                }
                // The recount runs before the first UpdateText below, so the first text already
                // carries a fresh checked count.
                if (checkedCountDirty)
                    UpdateCheckedCount();
            }
            // UpdateText dropped every setter call made before this point, so the first paint
            // builds the text once here.
            if (!isLoaded && !DesignMode)
            {
                isLoaded = true;
                UpdateText();
            }
            base.OnPaint(e);
        }
        
        #region Count

        protected int GetTotalRowCount()
        {
            return totalRowCount;
        }

        protected void SetTotalRowCount(int value)
        {
            // An unchanged value returns early and skips a text rebuild; every setter in this
            // class starts with the same check.
            if (totalRowCount == value)
                return;
            totalRowCount = value;
            UpdateText();
        }

        [System.ComponentModel.DefaultValue(0)]
        protected int CurrentRowIndex
        {
            get { return currentRowIndex; }
            set
            {
                if (currentRowIndex == value)
                    return;
                currentRowIndex = value;
                UpdateText();
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool ShowTotalCount
        {
            get { return showTotalCount; }
            set
            {
                if (showTotalCount == value)
                    return;
                showTotalCount = value;
                UpdateText();
            }
        }

        #endregion

        #region Checked count

        protected int GetCheckedCount()
        {
            return checkedCount;
        }

        protected void SetCheckedCount(int value)
        {
            if (checkedCount == value)
                return;
            checkedCount = value;
            UpdateText();
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool ShowCheckedCount
        {
            get { return showCheckedCount; }
            set
            {
                if (showCheckedCount == value)
                    return;
                showCheckedCount = value;
                UpdateText();
            }
        }
        
        void UpdateCheckedCount()
        {
            checkedCountDirty = false;
            if (CheckColumn == null)
            {
                SetCheckedCount(0);
                return;
            }
            // Counts over every node that Target.bsw yields. For example, 10 nodes with 3 checked
            // gives 3, and the text is rebuilt only if the count changed.
            SetCheckedCount(Target.bsw.
                Where(node => CheckColumn.IsChecked(node)).Count());
        }

        protected void FindCheckColumn()
        {
            if (Target == null)
                return;
            // The first CheckBoxColumn in Target.bte order wins. The assignment goes through
            // CheckColumn, so that setter's hookup runs.
            foreach (ColumnBase column in Target.bte)
                if (column is CheckBoxColumn)
                {
                    CheckColumn = column as CheckBoxColumn;
                    return;
                }
        }

        [System.ComponentModel.DefaultValue(null)]
        public CheckBoxColumn CheckColumn
        {
            get { return checkColumn; }
            set
            {
                if (checkColumn == value)
                    return;
                checkColumn = value;
                // A non-null column marks the search as done, so a later paint won't replace it.
                // It also marks the count stale and requests a paint that recounts.
                if (CheckColumn != null)
                {
                    checkColumnSearched = true;
                    checkedCountDirty = true;
                    CheckColumn.aut(CheckColumn_Changed);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Defers the recount to the next paint, so several changes before one paint cost a single
        /// count.
        /// </summary>
        void CheckColumn_Changed(object sender, __nc52c5cb159fd21bc7eede5ba.__nc52c5cb159fd21bc7eede5ba p)
        {
            checkedCountDirty = true;
            Invalidate();
        }

        #endregion

        [System.ComponentModel.DefaultValue(true)]
        public bool ShowPageCount
        {
            get { return showPageCount; }
            set
            {
                if (showPageCount == value)
                    return;
                showPageCount = value;
                UpdateText();
            }
        }

        protected void UpdateText()
        {
            if (isLoaded)
                UpdateTextCore();
        }

        void UpdateTextCore()
        {
            // The text is whatever RowCountFormatter.jt returns for these seven values.
            Text = RowCountFormatter.jt(CurrentRowIndex, GetTotalRowCount(),
                GetCheckedCount(), ShowPageCount, ShowTotalCount, ShowCheckedCount, Suffix);
        }

        [System.ComponentModel.DefaultValue(null)]
        public string Prefix
        {
            get { return prefixText; }
            set
            {
                if (prefixText == value)
                    return;
                prefixText = value;
                UpdateText();
            }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string Suffix
        {
            get { return suffixText; }
            set
            {
                if (suffixText == value)
                    return;
                suffixText = value;
                UpdateText();
            }
        }

        public RowCounter()
        {
            // These match the true DefaultValue of ShowTotalCount and ShowPageCount. The dirty
            // flag makes the first paint with ShowCheckedCount do a count.
            showTotalCount = true;
            checkedCountDirty = true;
            showPageCount = true;
        }
    }
}
