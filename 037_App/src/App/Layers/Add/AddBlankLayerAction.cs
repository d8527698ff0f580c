/*
 * Adds an empty bitmap layer the size of the document as an undoable step. The layer is given a
 * unique numbered name built from the shared name format. A history item is created for it, and
 * the layer is then inserted above the active element.
 */
using System.Drawing;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.Properties;

namespace App.Layers.Add {
    internal sealed class AddBlankLayerAction : cb.ActionBase {
        private static string _newLayerName = GalroNix.WePaint.Strings.AddNewBlankLayer_LayerName_Format;

        public AddBlankLayerAction()
            : base(ActionFlags.None) {
        }

        public override l.ActionResult PerformAction(cw.ActionContext context) {
            BitmapLayer layer = new BitmapLayer(context.Document.Size);
            layer.Name = GetNewLayerName(context.Document);
            hq.BitmapHistoryItem ha = new hq.BitmapHistoryItem(GalroNix.WePaint.Strings.AddNewBlankLayer_HistoryMementoName,
                                                              PdnResources.GetImageResource(
                                                                  global::Strings.StringTable.AddBlankLayerIconName()), context,
                                                              layer);
            FinishTokenUpdate();
            context.Document.InsertUp(layer, context.ActiveElement);
            return ha;
        }

        /// <summary>
        /// The number is one more than the highest number found in existing names that match the
        /// format. For example, if matching names carry 1 and 3, the new name carries 4.
        /// </summary>
        public static string GetNewLayerName(Document document) {
            return App.Layers.Naming.LayerNameFormatter.FormatUniqueName(_newLayerName, document);
        }
    }
}
