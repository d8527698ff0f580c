/*
 * Extends PictureBox so its image can be drawn through a PaddingImageVisual with a stretch
 * padding, and so animation can be switched on and off. With all-zero padding, painting is left
 * entirely to PictureBox. Otherwise OnPaint prepares the background and then hands the image and
 * client rectangle to the visual.
 */
namespace GalroNix.Windows.Forms {
	using System.Windows.Forms;
	using System;
	using GalroNix.Drawing.Colors;
	using GalroNix.Windows.Visual;
	using GalroNix.Framework.Reflection;
	using System.ComponentModel;

	public class WPictureBox : PictureBox {
		#region StretchPadding

		public PaddingImageVisual Visual = new PaddingImageVisual();

		public Padding StretchPadding {
			get { return this.Visual.Padding; }
			set { this.Visual.Padding = value; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeStretchPadding() {
			// Padding.All is -1 when the sides differ, so Padding(0,0,5,0) is still serialized;
			// only an all-zero padding is skipped.
			return !(this.StretchPadding.All == 0);
		}

		#endregion

		#region Transparent background

		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			// The padded drawing depends on ClientRectangle, so a resize repaints the whole
			// control.
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs pe) {
			if (this.Visual.Padding.All == 0) {
				base.OnPaint(pe);
				return;
			}
			// With a transparent BackColor the base paint runs first; any other color is filled
			// with Clear before the visual draws over it.
			if (ColorUtility.IsEqual(this.BackColor, System.Drawing.Color.Transparent)) {
				base.OnPaint(pe);
			} else {
				pe.Graphics.Clear(this.BackColor);
			}
			Visual.Paint(pe.Graphics, this.ClientRectangle, this.Image);
		}

		#endregion

		#region IsActive

		private bool m_IsActive = true;

		/// <summary>
		/// Gets/sets whether animation is active
		/// </summary>
		[DefaultValue(true)]
		public bool IsActive {
			get { return m_IsActive; }
			set {
				// Start or stop runs only when the value actually changes.
				if (m_IsActive == value) return;
				m_IsActive = value;

				if (this.IsActive) StartAnimation(); else StopAnimation();
			}
		}

		public void StartAnimation() {
			// Passes the name Animate and the PictureBox type to the reflection helper, since that
			// method is not public.
			ReflectionUtility.InvokePrivateEmptyTypeMethod(this, typeof(PictureBox), "Animate");
		}

		public void StopAnimation() {
			ReflectionUtility.InvokePrivateEmptyTypeMethod(this, typeof(PictureBox), "StopAnimate");
		}

		#endregion
	}
}
