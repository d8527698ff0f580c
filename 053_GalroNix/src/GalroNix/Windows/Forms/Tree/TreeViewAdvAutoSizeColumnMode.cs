using System;

namespace GalroNix.Windows.Forms.Tree
{
    /// <summary>
    /// Flags. NotSet (0) differs from None (1), so a zero value can be told apart from an explicit
    /// choice of no sizing.
    /// </summary>
    [Flags]
    public enum TreeViewAdvAutoSizeColumnMode
    {
        /// <summary>
        /// Zero, so HasFlag(NotSet) is always true; test for it with an equality check.
        /// </summary>
        NotSet = 0x00000000,

        /// <summary>
        ///     Don't use automatic sizing for columns.
        /// </summary>
        None = 0x00000001,

        /// <summary>
        ///     Automatically sizes the Column to the size its Header text.
        /// </summary>
        ColumnHeader = 0x00000002,

        /// <summary>
        ///     Automatically sizes all Columns to accommodate the widest cell text,
        ///     including its Header text.
        /// </summary>
        AllCellsExceptHeader = 0x00000004,

        /// <summary>
        ///     Automatically sizes the Column to the size of its Rows and Header cells,
        ///     which makes the size equal to the longest string in either of those cells
        /// </summary>
        AllCells = ColumnHeader | AllCellsExceptHeader,

        /// <summary>
        ///     Fill - Adjust the columns in the view such that the column widths
        ///     sum to the width of the control. This means that the control does not
        ///     provide horizontal scroll. Note that the columns may have been sized
        ///     to exceed the width of the control before setting this mechanism.
        /// </summary>
        Fill = 0x00000010
    }
}
