using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// The selected area of a document as a path, clipped to the document's bounds. An empty
    /// selection stands for the whole document when a region is asked for.
    /// </summary>
    public class Selection
    {
        private GraphicsPath path;
        private Rectangle clipRectangle;

        public event EventHandler Changed;

        public Rectangle ClipRectangle
        {
            get { return this.clipRectangle; }
            set
            {
                this.clipRectangle = value;
                OnChanged();
            }
        }

        public bool IsEmpty
        {
            get { return this.path == null; }
        }

        public void Reset()
        {
            this.path = null;
            OnChanged();
        }

        public void SelectExclusive(Rectangle rect)
        {
            rect.Intersect(this.clipRectangle);
            GraphicsPath newPath = new GraphicsPath();
            newPath.AddRectangle(rect);
            SetPath(rect.IsEmpty ? null : newPath);
        }

        /// <summary>
        /// Selects the inside of the polygons; a polygon inside another one is a hole.
        /// </summary>
        public void SelectExclusive(Point[][] polygons)
        {
            GraphicsPath newPath = new GraphicsPath(FillMode.Alternate);
            foreach (Point[] polygon in polygons)
            {
                if (polygon.Length > 2)
                {
                    newPath.AddPolygon(polygon);
                }
            }
            SetPath(newPath.PointCount == 0 ? null : newPath);
        }

        /// <summary>
        /// Selects what was not selected; inverting an empty selection selects nothing.
        /// </summary>
        public void Invert()
        {
            if (IsEmpty)
            {
                return;
            }
            GraphicsPath newPath = new GraphicsPath(FillMode.Alternate);
            newPath.AddRectangle(this.clipRectangle);
            newPath.AddPath(this.path, false);
            SetPath(newPath);
        }

        /// <summary>
        /// Puts back an outline CreatePath gave (null for nothing selected).
        /// </summary>
        public void Restore(GraphicsPath savedPath)
        {
            SetPath(savedPath == null ? null : (GraphicsPath)savedPath.Clone());
        }

        private void SetPath(GraphicsPath newPath)
        {
            if (this.path != null)
            {
                this.path.Dispose();
            }
            this.path = newPath;
            OnChanged();
        }

        /// <summary>
        /// A copy of the outline, or null when nothing is selected.
        /// </summary>
        public GraphicsPath CreatePath()
        {
            return this.path == null ? null : (GraphicsPath)this.path.Clone();
        }

        /// <summary>
        /// The selected area; for an outline of several figures, a point is inside when an odd
        /// number of them hold it, so a figure inside another is a hole.
        /// </summary>
        public PdnRegion CreateRegion()
        {
            Region region = new Region(this.clipRectangle);
            if (this.path != null)
            {
                Region figures = new Region(Rectangle.Empty);
                using (GraphicsPathIterator iterator = new GraphicsPathIterator(this.path))
                using (GraphicsPath figure = new GraphicsPath())
                {
                    bool closed;
                    while (iterator.NextSubpath(figure, out closed) > 0)
                    {
                        figures.Xor(figure);
                        figure.Reset();
                    }
                }
                region.Intersect(figures);
                figures.Dispose();
            }
            return new PdnRegion(region);
        }

        public Rectangle GetBounds()
        {
            using (PdnRegion region = CreateRegion())
            {
                return region.GetBoundsInt();
            }
        }

        protected virtual void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }
}
