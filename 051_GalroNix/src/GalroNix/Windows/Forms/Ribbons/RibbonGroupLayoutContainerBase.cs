/*
 * Control that hosts ribbon elements and can freeze repainting. While its Transactor is active,
 * OnPaint skips DoPaint and both Invalidate overloads do nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms.Ribbons {
	public class RibbonGroupLayoutContainerBase: VisualElementContainerControl, IRibbonGroupLayoutContainer, IElementCanvas {
		private Transactor updateSuspender = new Transactor();

		public virtual RibbonMouseSensor Sensor {
			get {
				return null;
				}
			}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			if(updateSuspender.IsActive) {
				return;
				}
			DoPaint(e);
			}

		protected virtual void DoPaint(PaintEventArgs e) {}

		public void InvalidateLayout(RibbonElement item) {
			// The item is ignored; any element change triggers a full layout pass.
			PerformLayout();
			}

		public Transactor UpdateSuspender {
			get {
				return updateSuspender;
				}
			}

		public void SuspendAll() {
			updateSuspender.Begin();
			// Sensor must be non-null here. The base returns null, so this relies on a subclass
			// override.
			Sensor.Suspend();
			SuspendLayout();
			RuntimeUtils.LockWindowUpdate(this);
			}

		public void ResumeAll() {
			// Undoes SuspendAll in reverse order, then lays out once the transaction has ended.
			RuntimeUtils.UnlockWindowUpdate(this);
			ResumeLayout();
			Sensor.Resume();
			updateSuspender.End();
			PerformLayout();
			}

		void IElementCanvas.Invalidate(Rectangle bounds) {
			Invalidate(bounds);
			}

		void IElementCanvas.Invalidate() {
			Invalidate();
			}

		public new void Invalidate(Rectangle bounds) {
			if(updateSuspender.IsActive) {
				return;
				}
			base.Invalidate(bounds);
			}

		public new void Invalidate() {
			if (updateSuspender.IsActive) {
				return;
			}
			base.Invalidate();
		}
	}
}
