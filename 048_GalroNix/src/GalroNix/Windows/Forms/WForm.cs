/*
 * A Form whose AutoScaleMode and AutoScaleDimensions are hidden from designer serialization. The
 * new AutoScaleMode setter discards every value, the ShouldSerialize methods return false so the
 * designer writes neither property, and AutoScaleDimensions is shadowed by a plain auto-property.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WForm : Form
    {
        public WForm()
        {
            AutoScaleMode = AutoScaleMode.None;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new AutoScaleMode AutoScaleMode
        {
            get
            {
                return base.AutoScaleMode;
            }
            // Discards every value, so assignments through this type leave the base form's scale
            // mode unchanged.
            set
            {
                // ignore
                return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeAutoScaleMode()
        {
            return false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SizeF AutoScaleDimensions { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeAutoScaleDimensions()
        {
            return false;
        }
    }
}
