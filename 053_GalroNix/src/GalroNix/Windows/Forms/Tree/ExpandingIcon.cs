using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A spinning mark shown on a node while its children load in the background. One shared timer
	/// tells the trees when to redraw it.
	/// </summary>
	public class ExpandingIcon : ColumnBase
	{
		private const int IconSize = 16;
		private const int StepCount = 8;

		private static readonly object _lock = new object();
		private static Timer _timer;
		private static int _step;
		private static EventHandler _iconUpdated;

		public static void AddIconUpdatedHandler(EventHandler handler)
		{
			lock (_lock)
				_iconUpdated += handler;
		}

		public static void Start()
		{
			lock (_lock)
			{
				if (_timer == null)
					_timer = new Timer(OnTimer, null, 0, 100);
			}
		}

		private static void OnTimer(object state)
		{
			EventHandler handler;
			lock (_lock)
			{
				_step = (_step + 1) % StepCount;
				handler = _iconUpdated;
			}
			if (handler != null)
				handler(null, EventArgs.Empty);
		}

		public override Size GetNodeSize(TreeNodeAdv node, NodePaintContext context)
		{
			return new Size(IconSize, IconSize);
		}

		public override void DrawNode(TreeNodeAdv node, NodePaintContext context)
		{
			if (!node.IsExpandingNow)
				return;
			Rectangle bounds = context.Bounds;
			Rectangle icon = new Rectangle(bounds.X + (bounds.Width - IconSize) / 2, bounds.Y + (bounds.Height - IconSize) / 2, IconSize - 1, IconSize - 1);
			context.Graphics.FillRectangle(SystemBrushes.Window, icon);
			using (Pen pen = new Pen(SystemColors.Highlight, 2f))
			{
				SmoothingMode mode = context.Graphics.SmoothingMode;
				context.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				context.Graphics.DrawArc(pen, Rectangle.Inflate(icon, -2, -2), _step * 360f / StepCount, 270f);
				context.Graphics.SmoothingMode = mode;
			}
		}
	}
}
