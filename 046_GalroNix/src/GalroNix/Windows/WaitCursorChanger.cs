using System;
using System.Windows.Forms;

namespace GalroNix.Windows
{
	/// <summary>
	/// Shows the wait cursor, on the owner control too, until disposed; then puts the previous
	/// cursors back.
	/// </summary>
	public class WaitCursorChanger : IDisposable
	{
		private readonly Control control;
		private readonly Cursor controlCursor;
		private readonly object previous;

		public WaitCursorChanger(object owner)
		{
			control = owner as Control;
			if (control != null)
			{
				controlCursor = control.Cursor;
				control.Cursor = Cursors.WaitCursor;
			}
			previous = CursorService.SetWaitCursor(owner);
		}

		public void Dispose()
		{
			CursorService.SetCursor(null, previous);
			if (control != null && !control.IsDisposed)
				control.Cursor = controlCursor;
		}
	}
}
