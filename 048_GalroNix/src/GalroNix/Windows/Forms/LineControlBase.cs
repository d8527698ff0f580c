/*
 * Base for line controls whose thickness is fixed by RealLineWidth. OnResize forces the cross
 * dimension to that width, and Orientation swaps the control's long side and sets Angle. OnPaint
 * draws nothing, so subclasses supply the drawing. Text, colors, font and background image are
 * hidden from the property grid but still work from code.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms {
	public class LineControlBase : CustomControlBase {
		/// <summary>
		/// Backing delegate for OrientationChanged; the event accessors add and remove handlers
		/// with Delegate.Combine and Delegate.Remove.
		/// </summary>
		private EventHandler orientationChanged_;
		private bool blend_;
		private int angle_;
		private Orientation orientation_;

		public LineControlBase() {
			orientation_ = Orientation.Horizontal;
			blend_ = false;
			// 90 matches the Horizontal default; every Orientation assignment resets Angle to 90
			// or 0.
			angle_ = 90;
		}

		// 属性
		[DefaultValue(Orientation.Horizontal)]
		[Description("")]
		public Orientation Orientation {
			get { return (orientation_); }
			set {
				// The field is stored before any size change because setting Width or Height
				// re-enters OnResize, which reads orientation_.
				orientation_ = value;
				if (orientation_ == Orientation.Horizontal) {
					// Example: a vertical 3x100 line first becomes 100x100, then OnResize clamps
					// the height to RealLineWidth, giving 100x3.
					this.Width = this.Height;
					this.Angle = 90;
				}
				else {
					this.Height = this.Width;
					this.Angle = 0;
				}
				// Passing null is fine because the override below never reads its argument.
				this.OnResize(null);
				if (orientationChanged_ != null) {
					orientationChanged_(this, new EventArgs());
				}
			}
		}

		[Browsable(false)]
		[Description("")]
		public int Angle {
			// Setting Angle only stores the value and repaints.
			get { return (angle_); }
			set {
				angle_ = value;
				this.Invalidate();
			}
		}

		// 事件
		public event EventHandler OrientationChanged {
			add { orientationChanged_ = (EventHandler)System.Delegate.Combine(orientationChanged_, value); }
			remove { orientationChanged_ = (EventHandler)System.Delegate.Remove(orientationChanged_, value); }
		}

		// 刷新事件
		protected override void OnPaint(PaintEventArgs e) {
		}

		/// <summary>
		/// The override does not call base; it only pins the thickness and repaints. Example: with
		/// RealLineWidth 3, a horizontal control always ends up 3 px high whatever height is
		/// requested.
		/// </summary>
		protected override void OnResize(EventArgs e) {
			if (orientation_ == Orientation.Horizontal) {
				this.Height = this.RealLineWidth;
			}
			else {
				this.Width = this.RealLineWidth;
			}
			this.Invalidate();
		}

		protected virtual int RealLineWidth {
			// Subclasses override this to reserve more room than a 1 px line.
			get { return (1); }
		}

		// 屏蔽属性
		[Browsable(false)]
		public override string Text {
			get {
				return base.Text;
			}
			set {
				base.Text = value;
			}
		}

		[Browsable(false)]
		public override Color BackColor {
			get {
				return base.BackColor;
			}
			set {
				base.BackColor = value;
			}
		}

		[Browsable(false)]
		public override Color ForeColor {
			get {
				return base.ForeColor;
			}
			set {
				base.ForeColor = value;
			}
		}

		[Browsable(false)]
		public override Font Font {
			get {
				return base.Font;
			}
			set {
				base.Font = value;
			}
		}

		[Browsable(false)]
		public override Image BackgroundImage {
			get {
				return base.BackgroundImage;
			}
			set {
				base.BackgroundImage = value;
			}
		}
	}
}
