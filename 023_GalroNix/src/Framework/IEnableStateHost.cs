namespace GalroNix.Framework
{
    /// <summary>
    /// Host whose activation is driven by <see cref="EnableState"/>; each call returns whether it
    /// succeeded.
    /// </summary>
    public interface IEnableStateHost
    {
        bool DoActivate();
        bool DoDeActivate();
    }
}
