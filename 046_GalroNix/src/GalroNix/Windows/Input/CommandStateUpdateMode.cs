namespace GalroNix.Windows.Input
{
    /// <summary>
    /// How a view command refreshes its state.
    /// </summary>
    public enum CommandStateUpdateMode
    {
        /// <summary>Refreshed when the application is idle.</summary>
        Auto,
        /// <summary>Refreshed only when UpdateState is called.</summary>
        Manual
    }
}
