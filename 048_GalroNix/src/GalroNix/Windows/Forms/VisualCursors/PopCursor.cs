/*
 * Shows a small semi-transparent drop-down as a visual cursor that follows the mouse during drag
 * and drop. VisualElement renders an image into a Panel hosted as the drop-down's only item, and
 * PopIt sizes both the panel and the drop-down to that image. The hotspot is the point of the
 * popup placed under the cursor, and it is recomputed from HotspotAlignment whenever the size
 * changes. BeginDragDrop hooks the owner's QueryContinueDrag so each query moves the popup to the
 * mouse. It returns an object built around EndDragDrop, which hides the popup and unhooks the
 * owner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Forms.VisualCursors
{
    public class PopCursor : ToolStripDropDown
    {
        Panel Canvas = new Panel();
        ToolStripControlHost controlHost;
        private float _popOpacity = 0.65f;
        private bool _popShadow = true;
        private Color _popBackColor = Color.White;
        /// <summary>
        /// Offset from the popup's top-left to the point placed at the cursor; stays (1, 1) until
        /// HotspotAlignment is set or the size changes.
        /// </summary>
        Point hotspotLocation = new Point(1, 1);
        ContentAlignment hotspotAlignment = ContentAlignment.TopLeft;
        public SimpleImageTextElement VisualElement = new SimpleImageTextElement() { TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public PopCursor()
        {
            // The host item has no margin, no padding and no auto-size, so the drop-down is
            // exactly the canvas size.
            controlHost = new ToolStripControlHost(this.Canvas);
            controlHost.Margin = Padding.Empty;
            controlHost.Padding = Padding.Empty;
            controlHost.AutoSize = false;
            controlHost.Size = Canvas.Size;

            this.Margin = Padding.Empty;
            this.Padding = Padding.Empty;
            this.Size = this.Canvas.Size;

            this.Items.Add(controlHost);

            this.BackColor = Color.White;
            AllowTransparency = true;
            // These match the defaults of the Pop* backing fields, which only change when their
            // properties are set.
            Opacity = 0.65;
            DropShadowEnabled = true;
            this.AllowDrop = true;

            this.Controls.Remove(this.Canvas);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Turn on WS_EX_TRANSPARENT
                const int WS_EX_TRANSPARENT = 0x00000020;
                // WS_EX_TRANSPARENT on a layered window, which AllowTransparency with Opacity
                // gives, lets mouse hit-testing pass through to the window underneath.
                CreateParams result = base.CreateParams;
                result.ExStyle |= WS_EX_TRANSPARENT;
                return result;
            }
        }

        public float PopOpacity {
            get { return _popOpacity; }
            set { _popOpacity = value; Opacity = value; }
        }

        public bool PopShadow {
            get { return _popShadow; }
            set { _popShadow = value; DropShadowEnabled = value; }
        }
        public Color PopBackColor {
            get { return _popBackColor; }
            set { _popBackColor = value; BackColor = _popBackColor; }
        }


        public ContentAlignment HotspotAlignment {
            get { return hotspotAlignment; }
            set {
                this.hotspotAlignment = value;
                UpdateHotspot();
            }
        }

        private void UpdateHotspot()
        {
            // Places a 1x1 box in the client rectangle according to hotspotAlignment and uses its
            // location as the hotspot.
            Point location = ClientRectangle.GetLocation(new Size(1, 1), hotspotAlignment);
            hotspotLocation = location;
        }

        public void PopIt()
        {
            // The image is generated at the canvas's current size and may come back at a different
            // size; resizing the drop-down then raises OnSizeChanged, which recomputes the
            // hotspot.
            var image = VisualElement.Generate(Canvas.Size);
            Canvas.BackgroundImage = image;
            this.Canvas.Size = image.Size;
            this.Size = image.Size;
        }


        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.UpdateHotspot();
        }

        public void ShowAtHotspot()
        {
            ShowAtHotspot(Control.MousePosition);
        }

        public void ShowAtHotspot(Point pt)
        {
            // Subtracting the hotspot puts that point of the popup, rather than its corner, at the
            // given screen position.
            Point location = pt.Substract(this.hotspotLocation);
            Show(location);
        }

        public void ShowAtHotspot(Control control, Point pt)
        {
            // pt is a screen point; it is converted to the control's client coordinates because
            // Show(control, point) expects them.
            pt = control.PointToClient(pt);
            Point location = pt.Substract(this.hotspotLocation);
            Show(control, location);
        }

        public DragDropEffects BeginDragDrop(Control owner, Object dataObject, DragDropEffects dragDropEffects)
        {
            DragDropEffects result;
            // The using block disposes the object from BeginDragDrop(owner) once DoDragDrop
            // returns or throws.
            using (this.BeginDragDrop(owner))
            {
                result  = owner.DoDragDrop(dataObject, dragDropEffects);
            }
            return result;
        }
        Control owner;
        ObjectDisposer dragHider;

        public IDisposable BeginDragDrop(Control owner)
        {
            this.owner = owner;
            PopIt();
            this.owner.QueryContinueDrag += new QueryContinueDragEventHandler(owner_QueryContinueDrag);
            // One dragHider is created on first use and returned for every later drag.
            if (this.dragHider == null)
            {
                this.dragHider = new ObjectDisposer(EndDragDrop);
            }
            return this.dragHider;
        }

        public void EndDragDrop()
        {
            this.Hide();
            // Removes the handler that BeginDragDrop attached, so EndDragDrop expects a
            // BeginDragDrop before it.
            this.owner.QueryContinueDrag -= new QueryContinueDragEventHandler(owner_QueryContinueDrag);
            this.owner = null;
        }

        void owner_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            UpdatePosition();
        }
        void owner_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // QueryContinueDrag fires repeatedly during a drag, so the popup keeps following the
            // mouse.
            UpdatePosition();
        }
        protected void UpdatePosition()
        {
            ShowAtHotspot();
        }
    }
}
