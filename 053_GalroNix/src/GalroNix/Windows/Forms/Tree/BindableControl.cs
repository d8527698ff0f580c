using System.ComponentModel;
using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A node control that shows a value read from the node's object through BindingInfo.
	/// </summary>
	public abstract class BindableControl : ColumnBase
	{
		private ItemBindingInfo _bindingInfo = new ItemBindingInfo();

		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemBindingInfo BindingInfo
		{
			get { return _bindingInfo; }
		}

		public override object GetValue(object tag)
		{
			if (tag == null)
				return null;
			return _bindingInfo.GetValue(tag, this);
		}

		public object GetValue(TreeNodeAdv node)
		{
			return GetValue(node.Tag);
		}

		/// <summary>
		/// Writes through BindingInfo.Path and repaints the tree.
		/// </summary>
		public void SetValue(TreeNodeAdv node, object value)
		{
			_bindingInfo.SetValue(node.Tag, this, value);
			if (Parent != null)
				Parent.Invalidate();
		}
	}
}
