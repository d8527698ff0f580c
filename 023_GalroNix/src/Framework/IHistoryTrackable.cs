namespace GalroNix.Framework
{
    /// <summary>
    /// An object whose changes are recorded by a <see cref="GalroNix.Framework.HistoryManager"/>.
    /// </summary>
    public interface IHistoryTrackable
    {
        HistoryManager HistoryManager { get; }
    }
}
