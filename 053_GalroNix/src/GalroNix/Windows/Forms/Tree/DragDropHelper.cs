using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	public static class DragDropHelper
	{
		/// <summary>
		/// Runs a drag from owner showing the feedback's cursor instead of the default ones.
		/// </summary>
		public static DragDropEffects DoDragDrop(DragFeedback feedback, Control owner, object data, DragDropEffects effects)
		{
			GiveFeedbackEventHandler handler = delegate(object sender, GiveFeedbackEventArgs e)
			{
				e.UseDefaultCursors = false;
				Cursor.Current = e.Effect == DragDropEffects.None ? Cursors.No : feedback.GetCursor();
			};
			owner.GiveFeedback += handler;
			try
			{
				return owner.DoDragDrop(data, effects);
			}
			finally
			{
				owner.GiveFeedback -= handler;
			}
		}
	}
}
