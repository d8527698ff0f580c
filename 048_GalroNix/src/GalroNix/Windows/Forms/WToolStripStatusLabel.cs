using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// ToolStripStatusLabel is not a Control, so binding support is delegated to a ToolStripItemBinder.
	/// </summary>
	public class WToolStripStatusLabel : ToolStripStatusLabel, IBindableComponent
	{
		private ToolStripItemBinder binder;

		public WToolStripStatusLabel() : base()
		{
			this.binder = new ToolStripItemBinder(this);
		}

		#region IBindableComponent Members

		/// <summary>
		/// Content serialization lets the designer write out each binding inside the collection.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[ParenthesizePropertyName(true)]
		[RefreshProperties(RefreshProperties.All)]
		public ControlBindingsCollection DataBindings
		{
			get
			{
				return this.binder.DataBindings;
			}
		}

		public BindingContext BindingContext
		{
			get
			{
				return this.binder.BindingContext;
			}
			set
			{
				this.binder.BindingContext = value;
			}
		}

		#endregion
	}
}
