namespace GalroNix.WePaint
{
    /// <summary>
    /// A workspace action started from a menu (see dw.ActionBase).
    /// </summary>
    internal abstract class FlyoutInitializerBase : dw.ActionBase
    {
    }
}
