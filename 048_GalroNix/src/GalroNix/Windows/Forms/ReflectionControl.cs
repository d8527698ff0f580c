/*
 * Shows a mirrored picture of another control, RelatingControl, directly beneath it. Setting
 * RelatingControl subscribes to that control's size, location, visibility and invalidation events.
 * The first three call PerformLayout, and OnLayout then copies position and size or hides this
 * control. A size change rebuilds the cached ContentImage by drawing the relating control to a
 * bitmap and passing it to ReflectionImageGenerator. Invalidation of the relating control clears
 * the cache, and OnPaint rebuilds it. ContentImage owns its bitmap and disposes the previous one
 * when replaced.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing.Imaging;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 用于控件的镜像效果显示。
    /// </summary>
    /// <remarks>
    /// 页面的制作人员可以使一个控件产生出mirror效果的副本。最好的用法是将一个panel或一个user control放置在这个mirrored克隆上，
    /// 并显示新的内容。
    /// </remarks>
    public class ReflectionControl : ControlBase
    {
        private Control m_RelatingControl;
        /// <summary>
        /// Initializes a new instance of the <see cref="ReflectionControl"/> class.
        /// </summary>
        public ReflectionControl()
        {
            // Not selectable, so the reflection never takes keyboard focus from real controls.
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;            
        }
        /// <summary>
        /// Gets or sets the relating control.
        /// </summary>
        /// <value>The relating control.</value>
        [DefaultValue(null)]
        public Control RelatingControl
        {
            get { return m_RelatingControl; }
            set
            {
                if (m_RelatingControl != value)
                {
                    // Handlers are removed from the previous control first so it no longer drives
                    // this control's layout or painting.
                    if (RelatingControl != null)
                    {
                        RelatingControl.SizeChanged -= RelatingControl_SizeChanged;
                        RelatingControl.LocationChanged -= RelatingControl_LocationChanged;
                        RelatingControl.Invalidated -= RelatingControl_Invalidated;
                        RelatingControl.VisibleChanged -= RelatingControl_VisibleChanged;
                    }
                    m_RelatingControl = value;
                    if (RelatingControl != null)
                    {
                        RelatingControl.SizeChanged += RelatingControl_SizeChanged;
                        RelatingControl.LocationChanged += RelatingControl_LocationChanged;
                        RelatingControl.Invalidated += RelatingControl_Invalidated;
                        RelatingControl.VisibleChanged += RelatingControl_VisibleChanged;
                    }
                    // Runs layout at once so position, size and visibility follow the newly
                    // assigned control.
                    PerformLayout();
                }
            }
        }

        private void RelatingControl_VisibleChanged(object sender, System.EventArgs e)
        {
            PerformLayout();
        }

        private void RelatingControl_Invalidated(object sender, InvalidateEventArgs e)
        {
            // Clearing the cache disposes the old bitmap; the explicit Invalidate still forces a
            // repaint when the cache was already null and the setter did nothing.
            ContentImage = null;
            Invalidate();
        }

        private void RelatingControl_LocationChanged(object sender, System.EventArgs e)
        {
            PerformLayout();
        }

        private void RelatingControl_SizeChanged(object sender, System.EventArgs e)
        {
            PerformLayout();
        }
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            // OnLayout sets Size to the relating control's size, so each resize captures a
            // snapshot that matches it.
            UpdateContent();
        }
        private void UpdateContent()
        {
            if (RelatingControl == null)
            {
                return;
            }
            // The capture uses this control's size, which layout keeps equal to the relating
            // control's, so the whole relating control is drawn.
            Rectangle bounds = new Rectangle(0, 0, Width, Height);
            Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);
            RelatingControl.DrawToBitmap(bmp, bounds);
            Image content = ReflectionImageGenerator.CreateReflectionImage(bmp, .80f, 255, 0);
            // The temporary capture is disposed once the reflection image has been built from it;
            // only the generated image is kept.
            bmp.Dispose();
            ContentImage = content as Bitmap;
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            // Rebuilt lazily here after an invalidation of the relating control cleared the cache.
            if (ContentImage == null)
            {
                UpdateContent();                               
            }
            // Still null when there is no relating control, so nothing is drawn.
            if (ContentImage == null)
            {
                return;
            }
            e.Graphics.DrawImage(ContentImage, 0, 0);            
        }
        private Bitmap m_ContentImage;
        /// <summary>
        /// Gets or sets the content image.
        /// </summary>
        /// <value>The content image.</value>
        [DefaultValue(null)]
        public Bitmap ContentImage
        {
            get { return m_ContentImage; }
            set
            {
                if (m_ContentImage != value)
                {
                    // The control owns the image: the previous bitmap is disposed on replacement,
                    // so a caller must not keep using a bitmap after assigning another.
                    if (ContentImage != null)
                    {
                        ContentImage.Dispose();
                    }
                    m_ContentImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.OnLayout"></see> event.
        /// </summary>
        /// <param name="levent">A <see cref="T:System.Windows.Forms.LayoutEventArgs">LayoutEventArgs</see> that contains the event data.</param>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // With no relating control, or a hidden one, the reflection is hidden as well.
            if (RelatingControl == null || !RelatingControl.Visible)
            {
                Visible = false;
                return;
            }
            Visible = true;            
            Left = RelatingControl.Left;            
            // The top is placed at the relating control's bottom: a control at Top 20 and Height
            // 40 gives a reflection at Top 60 with the same Left and Size. The coordinates are
            // copied unchanged.
            Top = RelatingControl.Bottom;
            Size = RelatingControl.Size;            
        }
    }    
}
