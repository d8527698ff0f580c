/*
 * Adds binding info to a DataGridView text column and reports the column as read-only whenever
 * that info cannot set data.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms
{
    public class WDataGridViewTextBoxColumn : DataGridViewTextBoxColumn, IWGridViewColumn
    {
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ItemBindingInfo BindingInfo {
            get { return bindingInfo; }
        }
        private ItemBindingInfo bindingInfo = new ItemBindingInfo();

        /// <summary>
        /// The getter returns true if the base column is read-only or BindingInfo.CanSetData is
        /// false; the setter only changes the base flag, so setting false does not make an
        /// unwritable column editable.
        /// </summary>
        public override bool ReadOnly {
            get
            {
                if (base.ReadOnly) { return true; }
                if (!BindingInfo.CanSetData) { return true; }
                return false;
            }
            set
            {
                base.ReadOnly = value;
            }
        }
    }
}
