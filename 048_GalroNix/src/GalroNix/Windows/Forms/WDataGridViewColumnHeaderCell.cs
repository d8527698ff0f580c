/*
 * A column header cell that makes the protected base ButtonState readable from outside and
 * repaints itself when the mouse enters it.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WDataGridViewColumnHeaderCell : DataGridViewColumnHeaderCell
    {
        public WDataGridViewColumnHeaderCell()
        {
        }

        public new ButtonState ButtonState
        {
            get
            {
                return base.ButtonState;
            }
        }

        protected override void OnMouseEnter(int rowIndex)
        {
            base.OnMouseEnter(rowIndex);
            // Only the header row, index -1, is repainted.
            if(rowIndex == -1)
            {
                Invalidate();
            }
        }

        protected void Invalidate()
        {
            DataGridView.InvalidateCell(this);
        }
    }
}
