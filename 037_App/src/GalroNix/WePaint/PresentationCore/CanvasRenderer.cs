using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// Something a tool draws over the canvas (not into the image), in image coordinates.
    /// </summary>
    public abstract class CanvasRenderer : IDisposable
    {
        private readonly CanvasRendererList owner;
        private bool visible = true;

        protected CanvasRenderer(CanvasRendererList owner)
        {
            this.owner = owner;
        }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Draws with the graphics transformed to image coordinates.
        /// </summary>
        public abstract void Render(Graphics g);

        protected void Invalidate()
        {
            this.owner.OnInvalidated();
        }

        public virtual void Dispose()
        {
        }
    }

    /// <summary>
    /// The renderers drawn over a canvas, in the order added.
    /// </summary>
    public class CanvasRendererList
    {
        private readonly List<CanvasRenderer> renderers = new List<CanvasRenderer>();

        /// <summary>
        /// Raised when a renderer needs the canvas drawn again.
        /// </summary>
        public event EventHandler Invalidated;

        /// <summary>
        /// Adds a renderer; with alwaysOnTop false it goes under the ones already there.
        /// </summary>
        public void Add(CanvasRenderer renderer, bool alwaysOnTop)
        {
            if (alwaysOnTop)
            {
                this.renderers.Add(renderer);
            }
            else
            {
                this.renderers.Insert(0, renderer);
            }
            OnInvalidated();
        }

        public void Remove(CanvasRenderer renderer)
        {
            this.renderers.Remove(renderer);
            OnInvalidated();
        }

        public void Render(Graphics g, Matrix imageToView)
        {
            GraphicsState state = g.Save();
            g.MultiplyTransform(imageToView);
            foreach (CanvasRenderer renderer in this.renderers)
            {
                if (renderer.Visible)
                {
                    renderer.Render(g);
                }
            }
            g.Restore(state);
        }

        internal void OnInvalidated()
        {
            if (Invalidated != null)
            {
                Invalidated(this, EventArgs.Empty);
            }
        }
    }
}
