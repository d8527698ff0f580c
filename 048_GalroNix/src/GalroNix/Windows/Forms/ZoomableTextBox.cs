/*
 * Multiline text box that zooms its font with Ctrl plus the mouse wheel. ZoomFactor is a
 * percentage applied to BaseFont. Each change rebuilds Font through UpdateFont and then raises
 * ZoomFactorChanged. Ctrl+A select-all is switched on by default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms {
	public class ZoomableTextBox : WMemoTextBox {

		public ZoomableTextBox() {
			this.EnabledSelectAllShortcut = true;
		}

		protected override void OnMouseWheel(MouseEventArgs e) {
			base.OnMouseWheel(e);
			// The comparison is exact, so Ctrl combined with Shift or Alt does not zoom.
			if (ModifierKeys == Keys.Control) {
				// Each 120-unit wheel notch changes the zoom by 25 points. Example: from 100, one
				// notch up gives 125 and one down gives 75. The multiplication happens before the
				// integer division, so a 60-unit delta gives 12.
				int zoomFactor = ZoomFactor + 25 * e.Delta / 120;
				// Results of 0 or below are dropped, so the zoom stays positive.
				if (zoomFactor > 0) {
					ZoomFactor = zoomFactor;
				}
			}
		}

		#region Public events

		public event EventHandler ZoomFactorChanged;

		protected void RaiseZoomFactorChanged() {
			this.OnZoomFactorChanged(EventArgs.Empty);
		}

		protected virtual void OnZoomFactorChanged(EventArgs e) {
			if(ZoomFactorChanged != null) {
				ZoomFactorChanged(this, e);
			}
		}

		#endregion

		[Bindable(true)]
		[DefaultValue(100)]
		public int ZoomFactor {
			get {
				return m_ZoomFactor;
			}
			set {
				if(m_ZoomFactor == value) {
					return;
				}
				m_ZoomFactor = value;
				// The font is rebuilt before the event is raised, so handlers already see the new
				// Font.
				UpdateFont();
				RaiseZoomFactorChanged();
			}
		}
		int m_ZoomFactor = 100;

		[DefaultValue(null)]
		public Font BaseFont {
			get {
				return m_BaseFont;
			}
			set {
				if(m_BaseFont == value) {
					return;
				}
				m_BaseFont = value;
				UpdateFont();
			}
		}
		Font m_BaseFont = SystemFonts.DefaultFont;

		private void UpdateFont() {
			// Only the base font's family and size carry over, not its style. Example: a 9 pt base
			// font at zoom 150 becomes 13.5 pt.
			this.Font = new Font(BaseFont.FontFamily, BaseFont.Size * ZoomFactor / 100.0f);
		}
	}
}
