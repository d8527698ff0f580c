/*
 * Internal contract for row geometry: a settable preferred row height, total height, page row
 * counts, row bounds, a point-to-row lookup and a cache reset.
 */
using System.Drawing;

namespace Paging
{
    internal interface IRowLayout
    {
        int PreferredRowHeight
        {
            get; set;
        }

        int GetTotalHeight();

        int PageRowCount { get; }

        int CurrentPageSize { get; }

        Rectangle GetRowBounds(int row);

        int GetRowAt(Point point);

        int GetFirstRow(int index);

        void ClearCache();
    }
}
