namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// The effects that draw the eye to a place on the screen.
    /// </summary>
    public enum LocusEffects
    {
        None,
        Laundry,
        HeartBeat,
        Bulb,
        Shrinking
    }
}
