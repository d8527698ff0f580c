namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Paint state of a button-like element. Normal, Hot and Pressed are in rising order: a state
    /// without a visual falls back to a lower one.
    /// </summary>
    public enum ButtonElementState
    {
        Normal,
        Hot,
        Pressed,
        Disabled,
        Checked,
        Highlighted,
        Clicked
    }
}
