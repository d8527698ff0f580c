/*
 * Draws a borderless white form with a rectangle outlined just inside its client area, using
 * BorderWidth as the pen width and the stored border colour. Resizing and BorderWidth changes both
 * trigger a repaint, so the outline follows the form's current size. The other four colours are
 * only stored and returned; this painting code does not read them.
 */
using System;
using GalroNix.Windows.Forms.Metro;
using GalroNix.Drawing;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;

namespace Borders{
	public partial class BorderedForm : System.Windows.Forms.Form{
		#region Private Fields
		private int borderWidth;
		private Color shadowColor;
		private Color highlightColor;
		private Color borderColor;
		private Color fillColor;
		private Color accentColor;
		#endregion

		#region Constructors
		public BorderedForm(){
			borderWidth = 1;
			this.DoubleBuffered = true;
			this.BackColor = Color.White;
			this.FormBorderStyle = FormBorderStyle.None;
			// Attaches a FormBorderHelper bound to this form, then assigns it a PaddingF of 2
			// through the IBorderHelper interface.
			this.ez = new __nb97d57e872d1d7960f08a39d.FormBorderHelper(this);
			((__n8d0d8399378ec7b116d0da2c.IBorderHelper)this.ez).__n67d6963af14da20dadf51efd = new PaddingF(2f);
		}
		#endregion

		#region Added Non-Client Frame
		protected override void OnSizeChanged(EventArgs e){
			base.OnSizeChanged(e);
			// Repaints on every resize because the outline is drawn against the current
			// ClientRectangle.
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e){
			base.OnPaint(e);			
			// The pen takes its colour from GetBorderColor and its width from BorderWidth; with
			// the default width of 1 the outline covers the outermost pixels of the client area.
			using (Pen p = new Pen(GetBorderColor())){
				p.Width = BorderWidth;
				e.Graphics.DrawRectangle(p, ClientRectangle);
			}
		}		

		/// <summary>
		/// Define the width of the frame that is drawn around the form.
		/// </summary>
		[DefaultValue(1)]
		public int BorderWidth{
			get{
				return borderWidth;
			}
			set{
				// Skips the repaint when the width is unchanged.
				if (borderWidth == value){
					return;
				}
				borderWidth = value;
				this.Invalidate();
			}
		}

		public Color GetShadowColor(){
			return shadowColor;
		}

		/// <summary>
		/// These colour setters only store the value and request no repaint; only the border colour
		/// affects drawing, on the next paint.
		/// </summary>
		public void SetShadowColor(Color value){
			shadowColor = value;
		}

		public Color GetHighlightColor(){
			return highlightColor;
		}

		public void SetHighlightColor(Color value){
			highlightColor = value;
		}

		public Color GetBorderColor(){
			return borderColor;
		}

		public void SetBorderColor(Color value){
			borderColor = value;
		}

		public Color GetFillColor(){
			return fillColor;
		}

		public void SetFillColor(Color value){
			fillColor = value;
		}

		public Color GetAccentColor(){
			return accentColor;
		}

		public void SetAccentColor(Color value){
			accentColor = value;
		}
		#endregion
	}
}
