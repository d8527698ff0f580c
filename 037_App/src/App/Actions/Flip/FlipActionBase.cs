/*
 * Flips a layer as a single undoable step. PerformAction collects history entries in one compound
 * memento named and iconed from the constructor. A selection flip is added only when the input
 * selection is non-empty, and the layer offset function is then added every time, using the layer
 * state captured at construction.
 */
namespace App.Actions.Flip
{
    using GalroNix.WePaint;

    internal abstract class FlipActionBase
        : Action
    {
        private string actionName;
        private FlipType flipType;
        private ImageResource iconImage;
        private LayerState layerState;

        public override HistoryMemento PerformAction(IEffectInputBitmap<ColorBgra32> input)
        {
            CompoundHistoryMemento chm = new CompoundHistoryMemento(actionName, iconImage);
            FlipSelectionHistoryMemento ha;
            HistoryMemento currentLayerState;

            if (!input.Selection.IsEmpty)
            {
                ha = new FlipSelectionHistoryMemento();

                ActionProgress.Indeterminate = true;
                currentLayerState = ha.Execute(input);

                chm.PushNewMemento(currentLayerState);
            }

            ModifyLayerOffsetFunction hf = new ModifyLayerOffsetFunction(null, null, input, layerState, flipType);

            ActionProgress.Indeterminate = true;
            hf.Performfunction();

            chm.PushNewMemento(hf);
            return chm;
        }

        public FlipActionBase(string actionName, ImageResource icon, FlipType flipType, Layer layer)
            : base(ActionFlags.None)
        {
            this.actionName = actionName;
            this.flipType = flipType;
            this.iconImage = icon;
            // The state is taken here, so PerformAction works from the layer as it was when the
            // action was created.
            this.layerState = layer.CreateState();
        }
    }
}
