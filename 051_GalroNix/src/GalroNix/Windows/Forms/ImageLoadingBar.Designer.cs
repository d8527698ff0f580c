using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class ImageLoadingBar : WPictureBox
    {
        private Image defaultImage;
        public ImageLoadingBar()
        {
            wPictureBox1.BackColor = Color.Transparent;
            this.defaultImage = Ribbons.Properties.Resources.loading2;
            this.wPictureBox1.Name = "wPictureBox1";
            this.wPictureBox1.Size = new System.Drawing.Size(256, 20);
            this.wPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.wPictureBox1.TabIndex = 3;
            this.wPictureBox1.TabStop = false;
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            if (!this.DesignMode)
            {
                if (this.Image == null)
                {
                   this.Image = defaultImage;
                }
              
            }
            else
            {
                if (this.Image == null)
                {
                    pe.Graphics.Clear(Color.Green);
                }
            }
            base.OnPaint(pe);

        }

        private ImageLoadingBar wPictureBox1 { get { return this; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
    }
}
