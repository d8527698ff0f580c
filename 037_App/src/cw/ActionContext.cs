using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;

namespace cw
{
    /// <summary>
    /// What an action works on: the document, its active layer and the selection.
    /// </summary>
    public interface ActionContext
    {
        Document Document { get; }

        Layer ActiveLayer { get; }

        int ActiveLayerIndex { get; }

        /// <summary>
        /// The active layer as the element new layers go above.
        /// </summary>
        Layer ActiveElement { get; }

        Selection Selection { get; }

        /// <summary>
        /// Where the undoable steps done in this context go.
        /// </summary>
        HistoryStack History { get; }
    }
}
