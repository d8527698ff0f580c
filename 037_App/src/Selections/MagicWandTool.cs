/*
 * Turns a mask bitmap or a canvas into polygon outlines. It flood-fills a bit-vector stencil by
 * color against ColorBgra.Empty, then traces the filled stencil into point arrays. The static
 * helper wraps those polygons in a GraphicsPath, or returns null when the fill's rectangle is
 * empty. The mouse-release override limits the fill to a region built from the output selection
 * and passes the traced polygons back to that selection.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

using GalroNix.WePaint.PresentationCore;
using cx;

namespace Selections
{
    internal sealed class MagicWandTool 
        : ToolBase
    {
        // builds an outline path from the pixels of a mask bitmap
        public static GraphicsPath BitmapToOutlinePath(Bitmap mask)
        {
            Size size = mask.Size;

            using (Surface temp1 = new Surface(size))
            using (Surface temp2 = new Surface(size.Width, size.Height))
            {
                temp1.Clear(GalroNix.WePaint.PresentationCore.ColorBgra.Empty);
                temp1.CopyFromGdipBitmap(mask, false);
                temp2.Clear(ColorBgra.FromBgra(64, 128, 192, 128));

                IBitVector2D temp2BV = new BitVector2DSurfaceAdapter(temp2);
                Rectangle roi;
                float sens = 0.2f;
                // With sens 0.2 this is 0.04 × 256 = 10.24, truncated to a tolerance of 10.
                int tolerance = (int)(sens * sens * 256f);
                FloodFiller.FillStencilByColor(temp1, temp2BV, ColorBgra.Empty, tolerance, out roi, null, false, false);

                if (roi.IsEmpty)
                {
                    return null; // nothing to select
                }

                // Tracing is limited to roi, the rectangle reported by the fill.
                Point[][] polygonSet = PdnGraphicsPath.PolygonSetFromStencil(temp2BV, roi, 0, 0);

                GraphicsPath shape = new GraphicsPath();

                foreach (Point[] polygon in polygonSet)
                {
                    shape.AddPolygon(polygon);
                    shape.CloseFigure();
                }

                shape.CloseAllFigures();
                return shape;
            }
        }

        protected override void OnMouseRelease(
            Selection outputSelection, 
            Surface canvas, 
            Surface current)
        {
            // This region is passed to the fill as its limiting region.
            PdnRegion toolRegion = outputSelection.CreateRegion();
            IBitVector2D cb = new GalroNix.WePaint.PresentationCore.BitVector2DSurfaceAdapter(current);
            Rectangle r;
            
            float sens = 0.0f;
            // With sens 0 the tolerance is 0, against 10 in BitmapToOutlinePath.
            int tolerance = (int)(sens * sens * 256f);
            FloodFiller.FillStencilByColor(canvas, cb, ColorBgra.Empty, tolerance, out r, toolRegion, false, false);

            if (r.IsEmpty)
            {
                return; // nothing to select
            }

            // The stencil lives in the current surface through the cb adapter, so it is traced
            // from there.
            Point[][] pta = GalroNix.WePaint.PresentationCore.PdnGraphicsPath.PolygonSetFromStencil(cb, r, 0, 0);
            FinishTokens();
            outputSelection.SelectExclusive(pta);
        }

        public MagicWandTool()
        {
        }

        public MagicWandTool(GalroNix.WePaint.Layer layer, DocumentWorkspace workspace)
            : base(layer, workspace)
        {
        }
    }
}
