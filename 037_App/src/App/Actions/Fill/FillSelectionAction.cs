/*
 * Fills the selection on the active bitmap layer with one colour as an undoable step. The
 * selection becomes a region, and a simplified, inflated copy of it bounds both the history
 * memento and the repaint. The surface itself is cleared to the fill colour only inside the exact
 * selection region. The using blocks dispose both regions when the method returns.
 */
using GalroNix.Drawing;
using GalroNix.WePaint;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.PresentationCore.Drawing;

namespace App.Actions.Fill {
    internal sealed class FillSelectionAction : cb.ActionBase {
        private ColorBgra _fillColor;

        public static string StaticName {
            get { return GalroNix.WePaint.Strings.FillSelectionAction_Name; }
        }

        public static ImageResource GetIcon() {
            return PdnResources.GetImageResource(global::Strings.StringTable.FillSelectionIconName());
        }

        public FillSelectionAction(ColorBgra fillColor)
            : base(ActionFlags.None) {
            _fillColor = fillColor;
        }

        public override l.ActionResult PerformAction(cw.ActionContext context) {
            using (PdnRegion selectionRegion = context.Selection.CreateRegion()) {
                // The cast assumes the active layer is a bitmap layer; any other layer type throws
                // InvalidCastException here.
                BitmapLayer layer = (BitmapLayer)context.ActiveLayer;

                using (PdnRegion region = RegionUtils.SimplifyAndInflateRegion(selectionRegion)) {
                    // The memento is created before the surface is touched, and it covers the same
                    // inflated region that is invalidated afterwards.
                    BitmapHistoryMemento result = new BitmapHistoryMemento(StaticName, GetIcon(), context, context.ActiveLayerIndex, region);
                    FinishTokenUpdate();
                    layer.Surface.Clear(selectionRegion, _fillColor);
                    layer.Invalidate(region);
                    return result;
                }
            }
        }
    }
}
