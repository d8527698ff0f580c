/*
 * Draws a ribbon-style button with the image centred at the top and the text centred below it.
 * OnPaint runs three passes in a fixed order: background, then image and text, then border, so the
 * border is painted over the content. The background and border passes both call the renderer from
 * DefaultObject<RibbonButtonRenderer>.Default with the state from GetButtonElementState. The Image
 * and TextImageRelation setters call Invalidate only when the value changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Renders.Office2010;

namespace GalroNix.Windows.Forms
{
    public class OfficeButton : ButtonElement
    {
        public ButtonElementState ButtonElementState
        {
            get { return _buttonState;}
            set { _buttonState = value;}
        }

        private ButtonElementState _buttonState = ButtonElementState.Normal;
        /// <summary>
        /// Pixel gap above the image, and again between the image and the text.
        /// </summary>
        private int DEF_PADDING = 10;
        private Image m_Image;
        private TextImageRelation m_TextImageRelation = TextImageRelation.ImageAboveText;

        public OfficeButton()
        { }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            PaintButtonBackground(pevent);
            PaintImageAndText(pevent);
            PaintButtonBorder(pevent);
        }

        #region Property

        [DefaultValue(null)]
        public Image Image
        {
            get { return m_Image; }
            set
            {
                // Assigning the same reference skips the needless repaint.
                if (m_Image == value)
                    return;
                m_Image = value;
                Invalidate();
            }
        }

        #endregion Property

        #region Paint

        private void PaintImageAndText(PaintEventArgs e)
        {
            Rectangle textRect = GetTextRectangle(e.Graphics);
            Rectangle imageRect = Rectangle.Empty;
            Rectangle contentRect = this.ClientRectangle;

            // With no image, imageRect stays Rectangle.Empty, so its height adds nothing to the
            // text position below.
            if (Image != null)
            {
                imageRect = new Rectangle(Point.Empty, Image.Size);
                e.Graphics.DrawImageUnscaled(Image, new Point((Width - imageRect.Width) / 2, DEF_PADDING));
            }
            // With Width 100 and a 32x32 image, the image is drawn at (34, 10) and the text at y =
            // 32 + 2 * 10 = 52. Without an image, the text starts at y = 20.
            e.Graphics.DrawString(Text, Font, Brushes.Black, new Point((Width - textRect.Width) / 2, imageRect.Height + 2 * DEF_PADDING));
        }

        private Rectangle GetTextRectangle(Graphics graphics)
        {
            // The code uses only the width of this measured size, to centre the text horizontally.
            Size size = TextRenderer.MeasureText(graphics, Text, Font, Size.Empty, TextFormatFlags.WordBreak);
            return new Rectangle(Point.Empty, size);
        }

        private void PaintButtonBackground(PaintEventArgs e)
        {
            ButtonElementState buttonState = GetButtonElementState();

            DefaultObject<RibbonButtonRenderer>.Default.PaintButtonBackground(e.Graphics, buttonState, ClientRectangle);
        }

        private void PaintButtonBorder(PaintEventArgs e)
        {
            PaintButtonBorder(e, GetButtonElementState());
        }

        private void PaintButtonBorder(PaintEventArgs e, ButtonElementState buttonState)
        {
            // Unlike the background pass, this overload passes the whole PaintEventArgs to the
            // renderer.
            DefaultObject<RibbonButtonRenderer>.Default.PaintButtonBorder(e, buttonState, ClientRectangle);
        }

        /// <summary>
        /// Returns the inherited State value, which both renderer passes receive.
        /// </summary>
        protected ButtonElementState GetButtonElementState()
        {
            return State;
        }

        #endregion Paint

        #region Property
        [DefaultValue(TextImageRelation.ImageAboveText)]
        public TextImageRelation TextImageRelation
        {
            get { return m_TextImageRelation; }
            set
            {
                if (m_TextImageRelation == value)
                    return;
                m_TextImageRelation = value;
                Invalidate();
            }
        }

        #endregion Property
    }
}
