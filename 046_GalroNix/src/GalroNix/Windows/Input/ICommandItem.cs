namespace GalroNix.Windows.Input
{
    /// <summary>
    /// A command that a key binding runs with its stored state.
    /// </summary>
    public interface ICommandItem
    {
        void Execute(object state);
    }
}
