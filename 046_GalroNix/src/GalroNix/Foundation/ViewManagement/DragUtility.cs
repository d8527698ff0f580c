using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Foundation.ViewManagement
{
	/// <summary>
	/// 拖曳悬停管理器
	/// </summary>
	public class DragHoverManager : GalroNix.Windows.ItemHoverManager
	{
		#region 构造函数

		/// <summary>
		/// Defaults to a one second hover interval.
		/// </summary>
		public DragHoverManager()
			: this(1000)
		{
		}

		public DragHoverManager(int hoverInterval)
		{
			this.HoverInterval = hoverInterval;
		}

		#endregion
	}

	/// <summary>
	/// 拖曳工具
	/// </summary>
	public class DragUtility
	{
		#region 静态方法

		public static DragDropEffects GetDragOverEffect(DragEventArgs e)
		{
			KeyPushed pressed = (KeyPushed)e.KeyState;
			// With the left button not down, the drag is taken as a link.
			if ((pressed & KeyPushed.LeftMouse) != KeyPushed.LeftMouse)
				return DragDropEffects.Link;
			// Ctrl with the left button copies; the left button alone moves.
			if ((pressed & KeyPushed.CtrlKey) == KeyPushed.CtrlKey)
				return DragDropEffects.Copy;
			return DragDropEffects.Move;
		}

		public static bool IsInBounds(Point point, Size boundsSize)
		{
			// Strict comparisons, so points on the edge rows and columns count as outside.
			if (point.Y > 0 && point.Y < boundsSize.Height
				&& point.X > 0 && point.X < boundsSize.Width)
			{
				return true;
			}
			return false;
		}
		#endregion
	}

	/// <summary>
	/// 拖曳落下信息
	/// </summary>
	public class DragDropInfo
	{
		#region 信息
		/// <summary>
		/// 落下的目标
		/// </summary>
		public object Target;

		/// <summary>
		/// 落下事件参数
		/// </summary>
		public DragEventArgs DroppedEventArgs;

		#endregion

		#region 构造函数

		public DragDropInfo(object target, DragEventArgs droppedEventArgs)
		{
			this.Target = target;
			this.DroppedEventArgs = droppedEventArgs;
		}

		#endregion
	}
}
