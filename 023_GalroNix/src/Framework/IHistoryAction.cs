namespace GalroNix.Framework
{
    /// <summary>
    /// One step of the undo history.
    /// </summary>
    public interface IHistoryAction
    {
        string Name { get; }
        bool CanUndo { get; }
        bool CanRedo { get; }
        void Undo();
        void Redo();
    }
}
