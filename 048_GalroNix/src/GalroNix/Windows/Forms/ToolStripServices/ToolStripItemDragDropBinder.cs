/*
 * Attaches drag-over highlighting to one ToolStripItem: OnDragOver accepts the drag as a copy and
 * highlights the item, swapping in optional highlight text and back color and selecting it, while
 * Unhighlight restores the saved text and color and unselects it. Drops reach DragDrop subscribers
 * through RaiseDragDrop, with the binder as sender. Bind or the parameterized constructor must
 * supply the item before highlighting.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms.ToolStripServices
{
	public class ToolStripItemDragDropBinder
	{
		//为什么不直接使用围绕item的方式?
		//  1. 页面弹出层可能已经显示所有items了.
		//  2. 需要每个DragEnter需要处理一遍，挺低效。
		//  3. DragLeave时，还要擦除掉原先的动态处理。


		protected ToolStripItem item;
		protected bool isHighlighted;
		protected string originalText;
		protected Color originalColor;

		public ToolStripItemDragDropBinder()
		{

		}

		public ToolStripItemDragDropBinder(ToolStripItem item, string highlightText, Color? highlightColor)
		{
			Bind(item, highlightText, highlightColor);
		}

		public ToolStripItem Item
		{
			get { return item; }
		}

		public string HighlightText { get; set; }
		public Color? HighlightColor { get; set; }

		//其它控件经过时需要恢复原先状态，尤其是前一个状态非popping.
		public void Highlight()
		{
			// The guard keeps repeated DragOver calls from overwriting the saved originals with
			// the highlight values.
			if(isHighlighted)
				return;

			isHighlighted = true;
			originalColor = item.BackColor;
			originalText = item.Text;

			// A null HighlightColor or HighlightText leaves that property unchanged.
			if(HighlightColor != null)
				item.BackColor = HighlightColor.Value;

			if(HighlightText != null)
				item.Text = HighlightText;

			SelectItem();
		}

		public void Unhighlight()
		{
			if(isHighlighted == false)
				return;

			isHighlighted = false;
			item.BackColor = originalColor;
			item.Text = originalText;

			UnSelectItem();
		}

		//并不是所有的情况下DragOver都会自动Highlight
		protected void SelectItem()
		{
			item.Select();
		}

		protected void UnSelectItem()
		{
			ToolStripUtility.Unselect(item);
		}

		public void Bind(ToolStripItem item, string highlightText, Color? highlightColor)
		{
			this.item = item;
			HighlightColor = highlightColor;
			HighlightText = highlightText;
		}

		public event DragEventHandler DragDrop;

		//作为Vistitor...
		protected internal void RaiseDragDrop(DragEventArgs e)
		{
			if(DragDrop != null)
				DragDrop(this, e);
		}

		internal void OnDragOver(DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
			Highlight();
		}
	}
}
