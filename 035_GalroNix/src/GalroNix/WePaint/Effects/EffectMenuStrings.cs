namespace GalroNix.WePaint.Effects
{
    /// <summary>
    /// The names of the Effects menu's submenus, as effects give them for SubMenuName.
    /// </summary>
    public static class EffectMenuStrings
    {
        public static string Distort
        {
            get { return Strings.DistortSubmenu_Name; }
        }
    }
}
