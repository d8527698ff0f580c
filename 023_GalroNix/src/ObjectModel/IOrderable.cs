namespace GalroNix.ObjectModel
{
    /// <summary>
    /// Represents an orderable object.
    /// </summary>
    public interface IOrderable
    {
        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        int Order { get; set; }
    }
}
