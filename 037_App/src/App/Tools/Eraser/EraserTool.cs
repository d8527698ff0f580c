/*
 * Erases pixels of the active bitmap layer along mouse strokes, and records each stroke as one
 * undoable history step. A left or right press clips drawing to the selection and starts a stroke.
 * Each move erases the segment from the previous point and keeps the rectangle it touched. Release
 * merges those rectangles into one region for a BitmapHistoryMemento. Between strokes, an overlay
 * follows the pointer with a radius of half the pen width. OnInitialize creates the state that
 * OnFinishStroke tears down.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.RecentItemManagement;
using GalroNix.WePaint;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.PresentationCore.BinaryPixelOps;
using GalroNix.WePaint.PresentationCore.Drawing;
using GalroNix.WePaint.PresentationCore.UnaryPixelOps;
using GalroNix.WePaint.Properties;

namespace App.Tools.Eraser {
    internal class EraserTool : h.ToolBase {
        private bool _erasing;
        private MouseButtons _mouseDownButton;
        /// <summary>
        /// Dirty rectangles collected during one stroke; the release turns them into the history
        /// region.
        /// </summary>
        private List<Rectangle> _ranges;
        /// <summary>
        /// Last pointer position, used as the start of the next segment.
        /// </summary>
        private System.Drawing.Point _movePreviousXY;

        /// <summary>
        /// Captured once in OnInitialize from the active layer and used for every stroke until
        /// OnFinishStroke.
        /// </summary>
        private RenderArgs _erasedRenderArgs;
        private BitmapLayer _erasedLayer;

        private Cursor _softEraserCursor;

        private dv.EraserOverlay _checkerBackground;

        protected override void OnActivate() {
            // OnActivate and OnDeactivate dereference the overlay, so they depend on OnInitialize
            // having run and OnFinishStroke not yet.
            _checkerBackground.Visible = true;
            base.OnActivate();
        }

        protected override void OnDeactivate() {
            _checkerBackground.Visible = false;
            base.OnDeactivate();
        }

        protected override Cursor OnGetCursor() {
            return kl.CursorFactory.CreatePlusCursor(ToolResources.Eraser_32, ContentAlignment.BottomLeft);
        }

        protected override void OnInitialize() {
            base.OnInitialize();

            _softEraserCursor = new Cursor(PdnResources.GetResourceStream(global::Strings.StringTable.EraserCursorResourceName()));

            _ranges = new List<Rectangle>();

            if (GetActiveLayer() != null) {
                // The cast assumes the active layer is a bitmap layer; any other type throws
                // InvalidCastException.
                _erasedLayer = (BitmapLayer)GetActiveLayer();
                _erasedRenderArgs = GetRenderArgs();
            } else {
                _erasedLayer = null;
                _erasedRenderArgs = null;
            }

            _checkerBackground = new dv.EraserOverlay(GetRendererList());
            GetRendererList().Add(_checkerBackground, false);
        }

        protected override void OnFinishStroke() {
            base.OnFinishStroke();

            if (_softEraserCursor != null) {
                _softEraserCursor.Dispose();
                _softEraserCursor = null;
            }

            if (_erasing) {
                // A stroke still in progress is closed with a synthetic release at the last point,
                // so it gets its history entry before the state below is cleared.
                OnMouseUp(new MouseEventArgs(_mouseDownButton, 0, _movePreviousXY.X, _movePreviousXY.Y, 0));
            }
            GetRendererList().Remove(_checkerBackground);
            _checkerBackground.Dispose();
            _checkerBackground = null;

            _ranges.Clear();
            if (_erasedRenderArgs != null) {
                _erasedRenderArgs.Dispose();
                _erasedRenderArgs = null;
            }

            _erasedLayer = null;
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            Cursor = _softEraserCursor;

            // Only left or right presses start a stroke. The whole Button value is stored, so a
            // move continues the stroke while any of the same buttons is held.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left ||
                (e.Button & MouseButtons.Right) == MouseButtons.Right) {
                _checkerBackground.Visible = false;
                _erasing = true;
                _mouseDownButton = e.Button;
                _movePreviousXY.X = e.X;
                _movePreviousXY.Y = e.Y;
                PdnRegion region = GetSelection().CreateRegion();
                // All drawing in the stroke is clipped to the current selection.
                _erasedRenderArgs.Graphics.SetClip(region.GetRegionReadOnly(), CombineMode.Replace);
                region.Dispose();

                // The press draws a dot at once: the previous point equals the current one, so the
                // FillEllipse at point1 marks the spot.
                OnMouseMove(e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);

            if (_erasing) {
                // This runs before _erasing is cleared, so the segment up to the release point is
                // still erased.
                OnMouseMove(e);
                _checkerBackground.Visible = true;
                _erasing = false;
                // A stroke that never touched a visible rectangle pushes no history entry.
                if (_ranges.Count > 0) {
                    Rectangle[] rois = _ranges.ToArray();
                    PdnRegion changedArea = RegionUtils.RectanglesToRegion(rois);

                    // All rectangles are merged into one region so the whole stroke undoes as one
                    // step; the saved memory is cleared only after the memento is pushed.
                    l.ActionResult hma = new BitmapHistoryMemento(Name, Image, (cw.ActionContext)GetDocumentWorkspace(), GetActiveLayerIndex(), changedArea, GetScratchSurface());
                    GetHistory().PushNewMemento(hma);
                    changedArea.Dispose();

                    _ranges.Clear();
                    ClearSavedMemory();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);

            if (_erasing && (e.Button & _mouseDownButton) != 0) {
                int alpha;

                // The left button alone uses the primary colour's alpha; right or a chord uses the
                // secondary. The pen is black, so only this alpha sets how strongly it erases.
                if (e.Button == MouseButtons.Left) {
                    alpha = GetAppEnvironment().PrimaryColor.A;
                } else {
                    alpha = GetAppEnvironment().SecondaryColor.A;
                }

                Pen pen = GetAppEnvironment().PenInfo.CreatePen(GetAppEnvironment().BrushInfo, Color.FromArgb(alpha, 0, 0, 0), Color.FromArgb(alpha, 0, 0, 0));
                System.Drawing.Point point1 = _movePreviousXY;
                System.Drawing.Point point2 = new System.Drawing.Point(e.X, e.Y);
                Rectangle dirtyRectangle = RectangleUtils.PointsToRectangle(point1, point2);

                // For example, a pen 4.5 wide grows the segment's rectangle by 5 on every side,
                // plus 1 more when antialiasing is on. The result is then cut to the layer bounds.
                dirtyRectangle.Inflate((int)Math.Ceiling(pen.Width), (int)Math.Ceiling(pen.Width));
                // This reads the smoothing mode left by the previous segment, because the mode for
                // this segment is set further down.
                if (_erasedRenderArgs.Graphics.SmoothingMode == SmoothingMode.AntiAlias) {
                    dirtyRectangle.Inflate(1, 1);
                }

                dirtyRectangle.Intersect(GetActiveLayer().Bounds);
                // Segments that fall outside the layer or wholly outside the selection clip are
                // skipped.
                if (dirtyRectangle.Width > 0 && dirtyRectangle.Height > 0 &&
                    _erasedRenderArgs.Graphics.IsVisible(dirtyRectangle)) {
                    // SaveRegion runs before anything is drawn into the rectangle.
                    SaveRegion(null, dirtyRectangle);
                    _ranges.Add(dirtyRectangle);

                    if (GetAppEnvironment().AntiAliasing) {
                        _erasedRenderArgs.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    } else {
                        _erasedRenderArgs.Graphics.SmoothingMode = SmoothingMode.None;
                    }

                    // The pen is drawn between two InvertWithAlpha passes over the same rectangle.
                    // SetColorChannels then copies colour channels back from the scratch surface
                    // at the same location.
                    new InvertWithAlpha().Apply(_erasedRenderArgs.Surface, dirtyRectangle);
                    _erasedRenderArgs.Graphics.CompositingMode = CompositingMode.SourceOver;

                    if (pen.Width > 1.0f) {
                        _erasedRenderArgs.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                    } else {
                        _erasedRenderArgs.Graphics.PixelOffsetMode = PixelOffsetMode.None;
                    }

                    pen.EndCap = LineCap.Round;
                    pen.StartCap = LineCap.Round;
                    _erasedRenderArgs.Graphics.DrawLine(pen, point1, point2);
                    // The filled circle at point1 marks the start of the segment even when it has
                    // zero length.
                    _erasedRenderArgs.Graphics.FillEllipse(pen.Brush, point1.X - pen.Width / 2.0f,
                                                           point1.Y - pen.Width / 2.0f, pen.Width, pen.Width);

                    new InvertWithAlpha().Apply(_erasedRenderArgs.Surface, dirtyRectangle);
                    new SetColorChannels().Apply(_erasedRenderArgs.Surface, dirtyRectangle.Location, GetScratchSurface(),
                                                 dirtyRectangle.Location, dirtyRectangle.Size);
                    _erasedLayer.Invalidate(dirtyRectangle);
                    Update();
                }

                // The previous point advances even when the segment was skipped, so the next
                // segment starts from here.
                _movePreviousXY = point2;

                pen.Dispose();
            } else {
                // Between strokes, the overlay is centred on the pointer with a radius of half the
                // pen width.
                _checkerBackground.SetCenter(new PointF(e.X, e.Y));
                _checkerBackground.SetRadius(GetAppEnvironment().PenInfo.Width / 2f);
            }
        }

        public EraserTool(cx.DocumentWorkspace documentWorkspace)
            : base(documentWorkspace, (ImageResource)ToolResources.Eraser_16, GalroNix.WePaint.Strings.EraserTool_Name, GalroNix.WePaint.Strings.EraserTool_HelpText, 'e', false,
                   ToolBarConfigItems.Antialiasing | ToolBarConfigItems.Pen) {
        }
    }
}
