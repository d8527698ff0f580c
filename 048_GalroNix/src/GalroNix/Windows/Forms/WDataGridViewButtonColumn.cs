/*
 * A button grid column that carries item binding info and reports itself read-only when its own
 * flag is set or its binding cannot write data.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	public class WDataGridViewButtonColumn : DataGridViewButtonColumn, IWGridViewColumn
	{


		private GalroNix.Windows.Data.ItemBindingInfo bindingInfo = 
			new GalroNix.Windows.Data.ItemBindingInfo();
		[System.ComponentModel.Category ("Data")]
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Content)]
				public GalroNix.Windows.Data.ItemBindingInfo BindingInfo 
		{
			get {
				return this.bindingInfo;
			}

		}

		public override bool ReadOnly
		{
			get
			{
				if (base.ReadOnly) return true;
				// Setting ReadOnly to false still leaves the column read-only while the binding
				// refuses writes.
				if (!this.BindingInfo.CanSetData) return true;
				return false;
			}
			set
			{
				base.ReadOnly = value;
			}
		}
		


	}
}
