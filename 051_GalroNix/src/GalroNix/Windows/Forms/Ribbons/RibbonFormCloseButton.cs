/*
 * Ribbon caption button that closes its parent form. It uses cell [0,0] of a close-glyph image
 * grid as its icon and shows only when the form has a control box or no border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing.Imaging;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace GalroNix.Windows.Forms.Ribbons {
	public class RibbonFormCloseButton: RibbonFormControlButton {
		private static ImageGrid imageGrid = new ImageGrid(Resources.Office2007_FrameCaptionClose17,new Size(1,5));
		static Image standardSmallImage;

		protected override Image StandardSmallImage {
			get {
				// The cell is taken once and shared by all instances, because the field is static.
				if(standardSmallImage == null) {
					standardSmallImage = imageGrid[0,0];
					}
				return standardSmallImage;
				}
			}

		public RibbonFormCloseButton() {
			ToolTipTitle = "Close";
			}

		public override string GetToolTipDescription() {
			return "Close the Window";
			}

		protected override void UpdateState() {
			base.UpdateState();
			if(NeedControlBox) {
				Visible = ParentForm.ControlBox || ParentForm.FormBorderStyle == FormBorderStyle.None;
				}
			}

		protected override void OnClick(EventArgs e) {
			base.OnClick(e);
			// With no parent form, a click does nothing beyond the base handling.
			if(null == ParentForm) {
				return;
				}
			ParentForm.Close();
			}
		}
}
