namespace GalroNix.WePaint.AdobeColorPick
{
    /// <summary>
    /// The channels the picker can work on. The first three are the hue, saturation and brightness
    /// model and the last three are the red, green and blue model, so any code that maps these
    /// members to positions depends on this order.
    /// </summary>
    public enum ColorComponent
    {
        /// <summary>
        /// The hue color component.
        /// </summary>
        Hue,

        /// <summary>
        /// The saturation color component.
        /// </summary>
        Saturation,

        /// <summary>
        /// The brightness color component.
        /// </summary>
        Brightness,

        /// <summary>
        /// The red color component.
        /// </summary>
        Red,

        /// <summary>
        /// The green color component.
        /// </summary>
        Green,

        /// <summary>
        /// The blue color component.
        /// </summary>
        Blue
    }
}
