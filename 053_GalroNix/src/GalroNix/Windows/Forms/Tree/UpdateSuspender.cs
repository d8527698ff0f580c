using System;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Counts nested suspensions: the begin action runs when the first one starts and the end
	/// action when the last one ends.
	/// </summary>
	public class UpdateSuspender
	{
		private int _depth;
		private Action _onBegin;
		private Action _onEnd;

		public void SetOnBegin(Action action)
		{
			_onBegin = action;
		}

		public void SetOnEnd(Action action)
		{
			_onEnd = action;
		}

		/// <summary>
		/// Disposing the handle ends this suspension; a second Dispose does nothing.
		/// </summary>
		public IDisposable Begin()
		{
			_depth++;
			if (_depth == 1 && _onBegin != null)
				_onBegin();
			return new Handle(this);
		}

		public void End()
		{
			if (_depth == 0)
				return;
			_depth--;
			if (_depth == 0 && _onEnd != null)
				_onEnd();
		}

		private class Handle : IDisposable
		{
			private UpdateSuspender _owner;

			public Handle(UpdateSuspender owner)
			{
				_owner = owner;
			}

			public void Dispose()
			{
				if (_owner == null)
					return;
				_owner.End();
				_owner = null;
			}
		}
	}
}
