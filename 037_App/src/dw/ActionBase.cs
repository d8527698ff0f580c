namespace dw
{
    /// <summary>
    /// An action on the whole workspace: new images, opening files, the program's lists.
    /// </summary>
    internal abstract class ActionBase
    {
        public abstract void PerformAction(kf.WorkspaceHost appWorkspace);
    }
}
