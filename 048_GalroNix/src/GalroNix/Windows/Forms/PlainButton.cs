/*
 * Draws a button without chrome: an optional image and text, stacked (image above text) or side by
 * side (image before text), centred in the padded client area. Each paint of those two layouts
 * stores the content rectangle in lastContentBounds. ContentClickOnly uses that rectangle to limit
 * clicks and hover to the content. State combines IsMouseOver with the live left mouse button and
 * is passed to BackgroundRenderer. Without a renderer, a translucent fore-colour fill marks hover
 * on clickable buttons.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 朴素按钮（无按钮外观）
    /// </summary>
    public class PlainButton : CustomControlBase
    {
        public PlainButton()
        {
        }
        /// <summary>
        /// Computed on every read. It is Normal when not hovered and Pressed while exactly the left
        /// button is down. Left plus another button fails the equality test and gives Hot.
        /// </summary>
        public ButtonElementState State
        {
            get
            {
                if (!this.IsMouseOver) return ButtonElementState.Normal;
                if (Control.MouseButtons == MouseButtons.Left)
                {
                    return ButtonElementState.Pressed;
                }
                else
                {
                    return ButtonElementState.Hot;
                }
            }
        }

        /// <summary>
        /// Optional; when it is null, DoPaintBackground falls back to its own hover fill. Setting
        /// this field does not repaint.
        /// </summary>
        public IButtonBackgroundRenderer BackgroundRenderer;

        /// <summary>
        /// This is Rectangle.Empty until the first paint. With ContentClickOnly on, no click or
        /// hover registers until then.
        /// </summary>
        private Rectangle lastContentBounds;

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Content sits inside the client area minus Padding. contentWidth is the wrap width
            // passed to MeasureString.
            Rectangle contentBounds = this.ClientRectangle;
            contentBounds = PaddingUtils.GetInnerBounds(contentBounds, this.Padding);
            Int32 contentWidth = contentBounds.Width;
            // Only ImageAboveText and ImageBeforeText are drawn. Any other relation paints nothing
            // and leaves lastContentBounds as it was.
            switch (this.TextImageRelation)
            {
                case TextImageRelation.ImageAboveText:
                    SizeF sizeF = e.Graphics.MeasureString(this.Text, this.Font, contentWidth);

                    Size textSize = sizeF.ToSize();
                    Size imageSize = this.Image == null ? Size.Empty : this.Image.Size;

                    // When stacked, the width is the wider of text and image and the height is
                    // their sum. For example, text 60x15 with a 32x32 image gives 60x47.
                    Size contentSize = new Size(Math.Max(textSize.Width, imageSize.Width),
                        textSize.Height + imageSize.Height);

                    Rectangle bounds = RectangleUtils.GetBounds(contentBounds, contentSize, ContentAlignment.MiddleCenter);
                    this.lastContentBounds = bounds;
                    // The background is painted before the image and text, so they are drawn over
                    // it.
                    this.DoPaintBackground(e, bounds);
                    //图标居上
                    Rectangle imageBounds = RectangleUtils.GetBounds(bounds, imageSize, ContentAlignment.TopCenter);

                    //文字居下
                    textSize.Width = this.Width;//按钮宽度

                    // The text rectangle uses the full control width assigned just above and is
                    // aligned to the bottom of bounds.
                    Rectangle textBounds = RectangleUtils.GetBounds(bounds, textSize, ContentAlignment.BottomCenter);
                    if (this.Image != null)
                    {
                        e.Graphics.DrawImage(this.Image, imageBounds);
                    }

                    if (!string.IsNullOrEmpty(this.Text))
                    {
                        e.Graphics.DrawString(this.Text, this.Font, this.ForeColor, textBounds, ContentAlignment.MiddleCenter);
                    }

                    break;
                case TextImageRelation.ImageBeforeText:
                    if (this.Image != null)
                    {
                        // The image width is reserved before measuring, so the text wraps in what
                        // remains. For example, 100 minus a 16-pixel image leaves 84.
                        contentWidth -= this.Image.Width;
                    }

                    Size textSize2 = e.Graphics.MeasureString(this.Text, this.Font, contentWidth).ToSize();
                    Size imageSize2 = this.Image == null ? Size.Empty : this.Image.Size;
                    // Side by side, the widths add and the height is the taller of the two. For
                    // example, text 84x15 with a 16x16 image gives 100x16.
                    Size contentSize2 = new Size(textSize2.Width + imageSize2.Width,
                        Math.Max(textSize2.Height, imageSize2.Height));

                    Rectangle bounds2 = RectangleUtils.GetBounds(contentBounds, contentSize2, ContentAlignment.MiddleCenter);
                    this.lastContentBounds = bounds2;
                    this.DoPaintBackground(e, bounds2);
                    //图标居左
                    Rectangle imageBounds2 = RectangleUtils.GetBounds(bounds2, imageSize2, ContentAlignment.MiddleLeft);

                    //文字居右
                    Rectangle textBounds2 = RectangleUtils.GetBounds(bounds2, textSize2, ContentAlignment.MiddleRight);

                    // Gives the text 5 pixels more width than measured, after it has been placed.
                    textBounds2.Width += 5;
                    if (this.Image != null)
                    {
                        e.Graphics.DrawImage(this.Image, imageBounds2);
                    }

                    if (!string.IsNullOrEmpty(this.Text))
                    {
                        e.Graphics.DrawString(this.Text, this.Font, this.ForeColor, textBounds2, ContentAlignment.MiddleCenter);
                    }
                    break;
            }
        }
        /// <summary>
        /// Both branches grow the content rectangle by 10 pixels on every side and then pass it
        /// with ClientRectangle to RectangleUtils.GetBounds. For example, 40x20 at (30,10) becomes
        /// 60x40 at (20,0).
        /// </summary>
        private void DoPaintBackground(PaintEventArgs e, Rectangle contentBounds)
        {
            // A renderer paints on every paint, whatever the State. The built-in fill appears only
            // while the button is hovered and clickable.
            if (BackgroundRenderer != null)
            {
                Rectangle inflatedBounds = contentBounds;
                inflatedBounds.Inflate(10, 10);//扩展范围
                inflatedBounds = RectangleUtils.GetBounds(inflatedBounds, this.ClientRectangle);//裁剪范围
                BackgroundRenderer.Paint(e.Graphics, inflatedBounds, this.State);
            }
            else
            {
                //处理背景
                if (this.IsMouseOver && this.Clickable)
                {
                    // An alpha of 50 out of 255 over ForeColor gives a faint tint of the text
                    // colour.
                    using (SolidBrush brush = new SolidBrush(
                        Color.FromArgb(50, this.ForeColor)))
                    {
                        Rectangle inflatedBounds = contentBounds;
                        inflatedBounds.Inflate(10, 10);
                        inflatedBounds = RectangleUtils.GetBounds(inflatedBounds, this.ClientRectangle);
                        e.Graphics.FillRectangle(brush, inflatedBounds);
                    }
                }
            }
        }
        private TextImageRelation m_TextImageRelation = TextImageRelation.ImageBeforeText;
        [DefaultValue(typeof(TextImageRelation), "ImageBeforeText")]
        public TextImageRelation TextImageRelation
        {
            get
            {
                return m_TextImageRelation;
            }
            set
            {
                if (this.m_TextImageRelation == value)
                {
                    return;
                }
                this.m_TextImageRelation = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Defaults to true. Turning it off blocks OnClick and the hover tracking in OnMouseMove,
        /// but not PerformClick.
        /// </summary>
        private Boolean m_Clickable = true;


        protected override void OnClick(EventArgs e)
        {
            if (!this.Clickable) return;
            // Tests the current cursor position, not the event's, against the rectangle from the
            // last paint.
            if (this.ContentClickOnly && !this.lastContentBounds.Contains(this.PointToClient(Control.MousePosition)))
            {
                return;
            }
            base.OnClick(e);
        }
        public void PerformClick()
        {
            // Calls base.OnClick directly, which skips the Clickable and ContentClickOnly checks
            // in the override.
            base.OnClick(EventArgs.Empty);
        }

        private Boolean m_IsMouseOver;

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears hover on leave in every mode. The IsMouseOver setter triggers the repaint.
            this.IsMouseOver = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Hover is tracked only when ContentClickOnly and Clickable are both on. Apart from
            // this branch, nothing in this class sets IsMouseOver to true.
            if (ContentClickOnly && Clickable)
            {
                if (this.lastContentBounds.Contains(e.Location))
                {
                    this.Cursor = Cursors.Hand;
                    this.IsMouseOver = true;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.IsMouseOver = false;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Repaints because State reads the live mouse buttons. Press and release switch it
            // between Pressed and Hot.
            this.Invalidate();
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.Invalidate();
        }


        /// <summary>
        /// 扩展按钮根据鼠标的位置确定是显示背景颜色
        /// </summary>
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean IsMouseOver
        {
            get
            {
                return m_IsMouseOver;
            }
            set
            {
                // Skips repaints for repeated mouse moves that do not change the hover state.
                if (this.m_IsMouseOver == value)
                {
                    return;
                }
                this.m_IsMouseOver = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 防止指标位于内容区点击才触发按钮操作
        /// </summary>
        private Boolean m_ContentClickOnly;
        /// <summary>
        /// Changing this does not repaint or reset IsMouseOver. Hover that is on when it is turned
        /// off stays until the mouse leaves.
        /// </summary>
        [DefaultValue(false)]
        public Boolean ContentClickOnly
        {
            get
            {
                return m_ContentClickOnly;
            }
            set
            {
                if (this.m_ContentClickOnly == value)
                {
                    return;
                }
                this.m_ContentClickOnly = value;
            }
        }



        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Repaints because the text size drives the content layout and lastContentBounds.
            this.Invalidate();
        }
        [SettingsBindable(true)]
        [Editor(@"System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public override String Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        private Image m_Image;
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(null)]
        public Image Image
        {
            get
            {
                return m_Image;
            }
            set
            {
                // The comparison is by reference, so assigning the same Image object again does
                // not repaint even if its pixels changed.
                if (this.m_Image == value)//如果对象相等
                {
                    return;
                }
                this.m_Image = value;
                this.Invalidate(); //那么你必须让它重绘
            }
        }

        [DefaultValue(true)]
        public Boolean Clickable
        {
            get
            {
                return m_Clickable;
            }
            // A change does not repaint, so a visible hover fill stays until the next paint.
            set
            {
                if (this.m_Clickable == value)
                {
                    return;
                }
                this.m_Clickable = value;
            }
        }
    }
}
