/*
 * Caption button that shows or hides itself by running UpdateState again whenever its ribbon's
 * border mode changes, its parent form's style changes, or the parent form is replaced.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Drawing.Imaging;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Ribbons {
	public class RibbonFormControlButton: RibbonFormControlButtonBase {
		internal override void SetOwner(Ribbon owner) {
			// Detaches from the previous owner before switching, so a reassigned button stops
			// reacting to the old ribbon.
			if(null != Owner) {
				Owner.ActualBorderModeChanged -= Owner_ActualBorderModeChanged;
			}
			base.SetOwner(owner);
			if(null != Owner) {
				Owner.ActualBorderModeChanged += Owner_ActualBorderModeChanged;
			}
		}

		void Owner_ActualBorderModeChanged(object sender,EventArgs e) {
			UpdateState();
		}

		protected override void OnParentFormChanged(Form oldParentForm,Form newParentForm) {
			base.OnParentFormChanged(oldParentForm,newParentForm);
			if(null != oldParentForm) {
				oldParentForm.StyleChanged -= ParentForm_StyleChanged;
			}
			if(null != newParentForm) {
				newParentForm.StyleChanged += ParentForm_StyleChanged;
			}
			UpdateState();
		}

		void ParentForm_StyleChanged(object sender,EventArgs e) {
			UpdateState();
		}

		protected virtual void UpdateState() {
			// The base behaviour only hides the button. Subclasses call this first and then decide
			// visibility when a control box is needed.
			if(!NeedControlBox) {
				Visible = false;
				return;
			}
		}

		protected bool NeedControlBox {
			get {
				if(null == ParentForm) {
					return false;
				}
				if(null != Owner) {
					// Glass mode, and custom-drawn mode on a form that has a border, return false,
					// so the button hides. With no owner, any parent form counts as needing the
					// button.
					if(Owner.ActualBorderMode == RibbonWindowMode.NonClientAreaGlass) {
						return false;
					}
					if(Owner.ActualBorderMode == RibbonWindowMode.NonClientAreaCustomDrawn && ParentForm.FormBorderStyle != FormBorderStyle.None) {
						return false;
					}
				}
				return true;
			}
		}
	}
}
