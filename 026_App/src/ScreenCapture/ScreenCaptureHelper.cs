/*
 * Wraps each capture path (window picker, the form's screen, region selection, image selection,
 * annotation painter) in one sequence: hide the calling form, run the capture or dialog, then
 * restore the form's window state and bring it forward. The hide call returns an opaque state that
 * the restore call needs, so they must run as a pair in that order, and a null form skips both.
 * The image-returning dialog methods give null when the dialog is not confirmed.
 */
using System.Drawing;
using System.Windows.Forms;
using g;
using i;
using n;
using GalroNix.Windows.Forms;
using WindowPicker;
// ReSharper disable HeapView.ClosureAllocation

namespace ScreenCapture
{
	/// <summary>
	/// 截图辅助方法。
	/// </summary>
	public static class ScreenCaptureHelper
	{
		#region Methods (7)

		public static Image FinderWindow(Form form)
		{
			object state = form.TryHideFormIfVisible();

			Image image = null;

			using (WindowPickerForm finder = new WindowPickerForm())
			{
				if (finder.ShowDialog() == DialogResult.OK &&
				    finder.CapturedImage != null)
					image = finder.CapturedImage;
			}

			form.RestoreWindowState(state);

			return image;
		}

		public static Image CaptureActiveScreen(Form form)
		{
			object state = form.TryHideFormIfVisible();

			Bitmap image = ScreenUtils.CaptureScreen(Screen.FromControl(form));

			form.RestoreWindowState(state);

			return image;
		}

		public static Image ScreenClip(Form form = null)
		{
			object state = form.TryHideFormIfVisible();

			Image image = null;

			using (ClipSelectionDialog screenClip = new ClipSelectionDialog())
			{
				if (screenClip.ShowDialog() == DialogResult.OK)
				{
					image = screenClip.Image;
				}
			}

			form.RestoreWindowState(state);

			return image;

		}

		private static object TryHideFormIfVisible(this Form form)
		{
			// A null form yields a null state, which RestoreWindowState never unboxes because it
			// also returns early on null.
			if (form == null) return null;

			FormWindowState state = form.WindowState;

			bool isVisible = true;

			if (isVisible)
			{
				ControlUtils.HideFormSync(form);
			}

			return state;
		}

		private static void RestoreWindowState(this Form form, object state)
		{
			if (form == null) return;

			// The state must be the boxed FormWindowState from TryHideFormIfVisible; any other
			// object throws on this cast.
			form.WindowState = (FormWindowState)state;
			form.BringToFront();
			form.Activate();
		}

		public static Image SelectImage(Form form)
		{
			object state = form.TryHideFormIfVisible();

			Image image = null;

			using (ImageSelectionDialog dialog = new ImageSelectionDialog())
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					image = dialog.Image;
				}
			}

			form.RestoreWindowState(state);

			return image;
		}

		public static void ShowAnnotationPainter(Form form)
		{
			object state = form.TryHideFormIfVisible();

			using (AnnotationPainter painter = new AnnotationPainter())
			{
				painter.ShowDialog();
			}

			form.RestoreWindowState(state);
		}

		#endregion
	}
}
