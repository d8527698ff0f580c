/*
 * Text boxes with a hint label. The label and its focus behavior are held by a HintControlExtender
 * created in the constructor, and every hint property forwards to it. WMemoTextBox fixes Multiline
 * on and hides it from the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms {
	public class WHintTextBox : WTextBox {
		#region 属性

		private HintControlExtender hintExtender;

		public WHintTextBox() {
			// The extender is created during construction, so the hint properties below are usable
			// as soon as the object exists.
			hintExtender = new HintControlExtender(this);
		}

		[DefaultValue("")]
		public string HintText {
			get {
				return this.labelHint.Text;
			}
			set {
				this.labelHint.Text = value;
			}
		}

		[DefaultValue(true)]
		public bool HideHintOnGotFocus {
			get {
				return this.hintExtender.HideHintOnGotFocus;
			}
			set {
				this.hintExtender.HideHintOnGotFocus = value;
			}
		}

		[DefaultValue((String)null)]
		public Image HintImage {
			get {
				return this.labelHint.Image;
			}
			set {
				this.labelHint.Image = value;
			}
		}

		/// <summary>
		/// Every hint property reads the label through this accessor, so they all act on the
		/// extender's label.
		/// </summary>
		private Label labelHint {
			get {
				return this.hintExtender.LabelHint;
			}
		}

		public Label LabelHint {
			get {
				return this.labelHint;
			}
		}

		#endregion
	}

	public class WMemoTextBox : WHintTextBox {
		/// <summary>
		/// Hidden from serialization and the property grid; the constructor sets Multiline, so
		/// designer code never stores it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override bool Multiline {
			get {
				return base.Multiline;
			}
			set {
				base.Multiline = value;
			}
		}

		public WMemoTextBox() {
			this.Multiline = true;
		}
	}
}
