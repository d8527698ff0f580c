using GalroNix.WePaint;

namespace hq
{
    /// <summary>
    /// Records a layer being added to the document (made before the layer is inserted); undoing
    /// takes the layer out again.
    /// </summary>
    internal class BitmapHistoryItem : HistoryMemento
    {
        private readonly cw.ActionContext context;
        private readonly Layer layer;

        public BitmapHistoryItem(string name, ImageResource image, cw.ActionContext context, Layer layer)
            : base(name, image)
        {
            this.context = context;
            this.layer = layer;
        }

        protected override l.ActionResult OnUndo()
        {
            int index = this.context.Document.IndexOf(this.layer);
            this.context.Document.Remove(this.layer);
            return new LayerRemovedHistoryItem(Name, Image, this.context, this.layer, index);
        }
    }

    /// <summary>
    /// Records a layer taken out of the document at an index; undoing puts it back there.
    /// </summary>
    internal class LayerRemovedHistoryItem : HistoryMemento
    {
        private readonly cw.ActionContext context;
        private readonly Layer layer;
        private readonly int index;

        public LayerRemovedHistoryItem(string name, ImageResource image, cw.ActionContext context, Layer layer, int index)
            : base(name, image)
        {
            this.context = context;
            this.layer = layer;
            this.index = index;
        }

        protected override l.ActionResult OnUndo()
        {
            this.context.Document.Insert(this.index, this.layer);
            return new BitmapHistoryItem(Name, Image, this.context, this.layer);
        }
    }
}
