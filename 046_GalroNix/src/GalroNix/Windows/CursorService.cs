/*
 * Swaps the current Windows Forms cursor, mostly to the wait cursor, and hands back the previous
 * cursor so callers can restore it.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows
{
	public static class CursorService
	{
		public static IDisposable BeginWait(object owner)
		{
			return new WaitCursorChanger(owner);
		}

		public static object SetWaitCursor(object owner)
		{
			return SetCursor(owner, Cursors.WaitCursor);
		}

		public static object SetCursor(object owner, object cursor)
		{
			object c = Cursor.Current;
			Cursor.Current = cursor as Cursor;
			return c;
		}
	}
}
