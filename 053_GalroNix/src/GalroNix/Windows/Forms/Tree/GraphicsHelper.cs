using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms.Tree
{
	public static class GraphicsHelper
	{
		/// <summary>
		/// Disposing the result puts back the transform, clip and other state saved here.
		/// </summary>
		public static IDisposable SaveState(Graphics graphics)
		{
			return new StateRestorer(graphics, graphics.Save());
		}

		/// <summary>
		/// Narrows the clip to bounds until the result is disposed.
		/// </summary>
		public static IDisposable ClipTo(Graphics graphics, Rectangle bounds)
		{
			GraphicsState state = graphics.Save();
			graphics.SetClip(bounds, CombineMode.Intersect);
			return new StateRestorer(graphics, state);
		}

		private class StateRestorer : IDisposable
		{
			private Graphics _graphics;
			private GraphicsState _state;

			public StateRestorer(Graphics graphics, GraphicsState state)
			{
				_graphics = graphics;
				_state = state;
			}

			public void Dispose()
			{
				if (_graphics == null)
					return;
				_graphics.Restore(_state);
				_graphics = null;
			}
		}
	}
}
