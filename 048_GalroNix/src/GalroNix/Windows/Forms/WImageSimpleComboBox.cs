/*
 * Owner-draws each combo box item as an optional image followed by its text. ImageGetter supplies
 * the image for an item. DropDownTextGetter, when set, supplies the text; otherwise
 * ComboBoxUtils.GetText resolves it from DisplayMember or ToString. The constructor sets DrawMode
 * so that OnDrawItem paints the items.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    public class WImageSimpleComboBox : WComboBox
    {
        public Func<object, Image> ImageGetter;
        public Func<object, string> DropDownTextGetter;

        public WImageSimpleComboBox() : base()
        {
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }

        /// <summary>
        /// OwnerDrawイベント
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs ea)
        {
            ea.DrawBackground();
            ea.DrawFocusRectangle();

            // Index is -1 when there is no item to paint, so only the background and focus
            // rectangle are drawn.
            if (ea.Index != -1)
            {
                object o = this.Items[ea.Index];

                Image img = (this.ImageGetter != null) ? ImageGetter(o) : null;
                string text = "";

                if (this.DropDownTextGetter != null)
                {
                    text = this.DropDownTextGetter(o);
                }
                else
                {
                    text = ComboBoxUtils.GetText(this, o);
                }

                if(img != null)
                {
                    ea.Graphics.DrawImage(img, ea.Bounds.Left, ea.Bounds.Top);
                    // The text starts where the image ends: with Bounds.Left 2 and a 16-pixel-wide
                    // image, it is drawn at x 18.
                    ea.Graphics.DrawString( text, ea.Font, new SolidBrush(ea.ForeColor), ea.Bounds.Left + img.Width, ea.Bounds.Top );
                }
                else
                {
                    ea.Graphics.DrawString( text, ea.Font, new SolidBrush(ea.ForeColor), ea.Bounds.Left, ea.Bounds.Top );
                }
            }

            base.OnDrawItem(ea);
        }

    }
}
