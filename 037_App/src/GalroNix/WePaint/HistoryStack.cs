using GalroNix.Framework;

namespace GalroNix.WePaint
{
    /// <summary>
    /// A document's undo and redo history, on the framework's history manager: each pushed step is
    /// one named entry, and undoing a step records the step that redoes it.
    /// </summary>
    public class HistoryStack : HistoryManager
    {
        public void PushNewMemento(l.ActionResult memento)
        {
            memento.History = this;
            HistoryActionGroup group = BeginGroup(memento.Name);
            Add(memento);
            EndGroup(group);
        }
    }
}
