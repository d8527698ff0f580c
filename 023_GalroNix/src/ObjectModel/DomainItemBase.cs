namespace GalroNix.ObjectModel
{
    /// <summary>
    /// Base of domain items that track whether they were changed.
    /// </summary>
    public abstract class DomainItemBase
    {
        public bool IsModified { get; set; }
    }
}
