/*
 * Duplicates a layer as one undoable action. The active layer of the context is cloned and its
 * background flag cleared. A history item is created for the clone, and the clone is then inserted
 * above the layer passed to the constructor and invalidated so it repaints.
 */
using GalroNix.WePaint;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.Properties;

namespace App.Actions.Duplicate {
    internal sealed class DuplicateLayerAction : cb.ActionBase {
        private Layer _duplicateMe;

        public static string StaticName {
            get { return GalroNix.WePaint.Strings.DuplicateLayer_HistoryMementoName; }
        }

        public static ImageResource GetIcon() {
            return PdnResources.GetImageResource(global::Strings.StringTable.DuplicateLayerIconName());
        }

        public DuplicateLayerAction(Layer layerToDuplicate)
            : base(ActionFlags.None) {
            _duplicateMe = layerToDuplicate;
        }

        public override l.ActionResult PerformAction(cw.ActionContext context) {
            // The stored layer is used only as the insertion anchor. A null anchor throws before
            // anything is cloned or recorded.
            if (_duplicateMe == null) {
                throw new System.ArgumentNullException();
            }

            Layer duplicateLayer = null;
            duplicateLayer = (Layer)context.ActiveLayer.Clone();
            // Without this, a clone of a background layer would carry the background flag into the
            // copy.
            duplicateLayer.IsBackground = false;
            l.ActionResult ha = new hq.BitmapHistoryItem(StaticName, GetIcon(), context, duplicateLayer);
            FinishTokenUpdate();
            context.Document.InsertUp(duplicateLayer, _duplicateMe);
            duplicateLayer.Invalidate();
            return ha;
        }
    }
}
