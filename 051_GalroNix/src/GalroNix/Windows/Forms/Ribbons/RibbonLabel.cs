/*
 * Measures and draws a single-line ribbon text item whose width LabelWidth can fix. MeasureSize
 * takes the size from the text, or from LabelWidth and a default height when the text is empty,
 * and stores it as the last measured size. OnPaint draws the item background first, then the text
 * inset by the horizontal spacing and the vertical item margins.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.Design;
using GalroNix.Windows.Forms.Ribbons.Design;
using System.ComponentModel.Design;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonLabel : RibbonItem
    {
        private const int spacing = 3;
        private Int32 _labelWidth;

        /// <summary>
        /// This height applies only when the text is empty: 16 plus the vertical item margin when
        /// the label has an owner, otherwise a flat 20.
        /// </summary>
        protected virtual int MeasureHeight()
        {
            if (Owner != null)
            {
                return 16 + ItemMargin.Vertical;
            }
            return 20;
        }

        public override Size MeasureSize(Object sender, RibbonElementMeasureSizeEventArgs e)
        {                                   
            // Hidden labels take no space at run time, but they are still measured in design mode.
            if (!Visible && (Site == null || !Site.DesignMode)) {
                return new Size(0,0);
            }
            Font font = FontToUse;
            Size size = new Size();

            if(String.IsNullOrEmpty(this.Text)) {	
                size.Width = _labelWidth;
				size.Height = this.MeasureHeight();
			}	else {
				size = StringVisualUtils.MeasureText(e.Graphics, Text, font);

				// A positive LabelWidth replaces the measured text width; otherwise 3 pixels are
				// added on each side, so text 40 wide becomes 46.
				if (_labelWidth > 0)
				{	
					size.Width = _labelWidth;
				} else {
				    size.Width += 2 * spacing;
				}
			}
            SetLastMeasuredSize(size);
            return LastMeasuredSize;
        }

        public override void OnPaint(Object sender, RibbonElementPaintEventArgs e)
        {
            if (Owner == null) return;
            Renderer.OnRenderRibbonItem(new RibbonItemRenderEventArgs(Owner, e.Graphics, this.Bounds, this));
            StringFormat format = new StringFormat();
            format.Alignment = TextAlignment;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.None;
            // NoWrap keeps the text on one line; the text rectangle is the bounds minus 3 pixels
            // on each side and minus the item margins at top and bottom.
            format.FormatFlags |= StringFormatFlags.NoWrap;
            Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, this.Bounds, this,
                Rectangle.FromLTRB(Bounds.Left + spacing, Bounds.Top + ItemMargin.Top, Bounds.Right - spacing, Bounds.Bottom - ItemMargin.Bottom), 
                Text, format)); 
        }

		public override void SetBounds(Rectangle bounds) 
		{
			base.SetBounds(bounds);
		}

        [DefaultValue(0)]
        [Description("Sets the width of the label portion of the control")]
		public Int32 LabelWidth {
			get {
				return _labelWidth;
			}
			set {
				_labelWidth = value;
                // A new width changes the measured size, so the owner is told its regions changed.
                NotifyOwnerRegionsChanged();
			}
		}
    }
}
