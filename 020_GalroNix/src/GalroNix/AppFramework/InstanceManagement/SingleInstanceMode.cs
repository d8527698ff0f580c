namespace GalroNix.AppFramework.InstanceManagement
{
    /// <summary>
    /// MultiInstance is the default: every start runs on its own.
    /// </summary>
    public enum SingleInstanceMode
    {
        MultiInstance,
        SingleInstancePerMachine,
        SingleInstancePerUser
    }
}
