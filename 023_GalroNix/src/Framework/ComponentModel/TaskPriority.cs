namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Priority of a queued task; see <see cref="PriorityTaskInfo.GetPriorityValue"/>.
    /// </summary>
    public enum TaskPriority
    {
        Lowest,
        BelowNormal,
        Normal,
        AboveNormal,
        Highest,
        Low = BelowNormal,
        Critical = Highest,
        DefaultNonblockingWorkerPriority = BelowNormal
    }
}
