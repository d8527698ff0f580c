namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A button at the foot of the ribbon's application menu (options, exit).
    /// </summary>
    public class RibbonApplicationOptionButton : RibbonButton
    {
    }
}
