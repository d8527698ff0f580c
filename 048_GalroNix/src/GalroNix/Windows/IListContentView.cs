namespace GalroNix.Windows
{
    using System;

    /// <summary>
    /// A content view over a list, with the item the user is on.
    /// </summary>
    public interface IListContentView : IContentView
    {
        object CurrentItem { get; set; }

        event EventHandler CurrentItemChanged;
    }
}
