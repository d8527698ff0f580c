/*
 * Base for compact ribbon caption buttons that track the form hosting their owning ribbon. An
 * owner change and the owner's ParentFormChanged both recompute ParentForm through FindForm, and a
 * real change is passed to OnParentFormChanged for subclasses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Ribbons {
	public class RibbonFormControlButtonBase: RibbonButton {
		private Form m_ParentForm;

		public RibbonFormControlButtonBase() {
			MinSizeMode = RibbonElementSizeMode.Compact;
			// The size is fixed at compact. The image comes from StandardSmallImage, which
			// subclasses override.
			SetSizeMode(RibbonElementSizeMode.Compact);
		}

		protected override Image GetDefaultSmallImage() {
			return StandardSmallImage;
		}

		protected virtual Image StandardSmallImage {
			get {
				return null;
			}
		}

		internal override void SetOwner(Ribbon owner) {
			if(null != Owner) {
				Owner.ParentFormChanged -= Owner_ParentFormChanged;
			}
			base.SetOwner(owner);
			if(null != Owner) {
				Owner.ParentFormChanged += Owner_ParentFormChanged;
			}
			// This also runs when the owner is null, which clears ParentForm.
			UpdateParentForm();
		}

		void Owner_ParentFormChanged(object sender,EventArgs e) {
			UpdateParentForm();
		}

		void UpdateParentForm() {
			if(null == Owner) {
				ParentForm = null;
				return;
			}
			ParentForm = Owner.FindForm();
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
		public Form ParentForm {
			get {
				return m_ParentForm;
			}
			set {
				// Assigning the same form again raises no change notification.
				if(m_ParentForm == value) {
					return;
				}
				Form oldValue = m_ParentForm;
				m_ParentForm = value;
				OnParentFormChanged(oldValue,value);
			}
		}

		protected override Rectangle OnGetImageBounds(RibbonElementSizeMode sMode,Rectangle bounds) {
			Size size = GetSmallImageSize();
			// Centers an image of the small-image size in the given bounds, whatever the size
			// mode.
			return bounds.GetBounds(size,ContentAlignment.MiddleCenter);
		}

		protected virtual void OnParentFormChanged(Form oldParentForm,Form newParentForm) {}
		}
	}
