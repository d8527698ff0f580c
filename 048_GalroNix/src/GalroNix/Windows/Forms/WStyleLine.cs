using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// 水平分格线控件。线段左右均具有渐变颜色效果
	/// </summary>
	public class WStyleLine : PenLine
	{
		/// <summary>
		/// Fixed appearance: transparent background, dash-dot style, sky-blue colour and an angle
		/// of 90.
		/// </summary>
		public WStyleLine()
		{
			base.Angle = 90;			
			base.BackColor = Color.Transparent;
            base.DashStyle = DashStyle.DashDot;
            base.LineColor = Color.SkyBlue;
		}
        /// <summary>
        /// Gets the back color.
        /// </summary>
        /// <value>The color of the back.</value>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor
        {
            // These new get-only members hide the setters in the designer and in code typed as
            // WStyleLine. Code holding a PenLine reference still reaches the base setters.
            get { return base.BackColor; }
        }
        /// <summary>
        /// Gets the color of the line.
        /// </summary>
        /// <value>The color of the line.</value>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color LineColor
        {
            get { return base.LineColor; }
        }
        /// <summary>
        /// Gets the line style.
        /// </summary>
        /// <value>The line style.</value>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DashStyle DashStyle
        {
            get { return base.DashStyle; }
        }

        /// <summary>
        /// Gets the angle.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int Angle
        {
            get
            {
                return base.Angle;
            }            
        }

	}    
}
