/*
 * Records a layer's properties as an undo step, keyed by the layer's id rather than the layer
 * object. On undo it looks the layer up again and returns a new item holding the layer's current
 * properties. It then loads the saved properties and raises a property-changed notification.
 */
using System;
using System.Drawing;
using GalroNix.WePaint;
using GalroNix.WePaint.HistoryMementos;

namespace App.History.Layers {
    internal class LayerPropertiesHistory : l.ActionResult {

        private object _beforeProperties;
        private cw.ActionContext _context;
        private Guid _layerId;

        public LayerPropertiesHistory(string name, ImageResource image, cw.ActionContext context, Layer layer)
            : base(name, image) {
            _context = context;
            _layerId = layer.Id;
            _beforeProperties = layer.SaveProperties();
        }

        protected override l.ActionResult OnUndo() {
            Layer layer = _context.Document.GetLayerById(_layerId);

            // This must come before LoadProperties, because the constructor calls SaveProperties
            // and would otherwise capture the restored values instead of the current ones.
            l.ActionResult hm = new LayerPropertiesHistory(Name, Image, _context, layer);
            layer.LoadProperties(_beforeProperties, true);
            layer.PerformPropertyChanged();
            return hm;
        }
    }
}
