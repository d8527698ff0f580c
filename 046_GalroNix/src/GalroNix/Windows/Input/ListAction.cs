using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
	/// <summary>
	/// <see cref="Action"/> with target <see cref="ListBox"/> control.
	/// </summary>
	public class ListAction : ViewCommand
	{
		private ListBox _ListBox;

		public ListAction()
		{
			Category = "List";
		}

		/// <summary>
		/// Gets or sets the target list box.
		/// </summary>
		[DefaultValue(null)]
		[Category("ListBox")]
		public ListBox SourceList
		{
			get
			{
				return _ListBox;
			}
			set
			{
				_ListBox = value;
			}
		}

		/// <summary>
		/// List box is enabled and contains items and specified control is enabled.
		/// </summary>
		protected bool IsEnabled()
		{
			// All three must hold: a list is set, it has at least one item, and it is enabled.
			return SourceList != null
				&& SourceList.Items.Count > 0
				&& SourceList.Enabled;
		}
	}
}
