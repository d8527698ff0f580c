/*
 * Event data that carries one table size; the size is stored at construction and read back through
 * SelectedSize, which has no setter.
 */
using System;

namespace GalroNix.Windows.Forms.TableSizeSelection
{
    public class TableSizeEventArgs : EventArgs
    {
        private System.Drawing.Size selectedSize;

        public TableSizeEventArgs(System.Drawing.Size selectedSize)
        {
            this.selectedSize = selectedSize;
        }

        public System.Drawing.Size SelectedSize
        {
            get
            {
                return this.selectedSize;
            }
        }
    }
}
